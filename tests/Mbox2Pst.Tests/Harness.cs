using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Mbox2Pst.Tests
{
    /// <summary>
    /// frmMainControl made as Program makes it and shown, so Load runs. Every dialog it opens is
    /// answered as a user would: a message box gets Answer (OK when that is its only button) and
    /// its text goes to Messages; a file dialog gets Files, a folder dialog Folder, and OK; any
    /// other form is named in Shown and closed. Each test gets its own folder, Dir.
    /// </summary>
    sealed class Harness : IDisposable
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public readonly frmMainControl Form;
        public readonly string Dir;
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> Shown = new List<string>();
        public DialogResult Answer = DialogResult.No;
        public string[] Files;
        public string Folder;

        readonly Dictionary<Form, int> answered = new Dictionary<Form, int>();
        readonly System.Threading.Timer closer;
        readonly string path = Environment.GetEnvironmentVariable("PATH");
        readonly string currentDirectory = Environment.CurrentDirectory;

        public Harness()
        {
            Dir = Path.Combine(Path.GetTempPath(), "mbox2pst-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            // explorer.exe, as the exports start it, only records the folder it was given.
            Directory.CreateDirectory(Path.Combine(Dir, "bin"));
            Script(Path.Combine(Dir, "bin", "explorer.exe"));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Dir, "bin") + ":" + path);

            Form = new frmMainControl();
            // The file dialogs open in Dir: this Mono's fail on a typed path while they show a
            // folder that does not exist, such as a missing ~/Desktop.
            Control<FileDialog>("openFDMboxFiles").InitialDirectory = Dir;
            Control<FileDialog>("saveFDOutputFile").InitialDirectory = Dir;
            closer = new System.Threading.Timer(_ => AnswerDialogs(), null, 100, 100);
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// What explorer.exe and the other recording scripts were started with, once count of them
        /// have written (they run beside the program) or five seconds have passed.
        /// </summary>
        public string[] Started(int count)
        {
            string log = Path.Combine(Dir, "started.log");
            for (int wait = 0; wait < 50 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); wait++)
                Thread.Sleep(100);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        /// <summary>Writes an executable script that appends its name and arguments to started.log.</summary>
        public void Script(string file)
        {
            File.WriteAllText(file, "#!/bin/sh\necho \"${0##*/} $*\" >> '" + Path.Combine(Dir, "started.log") + "'\n");
            Process.Start("chmod", "+x '" + file + "'").WaitForExit();
        }

        /// <summary>
        /// Writes an mbox file of count messages under Dir. Message i has subjects[i - 1] (null: no
        /// Subject header) or else "Message i".
        /// </summary>
        public string Mailbox(string name, int count, params string[] subjects)
        {
            StringBuilder mbox = new StringBuilder();
            for (int i = 1; i <= count; i++)
            {
                mbox.Append("From sender@example.com Mon Jan  1 00:00:00 2024\n");
                mbox.Append("From: sender@example.com\nTo: rcpt@example.com\n");
                string subject = i <= subjects.Length ? subjects[i - 1] : "Message " + i;
                if (subject != null)
                    mbox.Append("Subject: " + subject + "\n");
                mbox.Append("Message-ID: <" + i + "@example.com>\n\nBody " + i + "\n\n");
            }
            string file = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, mbox.ToString());
            return file;
        }

        public object Get(string field)
        {
            return FieldOf(Form, field);
        }

        public T Control<T>(string field)
        {
            return (T)Get(field);
        }

        /// <summary>Raises the control's Click, so the handler it is wired to runs.</summary>
        public void Click(string control)
        {
            try
            {
                typeof(Control).GetMethod("OnClick", Members).Invoke(Get(control), new object[] { EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Keeps the UI thread pumping until the export thread ends.</summary>
        public void WaitForExport()
        {
            Thread thread = (Thread)Get("MyThread");
            DateTime end = DateTime.Now.AddMinutes(1);
            while (thread != null && thread.IsAlive && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(thread != null && thread.IsAlive, "the export did not end");
            Application.DoEvents();
        }

        /// <summary>Picks the mailboxes and an output, as btnIExport and btnIBackup would.</summary>
        public void Choose(string[] mailboxes, string output)
        {
            Files = mailboxes;
            Click("btnIExport");
            Files = new[] { output };
            Folder = output;
            Click("btnIBackup");
        }

        public void Export()
        {
            Click("btnIURLBrowse");
            WaitForExport();
        }

        static object FieldOf(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
            }
            return null;
        }

        /// <summary>
        /// Answers each open dialog, and again every second while it stays open, since one shown a
        /// moment ago may not take the answer yet.
        /// </summary>
        void AnswerDialogs()
        {
            Form[] open;
            try
            {
                open = Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible && f.IsHandleCreated).ToArray();
            }
            catch (InvalidOperationException)
            {
                return;
            }
            lock (answered)
            {
                foreach (Form gone in answered.Keys.Except(open).ToArray())
                    answered.Remove(gone);
                foreach (Form dialog in open)
                {
                    int ticks;
                    answered.TryGetValue(dialog, out ticks);
                    answered[dialog] = ticks + 1;
                    if (ticks % 10 == 0)
                        dialog.BeginInvoke((MethodInvoker)(() => AnswerDialog(dialog, ticks == 0)));
                }
            }
        }

        void AnswerDialog(Form dialog, bool first)
        {
            string text = FieldOf(dialog, "msgbox_text") as string;
            if (text != null)
            {
                if (first)
                    lock (Messages)
                        Messages.Add(text);
                bool yesNo = (MessageBoxButtons)FieldOf(dialog, "msgbox_buttons") == MessageBoxButtons.YesNo;
                dialog.DialogResult = yesNo ? Answer : DialogResult.OK;
                return;
            }
            foreach (string name in new[] { "openFDMboxFiles", "saveFDOutputFile", "fbdOutputLocation" })
            {
                object fileDialog = Get(name);
                if (FieldOf(fileDialog, "form") != dialog)
                    continue;
                if (fileDialog is FolderBrowserDialog)
                {
                    ((FolderBrowserDialog)fileDialog).SelectedPath = Folder;
                    dialog.DialogResult = DialogResult.OK;
                    return;
                }
                // Types the names into the dialog and presses its Open or Save button.
                ((ComboBox)FieldOf(fileDialog, "fileNameComboBox")).Text =
                    Files.Length == 1 ? Files[0] : "\"" + string.Join("\" \"", Files) + "\"";
                ((Button)FieldOf(fileDialog, "openSaveButton")).PerformClick();
                return;
            }
            if (first)
                lock (Shown)
                    Shown.Add(dialog.GetType().Name);
            dialog.Close();
        }

        public void Dispose()
        {
            WaitForExport();
            Answer = DialogResult.Yes;
            Form.Close();
            closer.Dispose();
            Form.Dispose();
            // Finalizers free drawing objects through libgdiplus, which is not safe to call from
            // two threads at once: they run here, while no window is drawn.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Environment.SetEnvironmentVariable("PATH", path);
            Environment.CurrentDirectory = currentDirectory;
            Directory.Delete(Dir, true);
        }
    }
}
