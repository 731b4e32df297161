/*
 * Tests two export rules by choosing mailboxes on the form, setting options and running the
 * export, then checking what lands on disk: EML file names with rejected characters replaced, and
 * how PST folders merge by name before the standard folders follow.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Mbox2Pst.Tests
{
    /// <summary>The rules the exports rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void FileNames_EmlWithEveryCharacterWindowsRejectsReplacedAndNumberAloneWithoutSubject()
        {
            using (Harness h = new Harness())
            {
                // Encoded, so the header carries every character; a newline never reaches the
                // export, as the parser unfolds it out of a subject.
                string subject = "a:b*c?d<e>f|g\"h\\i/j\tk";
                // Each of the ten characters between the letters, tab included, becomes an
                // underscore, after the message number.
                string encoded = "=?utf-8?B?" + Convert.ToBase64String(Encoding.UTF8.GetBytes(subject)) + "?=";
                h.Control<RadioButton>("rbtnEML").Checked = true;
                // The second message has a null subject, so its name keeps only the number.
                h.Choose(new[] { h.Mailbox("in/a.mbox", 2, encoded, null) }, h.Dir);
                string folder = Path.Combine(h.Control<TextBox>("txtOutputLocation").Text, "a.mbox");
                h.Export();

                Assert.Equal(new[] { "1_a_b_c_d_e_f_g_h_i_j_k.eml", "2_.eml" },
                    Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f));
            }
        }

        [Fact]
        public void PstFolders_SameNameJoinsTheFirstAndNoStandardFolderIsAddedTwice()
        {
            using (Harness h = new Harness())
            {
                string pst = Path.Combine(h.Dir, "out.pst");
                h.Control<RadioButton>("rbtnMsg").Checked = false;
                // WORK.MBX and work.mbx differ only in case and directory, so both messages join
                // one Work folder.
                h.Choose(new[] { h.Mailbox("one/WORK.MBX", 1), h.Mailbox("two/work.mbx", 1), h.Mailbox("one/inbox.mbx", 1) }, pst);
                h.Export();

                // Inbox comes from its mailbox, so the standard folders appended afterwards leave
                // it out.
                Assert.Equal(new[] { "Work", "  Message 1", "  Message 1", "Inbox", "  Message 1",
                    "DeletedItems", "Contacts", "Calendar", "Notes", "Sent Items", "Tasks" }, File.ReadAllLines(pst));
            }
        }
    }
}
