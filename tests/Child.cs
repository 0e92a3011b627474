using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace iBAT.Tests
{
    /// <summary>
    /// The program's start, in a process of its own: the test assembly, run as a program in a
    /// folder of the test's, starts iBAT through its own Program.Main with the command line it
    /// was given, and logs to child.log beside it what a user sees: each message box (answered
    /// with IBAT_REPLY, OK when unset) and the main window's title and text, after which it closes the
    /// window as a user would. IBAT_FIRE names a handler of the window to call before that, in the
    /// run mode IBAT_MODE when it is set.
    /// </summary>
    static class Child
    {
        static void Main()
        {
            string log = Path.Combine(Application.StartupPath, "child.log");
            string reply = Environment.GetEnvironmentVariable("IBAT_REPLY") ?? "OK";
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || form.Tag as string == "seen") continue;
                    if (Ui.IsMessageBox(form))
                    {
                        form.Tag = "seen";
                        Append(log, "MESSAGE " + Ui.MessageText(form) + "\n");
                        form.DialogResult = (DialogResult)Enum.Parse(typeof(DialogResult), reply);
                    }
                    else if (form is FrmMain && (bool)typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
                    {
                        form.Tag = "seen";
                        Append(log, "TITLE " + form.Text + "\nTEXT " + Ui.Find<Control>(form, "ScintillaBAT").Text + "\n");
                        string fire = Environment.GetEnvironmentVariable("IBAT_FIRE");
                        Environment.SetEnvironmentVariable("IBAT_FIRE", null);
                        string mode = Environment.GetEnvironmentVariable("IBAT_MODE");
                        if (mode != null) Ui.Get<ToolStripComboBox>(form, "toolStripComboBox1").Text = mode;
                        if (fire != null) Ui.Fire(form, fire);
                        form.Close();
                    }
                }
            };
            timer.Start();
            typeof(FrmMain).Assembly.GetType("iBAT.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>
        /// Appends to the log. Instances started together take turns: under Mono, appends from two
        /// processes at once can overwrite each other.
        /// </summary>
        static void Append(string log, string text)
        {
            for (;;)
            {
                try
                {
                    using (new FileStream(log + ".lock", FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose))
                    {
                        File.AppendAllText(log, text);
                        return;
                    }
                }
                catch (IOException) { System.Threading.Thread.Sleep(10); }
            }
        }

        /// <summary>
        /// Starts the program in a new folder (or the one given) with these arguments, waits for
        /// it and returns the folder; its log is Log(folder). Message boxes get the reply; fire,
        /// when not null, names the handler to call once the window shows.
        /// </summary>
        public static string Start(string folder, string reply, string fire, params string[] args)
        {
            folder = folder ?? Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string here = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string file in new[] { "iBAT.Tests.exe", "iBAT.exe", "ScintillaNet.dll" })
                File.Copy(Path.Combine(here, file), Path.Combine(folder, file), true);
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "iBAT.Tests.exe") + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")));
            info.WorkingDirectory = folder;
            info.UseShellExecute = false;
            info.EnvironmentVariables["IBAT_REPLY"] = reply;
            if (fire != null) info.EnvironmentVariables["IBAT_FIRE"] = fire;
            using (Process process = Process.Start(info))
            {
                if (!process.WaitForExit(60000)) { process.Kill(); throw new TimeoutException("the program did not close"); }
            }
            return folder;
        }

        public static string Log(string folder)
        {
            string log = Path.Combine(folder, "child.log");
            return File.Exists(log) ? File.ReadAllText(log) : "";
        }
    }
}
