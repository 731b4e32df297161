using System.Windows.Forms;

namespace Mbox2Pst
{
    /// <summary>
    /// Shows an OK message box above other windows. It can be called from the export thread: the
    /// box gets a topmost owner form made for the call and disposed after it.
    /// </summary>
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string message, string title)
        {
            using (Form owner = new Form())
            {
                owner.TopMost = true;
                owner.ShowInTaskbar = false;
                return MessageBox.Show(owner, message, title, MessageBoxButtons.OK);
            }
        }
    }
}
