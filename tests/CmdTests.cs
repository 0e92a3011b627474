/*
 * Drives FrmMain's run buttons, console box, safety guard, CMD help and forum list, and checks the
 * temp .bat files, the CMD processes and the printed text they produce. Each instance snapshots
 * the temp .bat files and CMD processes as it is built. Dispose kills and deletes only what
 * appeared after that snapshot. Output points this process's standard output descriptor at a temp
 * file around an action so that started processes inherit it. It then rereads that file as GB2312
 * until the test's condition holds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using ScintillaNet;
using Xunit;

namespace iBAT.Tests
{
    /// <summary>
    /// Runs, the console box, the guard, CMD help and Page.Open: what the program hands to cmd.exe
    /// (stubs/cmd.exe, first on PATH). Consoles are found by name as the program finds them; what a
    /// run prints is read from the standard output the started cmd.exe inherits from this process.
    /// </summary>
    public class CmdTests : IDisposable
    {
        /// <summary>
        /// Scripts on disk and the captured output are both compared as GB2312 bytes, so Chinese
        /// text such as 你好 must round-trip through this encoding.
        /// </summary>
        static readonly Encoding Gb2312 = Encoding.GetEncoding("GB2312");
        /// <summary>
        /// xUnit builds a new instance for every test, so these run fresh each time. The main form
        /// is built first, so any file or console it creates already counts as present.
        /// </summary>
        readonly FrmMain main = new FrmMain();
        readonly string[] batsBefore = TempBats();
        readonly int[] consolesBefore = Consoles();

        /// <summary>
        /// Cleanup works by difference from the snapshots. Files and consoles that existed before
        /// the test are left alone.
        /// </summary>
        public void Dispose()
        {
            // A console can exit between the listing and GetProcessById, which throws
            // ArgumentException for an id that is gone. That case is skipped.
            foreach (int id in NewConsoles()) try { Process.GetProcessById(id).Kill(); } catch (ArgumentException) { }
            foreach (string bat in NewBats()) File.Delete(bat);
            // The safety log form is disposed explicitly because closing it only hides it, as
            // SafetyLogHidesOnCloseAndShowsAgain asserts.
            Ui.Get<Form>(main, "FrmSafeForm").Dispose();
            main.Dispose();
        }

        static string[] TempBats() { return Directory.GetFiles(Path.GetTempPath(), "*.bat"); }
        string[] NewBats() { return TempBats().Except(batsBefore).ToArray(); }
        static int[] Consoles() { return Process.GetProcessesByName("CMD").Select(p => p.Id).ToArray(); }
        int[] NewConsoles() { return Consoles().Except(consolesBefore).ToArray(); }
        /// <summary>
        /// /proc/&lt;id&gt;/cmdline ends every argument with a NUL, the last one included. After
        /// the replace, the string ends with a space, and the EndsWith checks below include that
        /// trailing space.
        /// </summary>
        static string Args(int id) { return File.ReadAllText("/proc/" + id + "/cmdline").Replace('\0', ' '); }
        T Control<T>(string name) { return Ui.Get<T>(main, name); }
        string Status() { return Control<ToolStripStatusLabel>("BBS").Text; }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int readlink(string path, byte[] buffer, int size);
        /// <summary>
        /// readlink does not NUL-terminate and returns the byte count or -1. Math.Max turns a
        /// failure into an empty string.
        /// </summary>
        static string Cwd(int id) { byte[] b = new byte[4096]; return Encoding.UTF8.GetString(b, 0, Math.Max(0, readlink("/proc/" + id + "/cwd", b, b.Length))); }

        /// <summary>What the processes started by the action print, once it satisfies done.</summary>
        static string Output(Action action, Func<string, bool> done)
        {
            // GetTempFileName creates the empty file, so FileMode.Open finds it.
            string file = Path.GetTempFileName(), text = "";
            // A copy of descriptor 1 is kept so that the real standard output can be put back
            // afterwards.
            int saved = dup(1);
            using (FileStream stream = new FileStream(file, FileMode.Open))
            {
                // From here until the finally, descriptor 1 is the file, and any process started
                // by the action inherits it as its standard output.
                dup2((int)stream.SafeFileHandle.DangerousGetHandle(), 1);
                // The finally puts descriptor 1 back even if the action throws, then closes the
                // spare copy.
                try { action(); }
                finally { dup2(saved, 1); close(saved); }
            }
            // Started processes may still be writing after the stream is closed. Each time the
            // condition is evaluated, it rereads the whole file and stores that read in text, so
            // the returned text is the last one read.
            Ui.Pump(() => done(text = File.ReadAllText(file, Gb2312)));
            File.Delete(file);
            return text;
        }

        [Fact]
        public void F5ToolbarAndMenu_RunTheScriptAsTempBatWithCdLine()
        {
            Control<Scintilla>("ScintillaBAT").Text = "echo 你好";
            // The F5 key in the editor, toolbar button 5 and the debug menu item all run the same
            // script, so three temp .bat files are expected.
            string output = Output(() =>
            {
                Ui.Call(main, "ScintillaBAT_KeyDown", main, new KeyEventArgs(Keys.F5));
                Ui.Fire(main, "toolStripButton5_Click");
                Ui.Fire(main, "启动调试F5ToolStripMenuItem_Click");
            }, o => o.Split(new[] { "echo 你好" }, StringSplitOptions.None).Length == 4);

            Assert.Equal(3, NewBats().Length);
            foreach (string bat in NewBats())
            {
                // Each file holds a cd line with /d, so the drive changes too, into the temp
                // folder, then a newline, then the script, all in GB2312.
                Assert.Equal(Gb2312.GetBytes("@cd /d \"" + Path.GetTempPath() + "\"" + Environment.NewLine + "echo 你好"), File.ReadAllBytes(bat));
                Assert.Contains("cmd.exe: /C " + bat + "\n", output);
            }
            // The /C runs must leave no process named CMD behind.
            Assert.Empty(NewConsoles());
        }

        [Fact]
        public void RunK_KeepsItsConsoleOpen()
        {
            Control<Scintilla>("ScintillaBAT").Text = "echo k";
            Ui.Fire(main, "toolStripButton7_Click");

            // Single also asserts that the /K button wrote exactly one temp file.
            string bat = NewBats().Single();
            // A /K run keeps its console open, so a CMD process whose arguments end in /K plus the
            // file path must show up.
            Assert.True(Ui.Pump(() => NewConsoles().Any(id => Args(id).EndsWith(" /K " + bat + " "))));
        }

        [Fact]
        public void EmptyEditor_OnlyGetsTheStatusMessage()
        {
            // Both run buttons refuse an empty editor with the same status text and write no file.
            Ui.Fire(main, "toolStripButton5_Click");
            Ui.Fire(main, "toolStripButton7_Click");

            Assert.Equal("编辑框为空，不能启用调试", Status());
            Assert.Empty(NewBats());
        }

        [Fact]
        public void LocalPath_AsksToSaveFirst_NoRunsNothing_ASavedFileRunsItself()
        {
            Control<Scintilla>("ScintillaBAT").Text = "echo local";
            // In 本地路径 mode the script runs from its own saved file instead of a temp copy.
            Control<ToolStripComboBox>("toolStripComboBox1").Text = "本地路径";
            // Answering No to the save prompt cancels the run entirely.
            Ui.Run(() => Ui.Fire(main, "toolStripButton5_Click"), Ui.Reply(DialogResult.No));
            Assert.Equal("您还没有保存文件，现在保存？", Ui.Messages.Last());
            Assert.Empty(NewBats());

            string saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bat");
            // Once MAXPATH names a file, the run saves the editor text there without a cd line and
            // passes that file to cmd.exe with /C.
            Ui.Set(main, "MAXPATH", saved);
            string output = Output(() => Ui.Fire(main, "toolStripButton5_Click"), o => o.Contains("echo local"));

            // The saved file is the only new .bat, so no temp copy was made.
            Assert.Equal(new[] { saved }, NewBats());
            Assert.Equal("echo local", File.ReadAllText(saved, Gb2312));
            Assert.Contains("cmd.exe: /C " + saved + "\n", output);

            // Run again, with /K: the file still holds the script alone; the console works in its folder.
            Ui.Fire(main, "toolStripButton7_Click");
            // Instead of a cd line, the /K console is started with the script's folder as its
            // working folder, which Cwd reads from /proc.
            Assert.True(Ui.Pump(() => NewConsoles().Any(id => Args(id).EndsWith(" /K " + saved + " ") && Cwd(id) == Path.GetDirectoryName(saved))));
            Assert.Equal("echo local", File.ReadAllText(saved, Gb2312));

            // A script given on the command line by a path relative to the start folder runs all the same.
            string app = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), rel = Path.Combine(app, "rel");
            // The script lives under app/rel but is given as rel/run3.bat, relative to app.
            File.WriteAllBytes(Path.Combine(Directory.CreateDirectory(rel).FullName, "run3.bat"), Gb2312.GetBytes("echo 相对"));
            // The mode is set only around the start and cleared in the finally so that later tests
            // keep the default.
            Environment.SetEnvironmentVariable("IBAT_MODE", "本地路径");
            try { Child.Start(app, "OK", "toolStripButton7_Click", "rel/run3.bat"); }
            finally { Environment.SetEnvironmentVariable("IBAT_MODE", null); }
            // The relative path must be resolved against app: the console gets the full path and
            // works in rel.
            Assert.True(Ui.Pump(() => NewConsoles().Any(id => Args(id).EndsWith(" /K " + Path.Combine(rel, "run3.bat") + " ") && Cwd(id) == rel)));
            Assert.Equal("echo 相对", File.ReadAllText(Path.Combine(rel, "run3.bat"), Gb2312));
            Directory.Delete(app, true);
        }

        [Fact]
        public void ConsoleBox_StartsCmdWithItsText_ByButtonOrEnter_AndPreviewsIt()
        {
            Control<ToolStripTextBox>("toolStripTextBox1").Text = "/k echo box";
            // The status bar previews the full cmd.exe line together with a hint that Enter starts
            // it. Hovering over the button shows the line without the hint.
            Ui.Fire(main, "toolStripTextBox1_TextChanged");
            Assert.Equal("\"cmd.exe /k echo box\"（按回车直接启动）", Status());
            Ui.Fire(main, "toolStripButton1_MouseMove");
            Assert.Equal("\"cmd.exe /k echo box\"", Status());

            Ui.Fire(main, "toolStripButton1_Click");
            // A key other than Enter starts nothing, so the button and Enter together must make
            // exactly two consoles.
            Ui.Call(main, "toolStripTextBox1_KeyDown", main, new KeyEventArgs(Keys.A));
            Ui.Call(main, "toolStripTextBox1_KeyDown", main, new KeyEventArgs(Keys.Enter));

            Assert.True(Ui.Pump(() => NewConsoles().Length == 2));
            // The pause gives a stray third console time to appear before the count is checked
            // again.
            System.Threading.Thread.Sleep(300);
            Assert.All(NewConsoles(), id => Assert.EndsWith(" /k echo box ", Args(id)));
            Assert.Equal(2, NewConsoles().Length);
        }

        [Fact]
        public void CloseAllCmd_KillsTheConsoles_StartedTogetherOnANewMachine()
        {
            // TMPDIR is what Path.GetTempPath returns on Unix. Pointing it at a new empty folder
            // makes the six consoles start with a temp folder the program has never used.
            string tmp = Environment.GetEnvironmentVariable("TMPDIR"), fresh = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Environment.SetEnvironmentVariable("TMPDIR", Directory.CreateDirectory(fresh).FullName);
            try { for (int i = 0; i < 6; i++) Ui.Fire(main, "toolStripButton1_Click"); }
            finally { Environment.SetEnvironmentVariable("TMPDIR", tmp); }
            Assert.True(Ui.Pump(() => NewConsoles().Length == 6));

            Ui.Fire(main, "关闭所有CMDToolStripMenuItem_Click");

            // Closing all must leave no CMD process at all, not only the six started here.
            Assert.True(Ui.Pump(() => Consoles().Length == 0));
            Directory.Delete(fresh, true);
        }

        [Fact]
        public void SafeMode_KillsAllOnceMoreThanTenRun_AndShowsTheLog()
        {
            // The guard counts every CMD process, so the test needs none running beforehand.
            Assert.Empty(consolesBefore);
            // The timer is stopped so that the check runs only when timer_Safe_Tick is fired
            // below.
            Control<Timer>("timer_Safe").Enabled = false;
            Ui.Fire(main, "一旦超过10全部关闭ToolStripMenuItem_Click");
            for (int i = 0; i < 10; i++) Ui.Fire(main, "toolStripButton1_Click");
            Assert.True(Ui.Pump(() => Consoles().Length == 10));
            // Ten consoles is not more than ten, so this tick leaves them all running.
            Ui.Fire(main, "timer_Safe_Tick");
            Assert.Equal(10, Consoles().Length);

            Ui.Fire(main, "toolStripButton1_Click");
            Assert.True(Ui.Pump(() => Consoles().Length == 11));
            // The eleventh console tips the count over ten. The tick kills them all and shows the
            // log with a 触发 line.
            Ui.Fire(main, "timer_Safe_Tick");

            Assert.True(Ui.Pump(() => Consoles().Length == 0));
            Assert.True(Control<Form>("FrmSafeForm").Visible);
            Assert.Contains("[触发]一旦超过10全部关闭[", Ui.Find<TextBox>(Control<Form>("FrmSafeForm"), "textBox1").Text);
        }

        [Theory]
        [InlineData("中")]
        [InlineData("英")]
        public void SystemHelp_AsksCmdAndShowsTheAnswerOnceDone(string language)
        {
            // 系统内置 asks cmd.exe itself for the command's /? text instead of reading a local file.
            Control<ComboBox>("comboBox2").Text = "系统内置";
            Control<ComboBox>("comboBox1").Text = language;
            Control<TextBox>("textBox1").Text = "dir";
            Button button = Control<Button>("button1");
            Ui.Fire(main, "button1_Click");
            // The button stays disabled while the answer is pending, so the button being enabled
            // again marks completion.
            Assert.False(button.Enabled);

            Assert.True(Ui.Pump(() => button.Enabled));
            Assert.Equal("cmd.exe stand-in for \"dir /?\"", Control<TextBox>("textBox3").Text.Trim());
            // The file the help text was written to, CMDHelpFile, is deleted once it has been
            // read.
            Assert.False(File.Exists(Ui.Get<string>(main, "CMDHelpFile")));

            Control<TextBox>("textBox1").Text = "foobar";
            Ui.Fire(main, "button1_Click");
            Assert.True(Ui.Pump(() => button.Enabled));
            // An unknown command gets the failure message instead of help text.
            Assert.StartsWith("获取失败。输入的指令有误！", Control<TextBox>("textBox3").Text);
        }

        [Fact]
        public void LocalHelp_ReadsHelpVerCodePageFile_OrSaysItIsMissing()
        {
            // Local help is read from Help/<version>/<code page>/<command>.txt under the startup
            // folder. With 英, the code page folder is 437.
            string help = Path.Combine(Application.StartupPath, "Help"), file = Path.Combine(help, "VISTA", "437", "dir.txt");
            // The Help folder is removed afterwards only if this test created it.
            bool had = Directory.Exists(help);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, "DIR help\r\n");
            TextBox answer = Control<TextBox>("textBox3");
            try
            {
                Control<ComboBox>("comboBox2").Text = "VISTA";
                Control<ComboBox>("comboBox1").Text = "英";
                Control<TextBox>("textBox1").Text = "dir";
                // Enter in the command box does the same lookup as the button.
                Ui.Call(main, "textBox1_KeyDown", main, new KeyEventArgs(Keys.Enter));
                Assert.Equal("DIR help", answer.Text.Trim());

                Control<ComboBox>("comboBox1").Text = "中";
                Ui.Fire(main, "button1_Click");
                // With 中 the lookup goes to a different code-page folder that has no dir.txt. The
                // missing-data message appears and the button is enabled again.
                Assert.Equal("获取失败。可能是帮助文件夹数据缺失", answer.Text);
                Assert.True(Control<Button>("button1").Enabled);

                Control<TextBox>("textBox1").Text = "devsample";
                Ui.Fire(main, "button1_Click");
                // devsample is answered without any help file.
                Assert.Equal("Designer Of iBAT!", answer.Text);
            }
            finally
            {
                if (had) File.Delete(file); else Directory.Delete(help, true);
            }
        }

        [Fact]
        public void ForumRowDoubleClick_HandsTheThreadToCmdStart()
        {
            ListView list = Control<ListView>("listView6");
            list.Handle.ToString(); // selecting a row needs the list's window, as on screen
            ListViewItem row = list.Items.Add("title");
            // The handler takes the thread address from the fifth column, at index 4 after the
            // title.
            row.SubItems.AddRange(new[] { "author", "3", "", "http://www.bathome.net/thread-7-1-1.html" });
            row.Selected = true;

            string output = Output(() => Ui.Fire(main, "listView6_DoubleClick"), o => o.Contains("would open"));

            // The captured line shows start receiving the address unchanged.
            Assert.Contains("cmd.exe: start would open http://www.bathome.net/thread-7-1-1.html\n", output);
        }
    }
}
