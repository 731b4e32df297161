using System;
using System.Windows.Forms;

namespace Mbox2Pst
{
    /// <summary>
    /// Shows an OK message box above other windows. Called from the export thread, it shows the
    /// box on the thread of the program's main form, so all windows are drawn by one thread. The
    /// box gets a topmost owner form made for the call and disposed after it.
    /// </summary>
    public static class TopMostMessageBox
    {
        public static DialogResult Show(string message, string title)
        {
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (main != null && main.InvokeRequired)
                return (DialogResult)main.Invoke(new Func<DialogResult>(() => Show(message, title)));

            using (Form owner = new Form())
            {
                owner.TopMost = true;
                owner.ShowInTaskbar = false;
                return MessageBox.Show(owner, message, title, MessageBoxButtons.OK);
            }
        }
    }
}
