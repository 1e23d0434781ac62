using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Door_Opener.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Door_Opener.Tests
{
    /// <summary>
    /// Runs frmMain as a user does: a timer answers each dialog from inside its modal loop, with
    /// the next queued password (none left: キャンセル), FillSettings for frmSetting and OK for a
    /// message box, whose text it keeps. Each test starts as a first run, with no settings saved,
    /// and the settings file found is put back afterwards. A test still running after a minute
    /// has its windows closed, so that it ends.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private readonly string settingsFile = SettingsFile();
        private readonly byte[] savedSettings;
        private readonly Timer answerer = new Timer { Interval = 50 };
        private readonly DateTime deadline = DateTime.Now.AddMinutes(1);
        private readonly List<RelayBoard> boards = new List<RelayBoard>();
        protected readonly Queue<string> Passwords = new Queue<string>();
        protected readonly List<string> Messages = new List<string>();
        protected Action<frmSetting> FillSettings;
        protected frmMain Main;

        protected FormTest()
        {
            if (settingsFile != null)
            {
                savedSettings = File.ReadAllBytes(settingsFile);
                File.Delete(settingsFile);
            }
            Settings.Default.Reload();
            answerer.Tick += Answer;
            answerer.Start();
        }

        private void Answer(object sender, EventArgs e)
        {
            if (DateTime.Now > deadline)
            {
                Messages.Add("timed out");
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            }
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (dialog is frmUnlock)
            {
                if (Passwords.Count == 0) Click(dialog, "btnCancel");
                else
                {
                    Find<TextBox>(dialog, "txtPassword").Text = Passwords.Dequeue();
                    Click(dialog, "btnOK");
                }
            }
            else if (dialog is frmSetting)
            {
                if (FillSettings != null) FillSettings((frmSetting)dialog);
                Click(dialog, FillSettings == null ? "btnCancel" : "btnOK");
            }
            else if (dialog != null && dialog.GetType().Name == "MessageBoxForm")
            {
                Messages.Add((string)dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                dialog.Close();
            }
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks from the dialog's message loop, so that this timer can answer what the click opens.</summary>
        private static void Click(Form dialog, string button)
        {
            Button target = Find<Button>(dialog, button);
            dialog.BeginInvoke((Action)target.PerformClick);
        }

        /// <summary>Starts frmMain the way Program does, answering its password prompt.</summary>
        protected void Start(params string[] passwords)
        {
            foreach (string p in passwords) Passwords.Enqueue(p);
            Main = new frmMain();
            Main.Show();
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(frmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Main);
        }

        protected ToolStripMenuItem Menu(string name)
        {
            return Get<ToolStripMenuItem>(name + "ToolStripMenuItem");
        }

        /// <summary>Calls one of frmMain's own event handlers, as its control would.</summary>
        protected void Handle(string handler)
        {
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(Main, new object[] { null, EventArgs.Empty });
        }

        protected static void UseDoor(int door, string ip, string relayNo)
        {
            Settings.Default["d" + door + "Use"] = true;
            Settings.Default["d" + door + "IP"] = ip;
            Settings.Default["d" + door + "RelayNo"] = relayNo;
        }

        /// <summary>Runs the message loop, as the program does between a user's actions, until done or 10 seconds.</summary>
        protected static void PumpUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < deadline) Application.DoEvents();
        }

        /// <summary>The relay board stand-in of stubs/, with what it prints.</summary>
        protected RelayBoard Board(string ip)
        {
            RelayBoard board = new RelayBoard(ip);
            boards.Add(board);
            return board;
        }

        protected sealed class RelayBoard : IDisposable
        {
            private readonly Process process;
            private readonly List<string> output = new List<string>();

            public RelayBoard(string ip)
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/relayboard");
                process = Process.Start(new ProcessStartInfo(path, ip + " BOARD-" + ip) { UseShellExecute = false, RedirectStandardOutput = true });
                process.OutputDataReceived += (sender, e) => { lock (output) output.Add(e.Data); };
                process.BeginOutputReadLine();
                Assert.True(Printed("relay board " + ip), "the board did not start");
            }

            /// <summary>Whether the board prints a line holding text within 5 seconds.</summary>
            public bool Printed(string text)
            {
                DateTime deadline = DateTime.Now.AddSeconds(5);
                do
                {
                    lock (output)
                        if (output.Any(line => line != null && line.Contains(text))) return true;
                    System.Threading.Thread.Sleep(20);
                } while (DateTime.Now < deadline);
                return false;
            }

            public void Dispose()
            {
                if (!process.HasExited) process.Kill();
                process.WaitForExit();
            }
        }

        public void Dispose()
        {
            if (Main != null && !Main.IsDisposed) Main.Close();
            answerer.Dispose();
            foreach (RelayBoard board in boards) board.Dispose();
            string written = SettingsFile();
            if (written != null) File.Delete(written);
            if (settingsFile != null) File.WriteAllBytes(settingsFile, savedSettings);
        }

        /// <summary>The user.config that Mono keeps this assembly's settings in, if there is one.</summary>
        private static string SettingsFile()
        {
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            if (!Directory.Exists(data)) return null;
            return Directory.GetDirectories(data).SelectMany(d => Directory.GetDirectories(d, "Door_Opener.Tests*"))
                .Select(d => Path.Combine(d, "user.config")).FirstOrDefault(File.Exists);
        }
    }
}
