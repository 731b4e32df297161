/*
 * These tests drive frmMainControl through the Harness. Each test covers one job: it raises the
 * Click of the control wired to that job, then reads the form's fields, labels and the files it
 * wrote. The Harness timer answers dialogs, so a test sets Files, Folder or Answer before the
 * click that opens one. Messages holds each box's text in the order the boxes appeared. An export
 * runs on the form's MyThread, so tests that start one call Export or WaitForExport before
 * asserting, and Harness.Dispose waits as well. Choose always picks the mailboxes before the
 * output.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Mbox2Pst.Tests
{
    /// <summary>One test a job, each through the control it is wired to.</summary>
    public class JobTests
    {
        /// <summary>
        /// This is the start of the box shown when an export finishes; the tests match it with
        /// StartsWith because more text follows.
        /// </summary>
        const string Complete = "Processing Complete. ";
        /// <summary>
        /// This box follows the completion box when a mailbox held more than 25 messages, and the
        /// tests check that only 25 were written.
        /// </summary>
        const string Evaluation = "This Evaluation version of MBOX to EML Converter exports only first 25 emails";
        /// <summary>
        /// This question comes on each close attempt. With the Harness's default Answer of No the
        /// form stays open; Dispose sets Yes so that it can close.
        /// </summary>
        const string CloseQuestion = "Are You Sure You Want To Close MBOX To EML/MSG/PST Converter ?";
        /// <summary>
        /// Expected paths are built with this separator because the form's locations end with one,
        /// as in Dir/in/.
        /// </summary>
        static readonly char S = Path.DirectorySeparatorChar;
        /// <summary>
        /// Every written .msg must begin with these eight bytes. Take(8) is used, so the rest of
        /// each file is not compared.
        /// </summary>
        static readonly byte[] CompoundFile = { 0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1 };

        /// <summary>
        /// Load runs when the Harness constructor shows the form, so the title, evaluation mode and
        /// grid column it sets can be read at once.
        /// </summary>
        [Fact]
        public void Start_LoadsInEvaluationModeWithTheFilesColumn()
        {
            using (Harness h = new Harness())
            {
                Assert.Equal("Copyright © 2024 BELROTIA Transfer", h.Form.Text);
                Assert.True((bool)h.Get("mEvaluationMode"));
                Assert.Equal("MBOX Files", h.Control<DataGridView>("dgvFilesInfo").Columns[0].HeaderText);
            }
        }

        /// <summary>
        /// Picking twice shows that m_ArrMboxFolders is replaced rather than extended. The grid
        /// keeps two rows: the repeated path adds none, and the dropped one stays.
        /// </summary>
        [Fact]
        public void PickFiles_ReplacesTheExportListAndAddsNoSecondRowForARepeat()
        {
            using (Harness h = new Harness())
            {
                string a = h.Mailbox("in/a.mbox", 1);
                string b = h.Mailbox("in/b.mbox", 1);

                h.Files = new[] { a, b };
                h.Click("btnIExport");
                Assert.Equal(new[] { a, b }, h.Get("m_ArrMboxFolders"));
                Assert.Equal("2 Mbox Files.", h.Control<Label>("lblFilesCounts").Text);
                // txtInputLocation gets the folder of the picked files with a trailing separator.
                Assert.Equal(h.Dir + S + "in" + S, h.Control<TextBox>("txtInputLocation").Text);
                Assert.Equal(2, h.Control<DataGridView>("dgvFilesInfo").Rows.Count);

                h.Files = new[] { a };
                h.Click("btnIExport");
                Assert.Equal(new[] { a }, h.Get("m_ArrMboxFolders"));
                Assert.Equal("1 Mbox Files.", h.Control<Label>("lblFilesCounts").Text);
                Assert.Equal(2, h.Control<DataGridView>("dgvFilesInfo").Rows.Count);
            }
        }

        /// <summary>
        /// The folder dialog is answered with Folder, so Folder is set before the click that opens
        /// it.
        /// </summary>
        [Fact]
        public void ScanFolder_TakesMboxAndMbxInAnyCaseBelowIt()
        {
            using (Harness h = new Harness())
            {
                // These are three mailboxes with mixed-case extensions, one in a subfolder. The
                // .txt file and the .mbox.gz file must both be left out.
                string[] mailboxes = { h.Mailbox("scan/a.mbox", 1), h.Mailbox("scan/B.MBX", 1), h.Mailbox("scan/sub/c.Mbox", 1) };
                h.Mailbox("scan/notes.txt", 1);
                h.Mailbox("scan/d.mbox.gz", 1);

                h.Folder = Path.Combine(h.Dir, "scan");
                h.Click("btnMinimize");

                // Both sides are sorted because the test does not fix the order the scan finds
                // files in.
                Assert.Equal(mailboxes.OrderBy(m => m), ((System.Collections.ArrayList)h.Get("m_ArrMboxFolders")).Cast<string>().OrderBy(m => m));
                Assert.Equal("3 Mbox Files.", h.Control<Label>("lblFilesCounts").Text);
                Assert.Equal(h.Folder, h.Control<TextBox>("txtInputLocation").Text);
                Assert.Equal(3, h.Control<DataGridView>("dgvFilesInfo").Rows.Count);
            }
        }

        /// <summary>
        /// The folder dialog, in the default format, yields a new folder under Dir named from
        /// today's date. With rbtnMsg cleared, the same button takes a .pst file from the save
        /// dialog instead.
        /// </summary>
        [Fact]
        public void ChooseOutput_MakesATimestampedFolderWithAFormatElseTakesAPstFile()
        {
            using (Harness h = new Harness())
            {
                h.Folder = h.Dir;
                h.Click("btnIBackup");
                string output = h.Control<TextBox>("txtOutputLocation").Text;
                // Only the date prefix is matched, because the test does not fix the rest of the
                // folder name.
                Assert.StartsWith(h.Dir + S + DateTime.Now.ToString("yyyy_MM_dd_"), output);
                Assert.True(Directory.Exists(output));
                // ExportType is compared as the form stores it: PST after the folder pick and EML
                // after the file pick.
                Assert.Equal("PST", h.Get("ExportType"));

                h.Control<RadioButton>("rbtnMsg").Checked = false;
                h.Files = new[] { Path.Combine(h.Dir, "out.pst") };
                h.Click("btnIBackup");
                Assert.Equal(h.Files[0], h.Control<TextBox>("txtOutputLocation").Text);
                Assert.Equal("EML", h.Get("ExportType"));
            }
        }

        [Fact]
        public void ExportToFiles_WritesAFolderPerMailboxAndStopsAt25()
        {
            using (Harness h = new Harness())
            {
                // Mailbox a has 30 messages. Mailbox b has 3: the first with subject "Re: a/b",
                // the second with no Subject header, the third with "Message 3".
                h.Choose(new[] { h.Mailbox("in/a.mbox", 30), h.Mailbox("in/b.mbox", 3, "Re: a/b", null) }, h.Dir);
                string output = h.Control<TextBox>("txtOutputLocation").Text;
                h.Export();

                Assert.Equal(25, Directory.GetFiles(Path.Combine(output, "a.mbox")).Length);
                // Each name is the message number, an underscore and the subject with ':' and '/'
                // turned into '_'. So "Re: a/b" gives "1_Re_ a_b.msg", and a missing subject gives
                // "2_.msg".
                Assert.Equal(new[] { "1_Re_ a_b.msg", "2_.msg", "3_Message 3.msg" },
                    Directory.GetFiles(Path.Combine(output, "b.mbox")).Select(Path.GetFileName).OrderBy(f => f));
                Assert.All(Directory.GetFiles(output, "*.msg", SearchOption.AllDirectories), f => Assert.Equal(CompoundFile, File.ReadAllBytes(f).Take(8)));
                // After the run the label names b.mbox, the later of the two mailboxes.
                Assert.Contains("b.mbox", h.Control<Label>("lblMailCountTitle").Text);
                Assert.StartsWith(Complete, h.Messages[0]);
                Assert.StartsWith(Evaluation, h.Messages[1]);
                // Exactly two boxes appear: the evaluation box is shown once for the run, not once
                // per mailbox.
                Assert.Equal(2, h.Messages.Count);
                // The recording explorer.exe shows that the export opened Dir, the parent of the
                // dated output folder, with a trailing separator.
                Assert.Equal(new[] { "explorer.exe " + h.Dir + S }, h.Started(1));
            }
        }

        [Fact]
        public void ExportToMsg_WritesOutlookMessagesNumberedPerMailbox()
        {
            using (Harness h = new Harness())
            {
                // With rbPstback checked, files are named by their number alone, 1.msg to 25.msg,
                // and both lists are sorted as strings.
                h.Control<RadioButton>("rbPstback").Checked = true;
                h.Choose(new[] { h.Mailbox("in/a.mbox", 30) }, h.Dir);
                string folder = Path.Combine(h.Control<TextBox>("txtOutputLocation").Text, "a.mbox");
                h.Export();

                string[] files = Directory.GetFiles(folder);
                Assert.Equal(Enumerable.Range(1, 25).Select(n => n + ".msg").OrderBy(f => f), files.Select(Path.GetFileName).OrderBy(f => f));
                Assert.All(files, f => Assert.Equal(CompoundFile, File.ReadAllBytes(f).Take(8)));
                Assert.Contains("a.mbox", h.Control<Label>("lblMailCountTitle").Text);
                Assert.StartsWith(Complete, h.Messages[0]);
                Assert.StartsWith(Evaluation, h.Messages[1]);
            }
        }

        /// <summary>
        /// The PST path is read back as a text listing. It holds the mailbox's folder, its 25
        /// subjects indented two spaces, then the standard folders added after it.
        /// </summary>
        [Fact]
        public void ExportToPst_AddsAFolderPerMailboxThenTheStandardFolders()
        {
            using (Harness h = new Harness())
            {
                string pst = Path.Combine(h.Dir, "out.pst");
                h.Control<RadioButton>("rbtnMsg").Checked = false;
                // The folder for WORK.MBX must be listed as "Work", without the extension and with
                // only its first letter capital.
                h.Choose(new[] { h.Mailbox("in/WORK.MBX", 30) }, pst);
                h.Export();

                string[] listing = File.ReadAllLines(pst);
                Assert.Equal("Work", listing[0]);
                Assert.Equal(Enumerable.Range(1, 25).Select(n => "  Message " + n), listing.Skip(1).Take(25));
                Assert.Equal(new[] { "DeletedItems", "Contacts", "Calendar", "Inbox", "Notes", "Sent Items", "Tasks" }, listing.Skip(26));
                Assert.StartsWith(Complete, h.Messages[0]);
                Assert.StartsWith(Evaluation, h.Messages[1]);
                Assert.Equal(2, h.Messages.Count);
                // Explorer gets Dir, the folder that holds out.pst.
                Assert.Equal(new[] { "explorer.exe " + h.Dir + S }, h.Started(1));
            }
        }

        /// <summary>
        /// The test runs once per format: the two folder formats, and null for the PST file, chosen
        /// by clearing rbtnMsg.
        /// </summary>
        [Theory]
        [InlineData("rbtnMsg")]
        [InlineData("rbPstback")]
        [InlineData(null)]
        public void Export_AMailboxThatCannotBeOpenedIsReportedAndTheFormReset(string format)
        {
            using (Harness h = new Harness())
            {
                string pst = Path.Combine(h.Dir, "out.pst");
                // For null this clears rbtnMsg; otherwise it checks the named radio button.
                h.Control<RadioButton>(format ?? "rbtnMsg").Checked = format != null;
                string mailbox = h.Mailbox("in/a.mbox", 1);
                h.Choose(new[] { mailbox }, format == null ? pst : h.Dir);
                // The mailbox is deleted after the pick, so it passes selection but cannot be
                // opened when the export reads it.
                File.Delete(mailbox);
                h.Export();

                // Single also proves that no completion box was shown; the one message names the
                // missing mailbox.
                Assert.Contains(mailbox, h.Messages.Single());
                Assert.False(h.Control<Button>("btnCancel").Visible);
                Assert.NotEqual("Suspended", h.Get("ExportStatus"));
                // The PST is closed, so its file is written.
                Assert.Equal(format == null, File.Exists(pst));
            }
        }

        [Fact]
        public void Stop_YesOnPauseEndsTheRunAtTheNextMessageAndResets()
        {
            using (Harness h = new Harness())
            {
                h.Choose(new[] { h.Mailbox("in/a.mbox", 30) }, h.Dir);
                string output = h.Control<TextBox>("txtOutputLocation").Text;
                // This starts the export without waiting, so the stop below lands while it runs.
                h.Click("btnIURLBrowse");
                // Yes is set before btnCancel so that the confirmation box it raises is answered
                // Yes.
                h.Answer = DialogResult.Yes;
                h.Click("btnCancel");
                h.WaitForExport();

                Assert.True(Directory.GetFiles(output, "*", SearchOption.AllDirectories).Length < 25);
                // Messages[0] is the stop question, so the termination notice comes second.
                Assert.StartsWith("Processing Terminated. ", h.Messages[1]);
                // After a stop, the abort flag is cleared, the run is no longer suspended, and the
                // mailbox list and output box are emptied.
                Assert.False((bool)h.Get("mAbort"));
                Assert.NotEqual("Suspended", h.Get("ExportStatus"));
                Assert.Empty((System.Collections.ArrayList)h.Get("m_ArrMboxFolders"));
                Assert.Equal(string.Empty, h.Control<TextBox>("txtOutputLocation").Text);
            }
        }

        [Fact]
        public void Stop_NoOnTheExportPictureGoesOn()
        {
            using (Harness h = new Harness())
            {
                h.Choose(new[] { h.Mailbox("in/a.mbox", 30) }, h.Dir);
                string folder = Path.Combine(h.Control<TextBox>("txtOutputLocation").Text, "a.mbox");
                h.Click("btnIURLBrowse");
                // A second click during the run asks to terminate. The default Answer of No lets
                // the export go on to all 25 messages.
                h.Click("btnIURLBrowse");
                h.WaitForExport();

                Assert.StartsWith("This will terminate the export process.", h.Messages[0]);
                Assert.StartsWith(Complete, h.Messages[1]);
                Assert.Equal(25, Directory.GetFiles(folder).Length);
            }
        }

        [Fact]
        public void Checks_NoMailboxThenNoLocationEachStopTheExport()
        {
            using (Harness h = new Harness())
            {
                // Each check shows its own box and stops before MyThread is made.
                h.Click("btnIURLBrowse");
                Assert.Equal(new[] { "Please load atleast 1 mbox file to proceed" }, h.Messages);

                h.Files = new[] { h.Mailbox("in/a.mbox", 1) };
                h.Click("btnIExport");
                h.Click("btnIURLBrowse");
                Assert.Equal("Please choose export location", h.Messages[1]);
                Assert.Null(h.Get("MyThread"));

                // A folder chosen, then the PST format, which a folder cannot take: nothing starts.
                h.Folder = h.Dir;
                h.Click("btnIBackup");
                h.Control<RadioButton>("rbtnPst").Checked = true;
                h.Click("btnIURLBrowse");
                Assert.Equal(2, h.Messages.Count);
                Assert.Null(h.Get("MyThread"));
            }
        }

        /// <summary>
        /// The About form has no message-box text, so the Harness closes it and records its type
        /// name in Shown.
        /// </summary>
        [Fact]
        public void About_ShowsTheAboutDialog()
        {
            using (Harness h = new Harness())
            {
                h.Click("btnAbout");
                Assert.Equal(new[] { "About" }, h.Shown);
            }
        }

        /// <summary>
        /// Form.Close and picPop raise the same question. The default Answer of No cancels each, so
        /// the form stays visible.
        /// </summary>
        [Fact]
        public void Close_AsksAndNoKeepsTheWindowOpen()
        {
            using (Harness h = new Harness())
            {
                h.Form.Close();
                h.Click("picPop");

                Assert.Equal(new[] { CloseQuestion, CloseQuestion }, h.Messages);
                Assert.True(h.Form.Visible);
            }
        }

        [Fact]
        public void VendorLinks_StartTheirAddresses()
        {
            using (Harness h = new Harness())
            {
                // This Mono opens no address, but looks each up as a file below the current folder
                // first: scripts placed there record what each picture started.
                Environment.CurrentDirectory = h.Dir;
                // A folder named like the address sits below Dir, so a relative lookup finds the
                // script placed inside it.
                string site = Path.Combine(h.Dir, "http:", "www.vendor.example");
                Directory.CreateDirectory(Path.Combine(site, "download"));
                h.Script(Path.Combine(site, "download", "BELROTIAMbox2PSTConverter.exe"));
                h.Click("btnLaunchPricingPage");
                h.Click("pictureBox2");
                Assert.Equal(2, h.Started(2).Length);

                // The site folder is swapped for a script file of the same name, so that btnExit's
                // start of the bare site is recorded too.
                Directory.Delete(site, true);
                h.Script(site);
                h.Click("btnExit");
                // The two download scripts come first, from the first two clicks, then the site
                // script from btnExit.
                Assert.Equal(new[] { "BELROTIAMbox2PSTConverter.exe ", "BELROTIAMbox2PSTConverter.exe ", "www.vendor.example " }, h.Started(3));
            }
        }

        [Fact]
        public void Update_WithNoUpdaterBesideItStaysInEvaluationMode()
        {
            using (Harness h = new Harness())
            {
                // The current folder is Dir, where no updater exists, so the click must change
                // nothing and show no box.
                Environment.CurrentDirectory = h.Dir;
                h.Click("btnLUpdate");

                Assert.True((bool)h.Get("mEvaluationMode"));
                Assert.Equal("Copyright © 2024 BELROTIA Transfer", h.Form.Text);
                Assert.Empty(h.Messages);
            }
        }
    }
}
