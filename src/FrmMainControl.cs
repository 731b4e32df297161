/*
 * Collects mbox files and exports their messages on a worker thread. Files come either from a
 * multi-select file picker or from a recursive folder scan, land in m_ArrMboxFolders, and are
 * listed in the grid. The choose-location handler sets the output path and ExportType.
 * ExportMailboxes_Click then starts ExportToPST (one new Unicode PST built with Aspose
 * PersonalStorage) or ExportToEML/ExportToMSG (one file per message in a subfolder per mailbox).
 * The worker reports through IncrementProgressBarDel and ends with ResetStatus, both of which
 * re-enter the UI thread with Invoke. The worker polls mAbort, set by the terminate prompts,
 * between files and between messages. On load, a registry lookup decides evaluation mode, which
 * caps every mailbox at 25 messages.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Aspose.Email.Outlook.Pst;
using Aspose.Email.Outlook;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Globalization;
using Aspose.Email.Formats.Mbox;
using Aspose.Email.Mail;
using Aspose.Email;
using Microsoft.Win32;
using System.Text;

namespace Mbox2Pst
{
    public partial class frmMainControl : Form
    {
        #region "declarations"
        /// <summary>
        /// Caption for every message box. ValidateProductURL sets it, and it differs between
        /// evaluation and full mode.
        /// </summary>
        string m_BrandingText = string.Empty;
        /// <summary>
        /// Holds the registry subkey name built by ValidateProductURL. The same text is also passed
        /// as the command-line argument to Register.exe and Update.exe.
        /// </summary>
        string m_WindowsPath = string.Empty;
        string m_ImageFolderPath = string.Empty;
        /// <summary>
        /// ValidateProductURL makes this text the form's title bar text, replacing the title set in
        /// the designer.
        /// </summary>
        string m_AsposeCopyRightText = string.Empty;
        /// <summary>
        /// File-name part of the mailbox being exported, including its extension. ExportToEML and
        /// ExportToMSG use it as the name of the output subfolder, so work.mbox becomes a folder
        /// named work.mbox.
        /// </summary>
        string m_MboxFolderName = string.Empty;
        /// <summary>
        /// Full paths of the mailbox files to export; every export method walks this list in order.
        /// CollectMboxFiles, ScanMboxFolder_Click and ResetStatus each clear it before refilling or
        /// idling.
        /// </summary>
        ArrayList m_ArrMboxFolders = new ArrayList();
        /// <summary>
        /// The worker thread writes the current mailbox's file name here. IncrementProgressBarDel
        /// reads it on the UI thread to build the status line.
        /// </summary>
        public string GlobalFolderName = string.Empty;
        /// <summary>
        /// FilesInfo rows bound to the grid by CollectMboxFiles. That method only appends to it,
        /// and ResetStatus does not clear it, so rows from earlier picks stay listed.
        /// </summary>
        ArrayList m_ArrFileNamesCollection = new ArrayList();
        /// <summary>
        /// Starts at 1 and is incremented once for each row CollectMboxFiles adds to the grid list.
        /// </summary>
        int m_RowCount = 1;
        /// <summary>
        /// Paths already added through the file picker. CollectMboxFiles checks it so that a file
        /// picked twice gets only one grid row.
        /// </summary>
        ArrayList m_ArrFileNamesList = new ArrayList();
        /// <summary>
        /// Stays true unless ValidateProductURL finds the registry value. While true, each export
        /// stops a mailbox after its first 25 messages.
        /// </summary>
        bool mEvaluationMode = false;
        /// <summary>
        /// Set on the UI thread by the terminate prompts and polled by the worker before each file
        /// and each message. ResetStatus puts it back to false at the end of every run.
        /// </summary>
        bool mAbort = false;
        /// <summary>
        /// "PST" is set when an output folder is chosen and leads to per-message files. "EML" is
        /// set when a .pst file is chosen and leads to ExportToPST. ExportMailboxes_Click dispatches
        /// on these exact strings.
        /// </summary>
        string ExportType = string.Empty;
        /// <summary>
        /// Equals "Suspended" while a run is active. That makes the start control show the
        /// terminate prompt instead of starting a second thread. ResetStatus replaces it with other
        /// text, which re-arms starting.
        /// </summary>
        string ExportStatus;
        /// <summary>
        /// The running export thread. It is null until the first start, and it is paused with
        /// Suspend while a terminate prompt is open.
        /// </summary>
        Thread MyThread = null;
        #endregion

        #region "delegates"
        /// <summary>
        /// Delegates that UI-updating methods use to call themselves again on the UI thread through
        /// Invoke when they are reached from the worker.
        /// </summary>
        private delegate void DelegateToIncrementProgressBar(int Total);
        private delegate void DelegateToResetStatus();

        private delegate void DelegateToUpdateFilesInfo(int Total);
        #endregion

        #region "Constructor"
        /// <summary>
        /// The close confirmation is attached to FormClosing here rather than in the designer code.
        /// </summary>
        public frmMainControl()
        {
            InitializeComponent();
            FormClosing += new FormClosingEventHandler(frmMainControl_FormClosing);
        }
        #endregion

        #region "events"
        /// <summary>
        /// Binds the grid to a single FilesInfo with an empty name. This keeps column 0 present for
        /// the header text and width even when no files are loaded.
        /// </summary>
        private void LoadFileNamesGrid()
        {
            dgvFilesInfo.DataSource = GetFilesInfo();
            dgvFilesInfo.Columns[0].HeaderText = "MBOX Files";
            dgvFilesInfo.Columns[0].Width = 1000;
        }

        /// <summary>
        /// Pads the title with leading spaces until it starts near the middle of the form. Example:
        /// width 800 gives FixedWidth 400; a 200-pixel title gives CenterText 300; with 4-pixel
        /// spaces the loop runs for i = 0 through 292, adding 74 spaces after the initial one, 75
        /// in all.
        /// </summary>
        private void CenterFormTitle()
        {
            Graphics g = this.CreateGraphics();
            float FixedWidth = this.Width / 2;
            SizeF stringSize1 = g.MeasureString(this.Text.Trim(), this.Font);

            double CenterText = FixedWidth - (stringSize1.Width / 2.0f);

            stringSize1 = g.MeasureString(" ", this.Font);
            g.Dispose();
            double spaceCharacterLength = stringSize1.Width;

            string strCentered = " ";

            for (double i = 0; (i + spaceCharacterLength) < CenterText; i += spaceCharacterLength)
            {
                strCentered += " ";
            }
            this.Text = strCentered + this.Text.Trim();
        }

        /// <summary>
        /// The order matters. ValidateProductURL fixes the mode, the branding and which buttons are
        /// visible before anything else runs. The license is set before the grid binds and before
        /// any Aspose call is made.
        /// </summary>
        private void frmMainControl_Load(object sender, EventArgs e)
        {
            bool st = ValidateProductURL();
            SetLicense_INTEROP();
            LoadFileNamesGrid();
        }

        /// <summary>
        /// Releases all resources used by this Form.
        /// </summary>
        /// <param name="disposing">A boolean value indicating if unmanaged objects should  be released.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer's component container; the controls themselves are
            // released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Has two modes. Any first argument other than "NotFolderPath" scans txtMboxMESSpath
        /// recursively (not the argument) and takes every file except .zip and .rar. Otherwise it
        /// takes the given files. Either way the export list holds only this call's files, while
        /// the grid keeps earlier rows. Example: picking a and b, then b and c, leaves the export
        /// list as b, c and the grid as a, b, c.
        /// </summary>
        private void CollectMboxFiles(string MboxFilesPath, string[] files)
        {
            string filename;
            FilesInfo FI = null;
            m_ArrMboxFolders.Clear();
            if (MboxFilesPath != "NotFolderPath")
            {
                foreach (string arg in Directory.GetFiles(txtMboxMESSpath.Text.Trim(), "*.*", SearchOption.AllDirectories))
                {
                    filename = arg;
                    if (!filename.ToLower().EndsWith(".zip") && !filename.ToLower().EndsWith(".rar"))
                    {
                        m_ArrMboxFolders.Add(filename);
                        FI = new FilesInfo
                        {
                            FileName = filename
                        };
                        m_RowCount++;
                        m_ArrFileNamesCollection.Add(FI);
                    }
                }
            }
            else
            {
                // In picker mode every chosen file goes into the export list, but only paths not
                // seen before get a grid row.
                foreach (string arg in files)
                {
                    filename = arg;
                    m_ArrMboxFolders.Add(filename);
                    if (m_ArrFileNamesList.Contains(filename) == false)
                    {
                        FI = new FilesInfo
                        {
                            FileName = filename
                        };
                        m_RowCount++;
                        m_ArrFileNamesCollection.Add(FI);

                        m_ArrFileNamesList.Add(filename);
                    }
                }
            }

            if (m_ArrMboxFolders.Count > 0)
            {
                // Both branches show the same text, for example "3 Mbox Files." for three entries.
                lblFilesCounts.Text = m_ArrMboxFolders.Count.ToString() + " Mbox Files.";
            }
            else
            {
                lblFilesCounts.Text = m_ArrMboxFolders.Count.ToString() + " Mbox Files.";
            }

            // The same ArrayList instance is bound again, so it is first unbound to make the grid
            // re-read the list and pick up new rows.
            dgvFilesInfo.DataSource = null;
            dgvFilesInfo.DataSource = m_ArrFileNamesCollection;
            dgvFilesInfo.Columns[0].HeaderText = "MBOX Files";
            dgvFilesInfo.Columns[0].Width = 1000;
            // Rows[0] exists because the bound list always holds at least the rows added by this
            // or earlier calls.
            dgvFilesInfo.Rows[0].Selected = true;

            // Sizes the hidden size bar to one step per mailbox in the export list.
            pbTotalFileSize.Maximum = m_ArrMboxFolders.Count;
        }

        /// <summary>
        /// Starts in evaluation mode. It XORs each byte of a fixed string with 10 through GetBytes
        /// and opens the result as a subkey of HKEY_CLASSES_ROOT. Full mode is chosen only if that
        /// key exists and has a "url" value; a missing key, a missing value or any registry
        /// exception leaves evaluation mode. It returns true in every case.
        /// </summary>
        private bool ValidateProductURL()
        {
            mEvaluationMode = true;

            string SubKey = "ipm.note";
            byte[] bytesn = Encoding.UTF8.GetBytes(SubKey);

            byte[] values = GetBytes(bytesn, 10);
            m_WindowsPath = Encoding.UTF8.GetString(values);

            try
            {
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(m_WindowsPath);

                if (!(key == null))
                {

                    object WindowsAppPath = key.GetValue("url");

                    if (WindowsAppPath != null)
                    {
                        mEvaluationMode = false;
                    }

                }
            }
            catch (Exception)
            {
            }

            // Evaluation mode hides btnExport and btnISelectfile. Full mode shows them, disables
            // the update picture box and hides pictureBox2.
            if (mEvaluationMode)
            {
                m_BrandingText = " BELROTIA MBOX to EML Migrator";
                m_AsposeCopyRightText = "Copyright © 2024 BELROTIA Transfer";

                btnExport.Visible = false;
                btnISelectfile.Visible = false;
            }
            else
            {
                m_BrandingText = " BELROTIA MBOX to EML Converter 3.0";
                m_AsposeCopyRightText = "Copyright © 2024 BELROTIA Transfer";

                btnExport.Visible = true;
                btnLUpdate.Enabled = false;
                btnISelectfile.Visible = true;
                pictureBox2.Visible = false;
            }

            this.Text = m_AsposeCopyRightText;

            return true;
        }

        /// <summary>
        /// One placeholder row with an empty name, used by LoadFileNamesGrid so the grid has a
        /// column to label.
        /// </summary>
        private static ArrayList GetFilesInfo()
        {
            FilesInfo FI = new FilesInfo
            {
                FileName = string.Empty
            };

            ArrayList MyAL = new ArrayList();
            MyAL.Add(FI);

            return MyAL;
        }

        /// <summary>
        /// Runs on MyThread when ExportType is "EML". It creates a Unicode PST at the chosen file
        /// path. Each mailbox becomes a root subfolder named from its file name: lowercased, ".mbx"
        /// and ".msg" removed, then title-cased, so C:\mail\work.mbx gives "Work". Each message is
        /// converted to a MapiMessage and added to that folder. Standard folders are added last.
        /// </summary>
        private void ExportToPST()
        {
            PersonalStorage myPSTObj = null;
            FileStream inputStream = null;
            try
            {
                myPSTObj = PersonalStorage.Create(txtOutputLocation.Text.Trim(), Aspose.Email.Outlook.Pst.FileFormatVersion.Unicode);

                // These folders are created after all mailboxes are imported, and only when no
                // mailbox folder already took the name. For example, a file named inbox.mbx
                // becomes the "Inbox" folder and holds its messages. Failures while adding them
                // are ignored.
                ArrayList CreatedSubFolders = new ArrayList();
                CreatedSubFolders.Add("DeletedItems");
                CreatedSubFolders.Add("Contacts");
                CreatedSubFolders.Add("Calendar");
                CreatedSubFolders.Add("Inbox");
                CreatedSubFolders.Add("Notes");
                CreatedSubFolders.Add("Sent Items");
                CreatedSubFolders.Add("Tasks");

                int pos = 0;
                int totSize = 0;

                ArrayList arrMails = new ArrayList();
                FolderInfo MainFolder = null;
                int i = 0;

                // The index is advanced in two places: normally at the bottom of the loop, and in
                // the catch that skips a mailbox whose folder cannot be added.
                while (i < m_ArrMboxFolders.Count)
                {
                    if (mAbort)
                    {
                        break;
                    }

                    string MBXFileName = string.Empty;
                    // On Windows the separator is a backslash. The part after it feeds the status
                    // line through GlobalFolderName.
                    pos = m_ArrMboxFolders[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                    if (pos != -1)
                    {
                        MBXFileName = m_ArrMboxFolders[i].ToString().Substring(pos + 1);
                        GlobalFolderName = MBXFileName;
                    }

                    arrMails.Clear();
                    inputStream = new FileStream(m_ArrMboxFolders[i].ToString(), FileMode.Open, FileAccess.Read);
                    if (inputStream != null)
                    {
                        MboxrdStorageReader reader = new MboxrdStorageReader(inputStream, false);
                        MailMessage message = reader.ReadNextMessage();
                        String CustomFolderName = FileNameOnly(m_ArrMboxFolders[i].ToString());
                        CustomFolderName = CustomFolderName.ToLower();
                        CustomFolderName = CustomFolderName.Replace(".mbx", string.Empty).Replace(".msg", string.Empty);

                        CustomFolderName = ToTitleCase(CustomFolderName);
                        if (myPSTObj.RootFolder.GetSubFolder(CustomFolderName) == null)
                        {
                            try
                            {
                                MainFolder = myPSTObj.RootFolder.AddSubFolder(CustomFolderName);
                            }
                            catch
                            {
                                // When adding the folder throws, the whole mailbox is skipped and
                                // the loop goes on to the next file.
                                reader.Dispose();
                                i++;
                                continue;
                            }
                        }
                        // msgCount counts messages read from this mailbox. Since j is the count
                        // before the current message, evaluation mode lets messages 1 to 25
                        // through and stops at the 26th.
                        int msgCount = 0;
                        totSize = 0;
                        while (message != null)
                        {
                            try
                            {
                                if (mAbort)
                                {
                                    break;
                                }

                                int j = msgCount;
                                msgCount = j + 1;
                                if (mEvaluationMode && (j >= 25))
                                {
                                    break;
                                }

                                int k = totSize + 1;
                                totSize = k;
                                // Progress is reported before conversion, so the count shown
                                // includes a message that then fails to be added.
                                IncrementProgressBarDel(k);
                                MapiMessage mapiMessage = MapiMessage.FromMailMessage(message);

                                MainFolder.AddMessage(mapiMessage);

                                message = reader.ReadNextMessage();
                            }
                            catch
                            {
                                // A message that cannot be added is skipped.
                                message = reader.ReadNextMessage();
                            }
                        }

                        reader.Dispose();
                        inputStream.Close();
                    }

                    i++;
                }

                foreach (string FoldertoCreate in CreatedSubFolders)
                {
                    if (myPSTObj.RootFolder.GetSubFolder(FoldertoCreate) == null)
                    {
                        try
                        {
                            myPSTObj.RootFolder.AddSubFolder(FoldertoCreate);
                        }
                        catch
                        {
                        }
                    }
                }

                // Disposing the PST closes the file before the result is announced or its folder
                // opened.
                myPSTObj.Dispose();
                string CompleteMessage;
                if (mAbort)
                {
                    CompleteMessage = "Processing Terminated. ";
                }
                else
                {
                    CompleteMessage = "Processing Complete. ";
                }
                CompleteMessage = CompleteMessage + "\r\n" + "Your resultant file is located at \r\n" + this.txtOutputLocation.Text.Trim();
                string ResultPath = string.Empty;
                // ResultPath keeps the trailing separator, so C:\out\x.pst gives C:\out\, which
                // explorer.exe then opens.
                pos = txtOutputLocation.Text.LastIndexOf(Path.DirectorySeparatorChar);
                if (pos != -1)
                {
                    ResultPath = txtOutputLocation.Text.Remove(pos + 1);
                }
                // ResetStatus clears txtOutputLocation, which is why the message text and
                // ResultPath are built from it first.
                ResetStatus();
                // Shown from the worker thread, so the worker waits here until the user closes the
                // box.
                TopMostMessageBox.Show(CompleteMessage, m_BrandingText);

                // The cap notice is shown in evaluation mode even when every mailbox held fewer
                // than 26 messages.
                if (mEvaluationMode)
                {
                    CompleteMessage = "This Evaluation version of MBOX to EML Converter exports only first 25 emails to EML/MSG file. Please purchase the product, or you can also contact us 0r email at support@vendor.example on how to purchase the software.";
                    TopMostMessageBox.Show(CompleteMessage, m_BrandingText);
                }

                //Open the directory
                if (Directory.Exists(ResultPath))
                {
                    Process.Start("explorer.exe", ResultPath);
                }

                try
                {
                    Process.Start(FolderNameOnly(txtOutputLocation.Text.Trim()));
                }
                catch { }

            }
            catch (Exception es)
            {
                // Any exception ends the whole run: the input and the PST are closed, the form is
                // reset and the message shown.
                if (inputStream != null)
                    inputStream.Close();
                if (myPSTObj != null)
                    myPSTObj.Dispose();
                ResetStatus();
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Runs on MyThread when ExportType is "PST" and rbtnEML or rbtnMsg is checked. It writes
        /// one file per message: .msg when rbtnMsg is checked, otherwise .eml. Files go into a
        /// subfolder named after the mailbox file, such as D:\run\work.mbox\3_Hello.eml, numbered
        /// from 1 within each mailbox and followed by the cleaned subject.
        /// </summary>
        private void ExportToEML()
        {
            FileStream inputStream = null;
            try
            {

                int TotSize = 0, pos;

                for (int i = 0; i < m_ArrMboxFolders.Count; i++)
                {
                    if (mAbort)
                    {
                        break;
                    }

                    // Numbering restarts at 1 for every mailbox because each mailbox has its own
                    // subfolder.
                    TotSize = 0;

                    m_MboxFolderName = string.Empty;
                    pos = m_ArrMboxFolders[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                    if (pos != -1)
                    {
                        m_MboxFolderName = m_ArrMboxFolders[i].ToString().Substring(pos + 1);
                        GlobalFolderName = m_MboxFolderName;
                    }

                    // The output path is read from the text box on the worker thread. ResetStatus
                    // empties it only after the loop ends.
                    string FolderName = txtOutputLocation.Text + Path.DirectorySeparatorChar + m_MboxFolderName;

                    // CreateDirectory does nothing if the folder already exists, so a second run
                    // into the same location writes into the existing subfolder.
                    Directory.CreateDirectory(FolderName);

                    inputStream = new FileStream(m_ArrMboxFolders[i].ToString(), FileMode.Open, FileAccess.Read);
                    if (inputStream != null)
                    {
                        MboxrdStorageReader reader = new MboxrdStorageReader(inputStream, false);
                        MailMessage message = reader.ReadNextMessage();

                        int msgCount = 0;

                        while (message != null)
                        {
                            if (mAbort)
                            {
                                break;
                            }

                            int j = msgCount;
                            msgCount = j + 1;
                            if (mEvaluationMode && (j >= 25))
                            {
                                break;
                            }

                            String SafeSubject = string.Empty;

                            // A null subject throws here and is caught, leaving SafeSubject empty, so
                            // the name becomes like 3_.eml.
                            try
                            {
                                // Replaces characters that Windows does not allow in file names,
                                // plus tab and newline, with underscores. Example: "Re: a/b?"
                                // becomes "Re_ a_b_".
                                if (message.Subject.Length > 0)
                                {
                                    SafeSubject = message.Subject;
                                    SafeSubject = SafeSubject.Trim();
                                    SafeSubject = SafeSubject.Replace(':', '_');
                                    SafeSubject = SafeSubject.Replace('*', '_');
                                    SafeSubject = SafeSubject.Replace('?', '_');
                                    SafeSubject = SafeSubject.Replace('>', '_');
                                    SafeSubject = SafeSubject.Replace('<', '_');
                                    SafeSubject = SafeSubject.Replace('|', '_');
                                    SafeSubject = SafeSubject.Replace('"', '_');
                                    SafeSubject = SafeSubject.Replace('\\', '_');
                                    SafeSubject = SafeSubject.Replace('/', '_');
                                    SafeSubject = SafeSubject.Replace('\t', '_');
                                    SafeSubject = SafeSubject.Replace('\n', '_');
                                }
                            }
                            catch { }

                            string OutputName = string.Empty;

                            // TotSize advances before the name is built, so the first message of a
                            // mailbox is numbered 1.
                            if (rbtnMsg.Checked == false)
                            {
                                int k = TotSize + 1;
                                TotSize = k;

                                OutputName = FolderName + Path.DirectorySeparatorChar + k.ToString() + "_" + SafeSubject + ".eml";
                            }
                            else
                            {
                                int k = TotSize + 1;
                                TotSize = k;

                                OutputName = FolderName + Path.DirectorySeparatorChar + k.ToString() + "_" + SafeSubject + ".msg";
                            }

                            // Probes the subject-based name by creating the file. If a file exists
                            // afterwards, it is deleted and the name is kept for the real save.
                            try
                            {
                                using (FileStream tw = File.Create(OutputName))
                                {
                                    File.Create(OutputName).Close();
                                }
                            }
                            catch
                            {
                            }

                            if (File.Exists(OutputName))
                                File.Delete(OutputName);
                            else
                            {
                                // If the probe left no file, the name drops the subject. TotSize
                                // is advanced a second time, so a message that would have been 4
                                // is saved as 5.eml.
                                OutputName = string.Empty;

                                if (rbtnMsg.Checked == false)
                                {
                                    int k = TotSize + 1;
                                    TotSize = k;

                                    OutputName = FolderName + Path.DirectorySeparatorChar + k.ToString() + ".eml";
                                }
                                else
                                {
                                    int k = TotSize + 1;
                                    TotSize = k;

                                    OutputName = FolderName + Path.DirectorySeparatorChar + k.ToString() + ".msg";
                                }

                            }
                            try
                            {
                                // A failed save is ignored and that message produces no file,
                                // though its number is still used.
                                message.Save(OutputName, rbtnMsg.Checked ? Aspose.Email.Mail.SaveOptions.DefaultMsgUnicode : Aspose.Email.Mail.SaveOptions.DefaultEml);
                            }
                            catch
                            {

                            }

                            // A read failure is retried once. A second failure leaves the loop
                            // through the method's outer catch, which ends the whole run, closes
                            // the input, resets the form and shows the error.
                            try
                            {
                                message = reader.ReadNextMessage();
                            }
                            catch
                            {
                                message = reader.ReadNextMessage();
                            }
                            // Reported after the next read, with the number of the message just
                            // written.
                            IncrementProgressBarDel(TotSize);
                        }
                        // Only the stream is closed here; the next mailbox opens a new stream and
                        // reader.
                        inputStream.Close();
                    }
                }

                string CompleteMessage;
                if (mAbort)
                {
                    CompleteMessage = "Processing Terminated. ";
                }
                else
                {
                    CompleteMessage = "Processing Complete. ";
                }
                CompleteMessage = CompleteMessage + "\r\n" + "Your resultant file is located at \r\n" + this.txtOutputLocation.Text.Trim();
                string ResultPath = string.Empty;
                // Same handling as in ExportToPST: ResultPath is the parent folder with its
                // trailing separator, computed before ResetStatus clears the box.
                pos = txtOutputLocation.Text.LastIndexOf(Path.DirectorySeparatorChar);
                if (pos != -1)
                {
                    ResultPath = txtOutputLocation.Text.Remove(pos + 1);
                }
                // Clears the export list and the output box, so another run needs files and a
                // location chosen again.
                ResetStatus();
                TopMostMessageBox.Show(CompleteMessage, m_BrandingText);

                if (mEvaluationMode)
                {
                    CompleteMessage = "This Evaluation version of MBOX to EML Converter exports only first 25 emails to EML/MSG file. Please purchase the product, or you can also contact us 0r email at support@vendor.example on how to purchase the software.";
                    TopMostMessageBox.Show(CompleteMessage, m_BrandingText);
                }

                //Open the directory
                if (Directory.Exists(ResultPath))
                {
                    Process.Start("explorer.exe", ResultPath);
                }

                try
                {
                    Process.Start(FolderNameOnly(txtOutputLocation.Text.Trim()));
                }
                catch { }
            }
            catch (Exception es)
            {
                if (inputStream != null)
                    inputStream.Close();
                ResetStatus();
                TopMostMessageBox.Show(es.Message, m_BrandingText);
            }

        }

        /// <summary>
        /// Runs on MyThread. Writes each message as number.msg, numbered from 1 within a subfolder
        /// per mailbox. Any save or read error ends the whole run through the outer catch, which
        /// closes the input, resets the form and shows the error.
        /// </summary>
        private void ExportToMSG()
        {
            FileStream inputStream = null;
            try
            {
                int TotSize = 0, pos;

                for (int i = 0; i < m_ArrMboxFolders.Count; i++)
                {
                    if (mAbort)
                    {
                        break;
                    }

                    TotSize = 0;

                    m_MboxFolderName = string.Empty;
                    pos = m_ArrMboxFolders[i].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                    if (pos != -1)
                    {
                        m_MboxFolderName = m_ArrMboxFolders[i].ToString().Substring(pos + 1);
                        GlobalFolderName = m_MboxFolderName;
                    }

                    string FolderName = txtOutputLocation.Text + Path.DirectorySeparatorChar + m_MboxFolderName;

                    Directory.CreateDirectory(FolderName);

                    inputStream = new FileStream(m_ArrMboxFolders[i].ToString(), FileMode.Open, FileAccess.Read);
                    if (inputStream != null)
                    {
                        MboxrdStorageReader reader = new MboxrdStorageReader(inputStream, false);
                        MailMessage message = reader.ReadNextMessage();

                        int msgCount = 0;

                        while (message != null)
                        {
                            if (mAbort)
                            {
                                break;
                            }
                            int j = msgCount;
                            msgCount = j + 1;
                            if (mEvaluationMode && (j >= 25))
                            {
                                break;
                            }

                            // Numbering is plain, giving 1.msg, 2.msg and so on per mailbox
                            // subfolder. Subjects are not used in the file name.
                            int k = TotSize + 1;
                            TotSize = k;
                            String outputFile = FolderName + Path.DirectorySeparatorChar + k.ToString() + ".msg";
                            // Unlike ExportToEML, there is no local catch here, so one failing
                            // save ends the whole run.
                            message.Save(outputFile, Aspose.Email.Mail.SaveOptions.DefaultMsgUnicode);
                            message = reader.ReadNextMessage();

                            // Called after the save and after reading the next message, with the
                            // count of files written so far for this mailbox.
                            IncrementProgressBarDel(TotSize);
                        }

                        reader.Dispose();
                        inputStream.Close();
                    }
                }

                string CompleteMessage;
                if (mAbort)
                {
                    CompleteMessage = "Processing Terminated. ";
                }
                else
                {
                    CompleteMessage = "Processing Complete. ";
                }
                // Uses bare \n line breaks; the other two exports use \r\n in the same message.
                CompleteMessage = CompleteMessage + "\nYour resultant file is located at \n" + this.txtOutputLocation.Text.Trim();
                ResetStatus();
                TopMostMessageBox.Show(CompleteMessage, m_BrandingText);

                if (mEvaluationMode)
                {
                    CompleteMessage = "This Evaluation version of MBOX to EML Converter exports only first 25 emails to EML/MSG file. Please purchase the product, or you can also contact us 0r email at support@vendor.example on how to purchase the software.";
                    TopMostMessageBox.Show(CompleteMessage, m_BrandingText);
                }

            }
            catch (Exception es)
            {
                if (inputStream != null)
                    inputStream.Close();
                ResetStatus();
                TopMostMessageBox.Show(es.Message, m_BrandingText);
            }
        }

        /// <summary>
        /// Returns the form to its idle state and can be called from either thread. When reached
        /// from the worker it re-runs itself on the UI thread through Invoke, which waits until the
        /// UI thread has done the work. Exceptions are swallowed so a failing reset never escapes
        /// into the worker.
        /// </summary>
        private void ResetStatus()
        {
            try
            {

                if (!this.txtMboxMESSpath.InvokeRequired)
                {
                    // Emptying the export list and the output box makes the next start press show
                    // the "load atleast 1 mbox file" prompt until new files are chosen.
                    m_ArrMboxFolders.Clear();
                    txtInputLocation.Text = string.Empty;
                    txtOutputLocation.Text = string.Empty;
                    txtMboxMESSpath.Text = string.Empty;
                    LoadFileNamesGrid();
                    pbTotalFileSize.Value = 0;
                    pbTotalFileSize.Visible = false;
                    lblMailCount.Visible = false;
                    pBarMigrationStatus.Visible = false;
                    lblMailCountTitle.Visible = false;
                    lblFilesCounts.Text = string.Empty;
                    lblPercentageProcessed.Text = string.Empty;
                    lblTimeRemaining.Text = string.Empty;
                    // rbtnMsg is checked again, so the next location choice takes the folder
                    // branch.
                    rbtnMsg.Checked = true;
                    // Any value other than "Suspended" makes the start control begin a new run
                    // instead of prompting to terminate.
                    ExportStatus = "Copyright © 2024 BELROTIA Transfer.";
                    btnCancel.Visible = false;
                    picLoader.Visible = false;
                    // Cleared last, so an abort request affects only the run that has just
                    // finished.
                    mAbort = false;
                }
                else
                {
                    DelegateToResetStatus d = new DelegateToResetStatus(ResetStatus);
                    this.Invoke(d, new object[] { });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the path box and restores the placeholder grid. Setting the text to empty raises
        /// TextChanged again only if it was not empty already, so this cannot loop.
        /// </summary>
        private void txtMboxMESSpath_TextChanged(object sender, EventArgs e)
        {
            txtMboxMESSpath.Text = string.Empty;
            LoadFileNamesGrid();
        }

        /// <summary>
        /// The format radio buttons' Click events lead here and do nothing. Their Checked state is
        /// read only when a location is chosen and when the export starts.
        /// </summary>
        private void radEML_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads the Aspose.Email license from the UTF-8 bytes of an embedded string through a
        /// MemoryStream. It must run before any Aspose type is used so that the library runs
        /// licensed.
        /// </summary>
        private void SetLicense_INTEROP()
        {
            string license = "<ASPOSE_LICENSE_XML>";
            byte[] bytesn = Encoding.UTF8.GetBytes(license);

            MemoryStream stream = new MemoryStream(bytesn);
            Aspose.Email.License LicenseEmail = new Aspose.Email.License();
            LicenseEmail.SetLicense(stream);
        }

        /// <summary>
        /// XORs every byte with iValue and returns a new array of the same length. Applying it
        /// twice with the same value gives back the input; for example 0x41 ^ 10 is 0x4B, and 0x4B
        /// ^ 10 is 0x41. Convert.ToByte throws OverflowException if the result is above 255, which
        /// can only happen when iValue is above 255.
        /// </summary>
        public byte[] GetBytes(byte[] szData, int iValue)
        {
            byte[] _ret = new byte[szData.Length];

            for (int iC1 = 0; iC1 < szData.Length; iC1++)
                _ret[iC1] = Convert.ToByte((szData[iC1] ^ iValue));

            return _ret;
        }

        /// <summary>
        /// Updates the status labels from either thread; off the UI thread it calls itself again
        /// through Invoke. The second block chooses the title text from Total. 0 gives "
        /// Processing. . . ", 1 gives "work.mbox  Folder Processing. . . ", and -2 leaves the title
        /// unchanged. Any other value, such as 12, gives "work.mbox 12 Mails Exported. ". Both
        /// blocks swallow exceptions.
        /// </summary>
        private void IncrementProgressBarDel(int Total)
        {
            try
            {
                if (!this.lblTimeRemaining.InvokeRequired)
                {
                    lblTimeRemaining.Text = "Processing Mail : " + Total.ToString();
                    pBarMigrationStatus.Visible = true;
                    lblMailCountTitle.Visible = true;
                }
                else
                {
                    DelegateToIncrementProgressBar d = new DelegateToIncrementProgressBar(IncrementProgressBarDel);
                    this.Invoke(d, new object[] { Total });
                }
            }
            catch
            {
            }

            try
            {

                if (lblMailCountTitle.InvokeRequired)
                {
                    DelegateToIncrementProgressBar d = new DelegateToIncrementProgressBar(IncrementProgressBarDel);
                    this.Invoke(d, new object[] { Total });
                }
                else if (Total == 0)
                {
                    lblMailCountTitle.Visible = true;
                    lblMailCountTitle.Text = " Processing. . . ";
                }
                else if (Total == 1)
                {
                    lblMailCountTitle.Visible = true;

                    lblMailCountTitle.Text = GlobalFolderName + " " + " Folder Processing. . . ";

                }
                else if (Total != -2)
                {
                    lblMailCountTitle.Visible = true;

                    lblMailCountTitle.Text = GlobalFolderName + " " + Total + " Mails Exported. ";
                }
            }
            catch
            {
            }
        }
        private void lblAboutCopyRight_Paint(object sender,EventArgs e)
        {
        }

        /// <summary>
        /// On .NET Framework, Process.Start with a URL hands it to the shell, which opens it in the
        /// default browser.
        /// </summary>
        private void btnLaunchPricingPage_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/download/BELROTIAMbox2PSTConverter.exe");
        }

        /// <summary>
        /// Asks for confirmation before closing. Yes lets the close go ahead and also kills every
        /// running process whose lowercased name contains the fixed text, which can include this
        /// application's own process. No cancels the close.
        /// </summary>
        private void frmMainControl_FormClosing(object sender, FormClosingEventArgs e)
        {
            string message = "Are You Sure You Want To Close MBOX To EML/MSG/PST Converter ?";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;

            DialogResult res = MessageBox.Show(message, m_BrandingText, buttons, MessageBoxIcon.Question);

            if (res == DialogResult.Yes)
            {
                foreach (Process p in Process.GetProcesses())
                {

                    string processName = p.ProcessName.ToLower();
                    if (processName.Contains("zookmbox2pst"))
                        p.Kill();
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void saveFDOutputFile_FileOk(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The worker is paused while the prompt is open, so no messages are exported during the
        /// question. Yes sets mAbort; the worker stops at its next check, shows "Processing
        /// Terminated." and resets the form. No resumes the run unchanged.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MyThread != null)
                MyThread.Suspend();

            string Message = "This will terminate the export process. All exported mail count and time remaining information will be lost. Are you sure you want to terminate?";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult res = MessageBox.Show(Message, m_BrandingText, buttons, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
                mAbort = true;
            else
                mAbort = false;
            if (MyThread != null)
                MyThread.Resume();

        }

        /// <summary>
        /// The About form is shown modally, blocking this form until it closes.
        /// </summary>
        private void AboutMbox2Pst_Click(object sender, EventArgs e)
        {
            About aboutform = new About();
            aboutform.ShowDialog();
        }

        /// <summary>
        /// Runs Register.exe from the current directory with the registry subkey name as its
        /// argument. The UI thread blocks until that process exits, then the registry check runs
        /// again so a successful registration switches to full mode without a restart.
        /// </summary>
        private void btnRegister_Click(object sender, EventArgs e)
        {
            Process p = Process.Start("Register.exe", m_WindowsPath);
            p.WaitForExit();
            bool st = ValidateProductURL();
        }

        /// <summary>
        /// The relative path is resolved against the current working directory. If no file is found
        /// there, nothing happens.
        /// </summary>
        private void btnLUpdate_Click(object sender, EventArgs e)
        {
            if (File.Exists("Update.exe"))
            {
                Process p = Process.Start("Update.exe", m_WindowsPath);
                p.WaitForExit();
                bool st = ValidateProductURL();
            }
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/download/BELROTIAMbox2PSTConverter.exe");
        }

        /// <summary>
        /// Same prompt as on closing. Yes kills the matching processes but does not call Close, and
        /// No does nothing.
        /// </summary>
        private void CloseMbox2Pst_Click(object sender, EventArgs e)
        {
            string Message = "Are You Sure You Want To Close MBOX To EML/MSG/PST Converter ?";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult res = MessageBox.Show(Message, m_BrandingText, buttons, MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                foreach (Process p in Process.GetProcesses())
                {

                    string processName = p.ProcessName.ToLower();
                    if (processName.Contains("zookmbox2pst"))
                        p.Kill();
                }
            }
        }


        /// <summary>
        /// Wired to btnIURLBrowse. While a run is active, ExportStatus is "Suspended" and this acts
        /// as a second terminate prompt, working like btnCancel_Click. Otherwise it checks for at
        /// least one file and an output location, then starts the export chosen by ExportType on a
        /// new thread.
        /// </summary>
        void ExportMailboxes_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ExportStatus == "Suspended")
                {
                    if (MyThread != null)
                        MyThread.Suspend();

                    string Message = "This will terminate the export process. All exported mail count and time remaining information will be lost. Are you sure you want to terminate?";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;

                    DialogResult res = MessageBox.Show(Message, m_BrandingText, buttons, MessageBoxIcon.Question);

                    if (res == DialogResult.Yes)
                        mAbort = true;
                    else
                        mAbort = false;

                    if (MyThread != null)
                        MyThread.Resume();
                }
                else
                {

                    if (m_ArrMboxFolders.Count == 0)
                    {
                        string Message = "Please load atleast 1 mbox file to proceed";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(Message, m_BrandingText, buttons, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (txtOutputLocation.Text.Trim() == string.Empty)
                    {
                        string Message = "Please choose export location";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBox.Show(Message, m_BrandingText, buttons, MessageBoxIcon.Exclamation);
                        return;
                    }
                    else
                    {
                        // Reset so that if no format radio button is checked in the "PST" case, no
                        // thread is created and no run starts.
                        MyThread = null;

                        if (this.ExportType == "PST")
                        {

                            if (rbtnEML.Checked == true || rbtnMsg.Checked == true)
                                MyThread = new Thread(new ThreadStart(ExportToEML));
                            else if (rbPstback.Checked == true)
                                MyThread = new Thread(new ThreadStart(ExportToMSG));
                            if (MyThread != null)
                            {
                                // Marked as running before Start, so a quick second click shows
                                // the terminate prompt instead of launching another thread.
                                ExportStatus = "Suspended";
                                btnCancel.Visible = true;
                                picLoader.Visible = true;
                                MyThread.Start();
                            }

                        }
                        else if (this.ExportType == "EML")
                        {

                            // A PST output file was chosen, so ExportToPST runs whatever format
                            // radio is checked.
                            MyThread = new Thread(new ThreadStart(ExportToPST));
                            if (MyThread != null)
                            {
                                ExportStatus = "Suspended";
                                btnCancel.Visible = true;
                                picLoader.Visible = true;
                            }
                            MyThread.Start();
                        }

                        return;

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

        }

        /// <summary>
        /// Wired to btnIExport. Replaces the export list with the picked files. txtInputLocation
        /// gets the folder of the first one with its trailing directory separator, e.g.
        /// C:\mail\a.mbox gives C:\mail\.
        /// </summary>
        private void SelectMboxFiles_Click(object sender, EventArgs e)
        {
            try
            {
                if (openFDMboxFiles.ShowDialog() == DialogResult.OK)
                {
                    CollectMboxFiles("NotFolderPath", openFDMboxFiles.FileNames);

                    string PathOnly = string.Empty;
                    // Index 0 exists because the dialog returned OK with at least one file, and
                    // CollectMboxFiles has just filled the list from those files.
                    int pos = m_ArrMboxFolders[0].ToString().LastIndexOf(Path.DirectorySeparatorChar);
                    if (pos != -1)
                    {
                        PathOnly = m_ArrMboxFolders[0].ToString().Substring(0, pos + 1);
                        txtInputLocation.Text = PathOnly;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to btnMinimize. It scans the chosen folder and all subfolders, keeping only names
        /// ending in .mbox or .mbx; compressed .gz files are not taken. It binds a fresh list to
        /// the grid without touching m_ArrFileNamesCollection or m_ArrFileNamesList.
        /// </summary>
        private void ScanMboxFolder_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList MyArrList = new ArrayList();
                FilesInfo MyFilesInfo = null;
                if (fbdOutputLocation.ShowDialog() == DialogResult.OK)
                {
                    txtInputLocation.Text = fbdOutputLocation.SelectedPath;
                    // The hidden path box holds the scanned folder, which Directory.GetFiles reads
                    // on the next line.
                    txtMboxMESSpath.Text = fbdOutputLocation.SelectedPath;
                    m_ArrMboxFolders.Clear();
                    foreach (string filename in Directory.GetFiles(txtMboxMESSpath.Text.Trim(), "*.*", SearchOption.AllDirectories))
                    {
                        if (filename.ToLower().EndsWith(".mbox") || filename.ToLower().EndsWith(".mbx"))
                        {
                            m_ArrMboxFolders.Add(filename);
                            MyFilesInfo = new FilesInfo();
                            MyFilesInfo.FileName = filename;
                            MyArrList.Add(MyFilesInfo);
                        }
                    }

                    if (m_ArrMboxFolders.Count > 0)
                    {
                        lblFilesCounts.Text = m_ArrMboxFolders.Count.ToString() + " Mbox Files.";
                    }
                    else
                    {
                        lblFilesCounts.Text = m_ArrMboxFolders.Count.ToString() + " Mbox Files.";
                    }

                    dgvFilesInfo.DataSource = null;
                    dgvFilesInfo.DataSource = MyArrList;

                    // The size bar gets one step per found mailbox, the same as after picking
                    // files.
                    pbTotalFileSize.Maximum = m_ArrMboxFolders.Count;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wired to btnIBackup. If any of the three format radios is checked, a folder picker runs,
        /// a timestamped subfolder is created and ExportType becomes "PST" (per-message files). If
        /// none is checked, a save dialog asks for a .pst file and ExportType becomes "EML".
        /// rbtnMsg starts checked and ResetStatus checks it again.
        /// </summary>
        private void ChooseExportLocation_Click(object sender, EventArgs e)
        {
            bool blank;
            if (rbtnEML.Checked == false && rbtnMsg.Checked == false && rbPstback.Checked == false)
            {
                blank = true;
            }
            else
            {
                blank = false;
            }

            if (blank == false)
            {
                txtOutputLocation.Text = string.Empty;

                fbdOutputLocation.SelectedPath = string.Empty;
                if (fbdOutputLocation.ShowDialog() == DialogResult.OK)
                {

                    // The pattern gives year, month, day, 12-hour hour, minutes, seconds and the
                    // AM/PM designator, using the current culture. Cultures without such
                    // designators leave the last part empty. The subfolder is created right away,
                    // before any export starts.
                    string LocalDateTime = DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss_tt");
                    string OutputLocationPath = fbdOutputLocation.SelectedPath;
                    OutputLocationPath = OutputLocationPath + Path.DirectorySeparatorChar + LocalDateTime;

                    Directory.CreateDirectory(OutputLocationPath);
                    txtOutputLocation.Text = OutputLocationPath;
                    ExportType = "PST";
                }
            }
            else
            {
                txtOutputLocation.Text = string.Empty;

                string LocalDateTime = DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss_tt");
                string OutputFile = @"BELROTIA_Mbox_to_PST_Converter_" + LocalDateTime;

                // The suggested name has no extension; the save dialog's filter offers *.pst.
                saveFDOutputFile.FileName = OutputFile;
                if (saveFDOutputFile.ShowDialog() == DialogResult.OK)
                {
                    txtOutputLocation.Text = saveFDOutputFile.FileName;
                    ExportType = "EML";
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example/download/BELROTIAMbox2PSTConverter.exe");
        }

        void rad_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Returns the text after the last directory separator (a backslash on Windows), or the
        /// whole string when there is none.
        /// </summary>
        private static string FileNameOnly(string filename)
        {
            int pos = filename.LastIndexOf(Path.DirectorySeparatorChar);
            if (pos != -1)
            {
                return filename.Substring(pos + 1, filename.Length - pos - 1);
            }
            return filename;
        }
        /// <summary>
        /// Returns the text before the last directory separator, without it: C:\out\x.pst gives
        /// C:\out.
        /// </summary>
        private static string FolderNameOnly(string filename)
        {
            int pos = filename.LastIndexOf(Path.DirectorySeparatorChar);
            return pos != -1 ? filename.Substring(0, pos) : filename;
        }


        /// <summary>
        /// Lowercases first because TextInfo.ToTitleCase leaves words that are entirely uppercase
        /// unchanged. With the lowercasing, "WORK" becomes "Work".
        /// </summary>
        private string ToTitleCase(string text)
        {
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(text.ToLower());
        }

        /// <summary>
        /// Wired to the btnExit picture box. It opens the vendor site through the shell.
        /// </summary>
        private void LaunchWebsite_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.vendor.example");
        }
        #endregion
    }
}
