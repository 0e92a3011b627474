/*
 * Drives FrmMain the way a user would. It works either inside this process, through Ui helpers
 * that reach private fields and handlers and answer modal dialogs, or as a separate program
 * instance through Child, whose log lines (MESSAGE, TITLE, TEXT) record what that instance showed.
 * Each test gets its own random temp folder for scripts. The constructor clears the shared message
 * record so assertions see only this test's dialogs. Dispose closes the window, deletes the folder
 * and removes the config.xml the window writes beside the program. Scripts are written and read
 * back as GB2312 bytes, the encoding the editor is checked to keep.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using ScintillaNet;
using Xunit;

namespace iBAT.Tests
{
    /// <summary>
    /// What the main window does itself: start, command line, files, editing, typing, completion,
    /// view and settings, the function library, the right-click association and the hints.
    /// </summary>
    public class MainTests : IDisposable
    {
        /// <summary>
        /// Used to write every test script and to decode what the program saves.
        /// Encoding.GetEncoding throws if the runtime lacks this code page, which would fail the
        /// whole class at type initialisation.
        /// </summary>
        static readonly Encoding GB2312 = Encoding.GetEncoding("gb2312");
        /// <summary>
        /// A random name under the temp folder keeps leftovers of one run from colliding with the
        /// next. The constructor creates the folder and Dispose deletes it.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Stays null in tests that only start a child instance, so Dispose checks it before
        /// disposing.
        /// </summary>
        FrmMain main;

        public MainTests()
        {
            Directory.CreateDirectory(temp);
            // Ui.Messages is one static record shared by all tests. Without clearing it, Single()
            // and Contains() assertions would also see an earlier test's message boxes.
            Ui.Messages.Clear();
        }

        public void Dispose()
        {
            if (main != null) main.Dispose();
            // An instance that the program started may still be writing its settings as it closes.
            Ui.Pump(() => { try { Directory.Delete(temp, true); return true; } catch (IOException) { return false; } });
            // The window writes this file at Application.StartupPath when it closes. It is removed
            // so the next test starts from defaults. File.Delete does not throw when the file is
            // absent.
            File.Delete(Path.Combine(Application.StartupPath, "config.xml"));
        }

        /// <summary>
        /// Looked up by field name on every use, so it always follows the current main;
        /// ViewSettingsAndAChosenColourComeBackAfterARestart replaces main partway through.
        /// </summary>
        Scintilla Editor { get { return Ui.Get<Scintilla>(main, "ScintillaBAT"); } }

        T Get<T>(string name) { return Ui.Get<T>(main, name); }

        void Click(string item) { Get<ToolStripItem>(item).PerformClick(); }

        /// <summary>
        /// Expected window caption for a script name. For example, Title("一*") is the caption after
        /// an unsaved edit of 一.bat.
        /// </summary>
        static string Title(string name) { return name + " - iBAT 批处理编辑工具 2.3"; }

        /// <summary>
        /// Writes the text as GB2312 bytes into the test folder, overwriting any file of that name,
        /// and returns the full path for dialogs and command lines.
        /// </summary>
        string Bat(string name, string text)
        {
            string path = Path.Combine(temp, name);
            File.WriteAllBytes(path, GB2312.GetBytes(text));
            return path;
        }

        /// <summary>A key typed in the editor: KeyPress runs before the character lands.</summary>
        void Type(char key)
        {
            // The handler acts on the editor first, for example by inserting a closing bracket.
            // The character then replaces the current selection, as a real keystroke would.
            Ui.Call(main, "ScintillaBAT_KeyPress", Editor, new KeyPressEventArgs(key));
            Editor.SelectedText = key.ToString();
            // The condition is never true, so messages are pumped for the whole wait and
            // completion lists that open later have time to appear.
            Ui.Pump(() => false, 200);
        }

        /// <summary>
        /// Counts TITLE lines in the child's log; each instance that showed its caption adds one.
        /// Tests wait on this to see a second instance appear.
        /// </summary>
        static int Titles(string app)
        {
            return Child.Log(app).Split('\n').Count(line => line.StartsWith("TITLE"));
        }

        [Fact]
        public void StartShowsTheUntitledWindowAfterWarningOfAMissingFunctionsFolder()
        {
            // The app folder has no Functions subfolder, so the missing-library warning must
            // appear before the untitled window's caption.
            string app = Child.Start(Path.Combine(temp, "app"), "OK", null);
            string log = Child.Log(app);
            Assert.Contains("MESSAGE 未检测到函数库文件夹（Functions），函数调用模块将不可用", log);
            Assert.Contains("TITLE " + Title("未命名"), log);
            // Both files must exist after a plain start with no script.
            Assert.True(File.Exists(Path.Combine(app, "config.xml")));
            Assert.True(File.Exists(Path.Combine(app, "codes.xml")));
        }

        [Fact]
        public void CommandLineOpensOneFileRefusesOtherExtensionsAndSplitsSeveral()
        {
            string app = Path.Combine(temp, "app");
            Directory.CreateDirectory(Path.Combine(app, "Functions"));
            Child.Start(app, "OK", null, Bat("一.BAT", "echo 你好"));
            // The exact log shows that one file with an allowed extension opens with no warning.
            // The caption takes the name without its extension, and the text is decoded from
            // GB2312. The upper-case .BAT passing shows the check ignores case.
            Assert.Equal("TITLE " + Title("一") + "\nTEXT echo 你好\n", Child.Log(app));

            // The previous run's log is removed so the next assertions see only the new instance's
            // lines.
            File.Delete(Path.Combine(app, "child.log"));
            // Two files, .cmd and .txt, give two captions, one per window. The pump waits because
            // the second window's TITLE line arrives later.
            Child.Start(app, "OK", null, Bat("a.cmd", "a"), Bat("b.txt", "b"));
            Assert.True(Ui.Pump(() => Titles(app) == 2), Child.Log(app));
            Assert.Contains("TITLE " + Title("a"), Child.Log(app));
            Assert.Contains("TITLE " + Title("b"), Child.Log(app));

            // Without a Functions folder, whose warning would come next, the refusal still ends
            // the process.
            Directory.Delete(Path.Combine(app, "Functions"));
            File.Delete(Path.Combine(app, "child.log"));
            Child.Start(app, "OK", null, Bat("x.exe", ""));
            // The whole log is this one line: no caption and no Functions warning, so the refusal
            // ends the process before either.
            Assert.Equal("MESSAGE 只允许打开以下后缀文件:TXT,BAT,CMD\n", Child.Log(app));
        }

        [Fact]
        public void NewStartsAnotherInstance()
        {
            string app = Path.Combine(temp, "app");
            Directory.CreateDirectory(Path.Combine(app, "Functions"));
            Child.Start(app, "OK", "新建NToolStripButton_Click");
            // The New button's handler must produce a second caption, which only another instance
            // would write.
            Assert.True(Ui.Pump(() => Titles(app) == 2), Child.Log(app));
        }

        [Fact]
        public void OpenEditSaveAndSaveAsKeepGB2312AndTheTitle()
        {
            main = Ui.ShowMain();
            string file = Bat("一.bat", "echo 你好");
            // Ui.Run performs the action while the given handlers answer, in order, the dialogs it
            // opens; here the open dialog picks file.
            Ui.Run(() => Click("打开ToolStripMenuItem"), Ui.ChooseFile(file));
            Assert.Equal("echo 你好", Editor.Text);
            Assert.Equal(Title("一"), main.Text);

            // KeyDown is sent before the text changes, as a real key press would be. After the
            // edit the caption gains "*".
            Ui.Call(main, "ScintillaBAT_KeyDown", Editor, new KeyEventArgs(Keys.A));
            Editor.InsertText(Editor.TextLength, " 世界");
            Assert.Equal(Title("一*"), main.Text);
            // With a file already open, Save writes straight to it with no dialog and removes the
            // "*" from the caption.
            Click("保存SToolStripButton");
            Assert.Equal("echo 你好 世界", GB2312.GetString(File.ReadAllBytes(file)));
            Assert.Equal(Title("一"), main.Text);

            string other = Path.Combine(temp, "二.bat");
            // toolStripButton3 saves under a new name. The file dialog picks other, then a
            // confirmation box is answered OK, and the caption and target switch to 二.
            Ui.Run(() => Click("toolStripButton3"), Ui.ChooseFile(other), Ui.Reply(DialogResult.OK));
            Assert.Equal("成功创建\"" + other + "\"文件", Ui.Messages.Single());
            Assert.Equal("echo 你好 世界", GB2312.GetString(File.ReadAllBytes(other)));
            Assert.Equal(Title("二"), main.Text);

            // A file that another program holds cannot be opened: the script stays as it was.
            string locked = Bat("三.bat", "echo");
            // FileShare.None makes the program's read fail. The IOException comes out of Ui.Run,
            // and the lock is released when the using block ends.
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.Throws<IOException>(() => Ui.Run(() => Click("打开ToolStripMenuItem"), Ui.ChooseFile(locked)));
            Assert.Equal("echo 你好 世界", Editor.Text);
            // MAXPATH still holds the path of the last successful Save As, so the failed open
            // changed nothing.
            Assert.Equal(other, Ui.Get<string>(main, "MAXPATH"));
        }

        [Theory]
        [InlineData("echo", DialogResult.No, true, false)]
        [InlineData("echo", DialogResult.Cancel, true, true)]
        [InlineData("  ", DialogResult.Cancel, false, false)]
        public void ClosingAnUnsavedScriptAsksFirst(string text, DialogResult answer, bool asks, bool staysOpen)
        {
            main = Ui.ShowMain();
            Editor.Text = text;
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // The handler is called directly with its own args object so Cancel can be read
            // afterwards. The rows show: No closes without saving, Cancel keeps the window open,
            // and text of only spaces is never asked about.
            Ui.Run(() => Ui.Call(main, "FrmMain_FormClosing", main, closing), Ui.Reply(answer));
            Assert.Equal(asks, Ui.Messages.Contains("是否将更改保存到 未命名？"));
            Assert.Equal(staysOpen, closing.Cancel);
        }

        [Fact]
        public void ClosingAndAnsweringYesSavesFirst()
        {
            main = Ui.ShowMain();
            Editor.Text = "echo";
            string file = Path.Combine(temp, "a.bat");
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // Yes leads into Save As: the file dialog picks a.bat, then the success box is
            // answered OK, and only then does the close proceed.
            Ui.Run(() => Ui.Call(main, "FrmMain_FormClosing", main, closing), Ui.Reply(DialogResult.Yes), Ui.ChooseFile(file), Ui.Reply(DialogResult.OK));
            Assert.Equal("echo", File.ReadAllText(file));
            Assert.False(closing.Cancel);
        }

        [Fact]
        public void EditingCommandsWorkOnTheSelection()
        {
            main = Ui.ShowMain();
            // A script loaded while another control has the focus is not selected when the editor
            // gets it.
            Get<TabControl>("tabControl1").Focus();
            // Focus first went to the tab control, so receiving focus now must leave the caret at
            // 0 with nothing selected.
            Editor.Text = "echo a\nEcho b\nrem c";
            Assert.True(Editor.Focus());
            Assert.Equal(0, Editor.SelectionStart);
            Assert.Equal(0, Editor.SelectionLength);
            Click("全选ToolStripMenuItem1");
            Click("添加注释ToolStripMenuItem");
            // Adding a comment prefixes "rem " to every selected line, including a line that
            // already starts with rem.
            Assert.Equal("rem echo a\nrem Echo b\nrem c", Editor.Text);
            Click("消除注释ToolStripMenuItem");
            // Removing comments strips one leading "rem " per line, so "rem c" becomes "c".
            Assert.Equal("echo a\nEcho b\nc", Editor.Text);
            Click("撤销ToolStripMenuItem");
            // The Replace folds "rem echo a\nrem Echo b" back to the uncommented lines. Either
            // undo granularity therefore passes: undoing only the last step, or both.
            Assert.Equal("echo a\nEcho b\nrem c", Editor.Text.Replace("rem echo a\nrem Echo b", "echo a\nEcho b"));
            Click("还原ToolStripMenuItem");
            Assert.Equal("echo a\nEcho b\nc", Editor.Text);

            Editor.Select(9, 1);
            Click("toolStripButton9");
            Assert.Equal("echo a\nrem Echo b\nc", Editor.Text);
            Editor.Select(0, 4);
            Click("转换为大写ToolStripMenuItem");
            Editor.Select(11, 4);
            Click("转换为小写ToolStripMenuItem");
            Assert.Equal("ECHO a\nrem echo b\nc", Editor.Text);

            Editor.Select(0, 5);
            Click("剪切ToolStripMenuItem1");
            Editor.Select(Editor.TextLength, 0);
            // Pastes "ECHO " (the 5 characters cut) at the end, giving "a\nrem echo b\ncECHO ".
            Click("粘贴ToolStripMenuItem1");
            Assert.Equal("a\nrem echo b\ncECHO ", Editor.Text);
            Editor.Select(0, 2);
            // Removes the selected "a\n" without touching the clipboard.
            Click("删除ToolStripMenuItem");
            Assert.Equal("rem echo b\ncECHO ", Editor.Text);

            // A right click shows the program's menu: Mono's text box keeps no menu of its own.
            Assert.Same(Get<ContextMenuStrip>("contextMenuStrip1"), Editor.ContextMenuStrip);
            // The private context_menu field of Control is read by reflection; null means no
            // built-in menu competes with contextMenuStrip1.
            Assert.Null(typeof(Control).GetField("context_menu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Editor));

            // Exactly the lines selected, line breaks and all: line 2, then lines 2 and 3.
            Editor.Text = "1\r\n2\r\n3\r\nrem 4\r\n5";
            Editor.Select(3, 3);
            Click("添加注释ToolStripMenuItem");
            Assert.Equal("1\r\nrem 2\r\n3\r\nrem 4\r\n5", Editor.Text);
            Editor.Select(3, 10);
            Click("消除注释ToolStripMenuItem");
            Assert.Equal("1\r\n2\r\n3\r\nrem 4\r\n5", Editor.Text);

            // Find and replace opens again after its close box, and finds after select all.
            for (int i = 0; i < 2; i++)
            {
                Click("查找和替换ToolStripMenuItem");
                // Found by caption among open forms; Single fails if the previous pass left a
                // dialog behind.
                Form find = Application.OpenForms.Cast<Form>().Single(form => form.Text == "查找和替换");
                find.Controls.OfType<TextBox>().First().Text = "3";
                Click("全选ToolStripMenuItem1");
                find.Controls.OfType<Button>().Single(b => b.Text == "查找下一个").PerformClick();
                // "1\r\n2\r\n" is 6 characters, so the hit at 6 shows the search starts from the
                // beginning despite the select-all, not after it.
                Assert.Equal(6, Editor.SelectionStart);
                Assert.Equal("3", Editor.SelectedText);
                find.Close();
            }

            // 全选 with the caret at the end of a text that ends in a line break.
            Editor.Text = "1\r\n2\r\n";
            Editor.Select(Editor.TextLength, 0);
            Click("全选ToolStripMenuItem1");
            // The trailing line break must be part of the selection.
            Assert.Equal("1\r\n2\r\n", Editor.SelectedText);
        }

        [Fact]
        public void ALoneAtExpandsAndTheStatusBarAndLineNumberMarginFollow()
        {
            main = Ui.ShowMain();
            // A lone "@" is replaced by the template and updates the status labels.
            Editor.InsertText("@");
            Assert.Equal("@echo off\n\npause", Editor.Text);
            Assert.Equal("2", Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
            Assert.Equal("0", Get<ToolStripStatusLabel>("toolStripStatusLabel4").Text);
            Assert.Equal("16", Get<ToolStripStatusLabel>("toolStripStatusLabel6").Text);
            Assert.Equal(16, Editor.Margins[0].Width);
            Editor.InsertText(new string('\n', 7));
            // Three lines plus seven breaks make ten lines. The second digit widens the number
            // margin from 16 to 24.
            Assert.Equal(24, Editor.Margins[0].Width);
        }

        [Fact]
        public void BracketAndSyntaxCompletionFollowTheirMenuChecks()
        {
            main = Ui.ShowMain();
            // Fills the completion list directly, without waiting for the window's own start-up
            // path.
            Ui.Call(main, "FillUpAutoList");
            // Both completion options start unchecked, so "(" stays alone and "e" opens no list.
            Type('(');
            Assert.Equal("(", Editor.Text);
            Type('e');
            Assert.False(Editor.AutoComplete.IsActive);

            Editor.Text = "";
            // Each click toggles its menu check on.
            Click("括号对自动完成ToolStripMenuItem");
            Click("语法自动完成ToolStripMenuItem");
            Type('(');
            Assert.Equal("()", Editor.Text);
            Assert.Equal(1, Editor.CurrentPos);
            Editor.Text = "echo abxcd";
            // Offset 7 selects the "x" in "abxcd". Typing "(" replaces it with "()" and leaves the
            // caret at 8, between the brackets.
            Editor.Select(7, 1);
            Type('(');
            Assert.Equal("echo ab()cd", Editor.Text);
            Assert.Equal(8, Editor.CurrentPos);
            Type('e');
            Assert.True(Editor.AutoComplete.IsActive);
            // The suggestions also appear in a ListBox placed directly on the main window.
            Assert.Contains("echo", main.Controls.OfType<ListBox>().Single().Items.Cast<string>());
            // The list entries are joined and split on '+'. Assert.Subset requires these four
            // environment variables to be among the offered words.
            Assert.Subset(new HashSet<string>(string.Join("", Editor.AutoComplete.List).Split('+')),
                new HashSet<string> { "%allusersprofile%", "%logonserver%", "%processor_identifier%", "%processor_level%" });
        }

        [Fact]
        public void ViewSettingsAndAChosenColourComeBackAfterARestart()
        {
            main = Ui.ShowMain();
            int narrow = Editor.Width;
            // Hides the side tab control; the editor takes the freed width.
            Click("toolStripButton6");
            Assert.False(Get<TabControl>("tabControl1").Visible);
            Assert.True(Editor.Width > narrow);
            Click("行尾标识ToolStripMenuItem");
            Click("空格标识ToolStripMenuItem");
            Click("总在最前ToolStripMenuItem");
            Assert.True(Editor.EndOfLine.IsVisible);
            Assert.Equal(Color.Purple, Editor.Whitespace.ForeColor);
            Assert.True(main.TopMost);
            Color chosen = Color.Empty;
            Ui.Run(() => Click("颜色ToolStripMenuItem"), form =>
            {
                // A user clicks one of the dialog's basic colours, one that has no name, then OK.
                Control swatch = form.Controls.Cast<Control>().Single(c => c.GetType().Name == "BaseColorControl").Controls.Cast<Control>()
                    .First(c => !Ui.Get<Color>(c, "internalcolor").IsNamedColor);
                chosen = Ui.Get<Color>(swatch, "internalcolor");
                // The full press, release and click sequence is sent at (2,2), inside the swatch,
                // so the swatch reacts whichever event it handles.
                MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
                Ui.Call(swatch, "OnMouseDown", press);
                Ui.Call(swatch, "OnMouseUp", press);
                Ui.Call(swatch, "OnClick", EventArgs.Empty);
                Ui.Call(swatch, "OnMouseClick", press);
                form.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
            // Compared with ToArgb because Color equality also compares whether a colour is named.
            Assert.Equal(chosen.ToArgb(), Editor.BackColor.ToArgb());
            // Closing writes config.xml, which the new window below reads back.
            main.Close();

            main = Ui.ShowMain();
            // ReadXML runs under Ui.Run so any error box would be recorded; the record must stay
            // empty.
            Ui.Run(() => Ui.Call(main, "ReadXML"));
            Assert.Empty(Ui.Messages);
            Assert.Equal(chosen.ToArgb(), Editor.BackColor.ToArgb());
            Assert.False(Get<TabControl>("tabControl1").Visible);
            Assert.True(Editor.EndOfLine.IsVisible);
            Assert.Equal(Color.Purple, Editor.Whitespace.ForeColor);
            Assert.True(main.TopMost);
        }

        [Fact]
        public void ABrokenConfigIsReportedAndTheViewStillFollowsTheMenu()
        {
            // A config holding only a font element; reading it must report an error.
            File.WriteAllText(Path.Combine(Application.StartupPath, "config.xml"), "<System><选项><字体>Sans</字体></选项></System>");
            main = Ui.ShowMain();
            // Unchecked before reading, so the view after the failed read must still follow this
            // check and hide the side tabs.
            Get<ToolStripMenuItem>("侧边栏ToolStripMenuItem").Checked = false;
            Ui.Run(() => Ui.Call(main, "ReadXML"), Ui.Reply(DialogResult.OK));
            Assert.StartsWith("读取[Config]配置文件出错", Ui.Messages.Single());
            Assert.False(Get<TabControl>("tabControl1").Visible);
        }

        [Fact]
        public void FunctionLibraryMarksSearchesAndInsertsOnlyInstalledFunctions()
        {
            // The Functions folder sits beside the running test program, where the window looks.
            // It holds one installed script and is removed in finally so other tests see none.
            string functions = Path.Combine(Application.StartupPath, "Functions");
            Directory.CreateDirectory(functions);
            File.WriteAllText(Path.Combine(functions, "GetIP.CMD"), "@echo off");
            try
            {
                main = Ui.ShowMain();
                // Fills the lists; tab 1 and button2 show the function library in listView3.
                Ui.Call(main, "loadItems");
                Get<TabControl>("tabControl1").SelectedIndex = 1;
                Get<Button>("button2").PerformClick();
                ListView list = Get<ListView>("listView3");
                ListViewItem getIP = list.Items.Cast<ListViewItem>().Single(item => item.Text == "GetIP");
                // Installed functions have a white background. Item 0, which has no script, is
                // marked OrangeRed.
                Assert.Equal(Color.White, getIP.SubItems[0].BackColor);
                Assert.Equal(Color.OrangeRed, list.Items[0].SubItems[0].BackColor);
                Get<TextBox>("textBox4").Text = "get";
                // Typing "get" leaves one match, GetIP, counted in label2.
                Assert.Equal("1", Get<Label>("label2").Text);

                list.Items[0].Selected = true;
                // Double-clicking a function that is not installed only shows a message box,
                // answered OK.
                Ui.Run(() => Ui.Fire(main, "listView3_DoubleClick"), Ui.Reply(DialogResult.OK));
                Assert.StartsWith("该函数没有安装", Ui.Messages.Single());
                list.Items[0].Selected = false;
                getIP.Selected = true;
                Ui.Fire(main, "listView3_DoubleClick");
                // An installed function opens FrmFunction_Mini with a real sample rather than
                // "[NULL]".
                FrmFunction_Mini mini = Ui.Open<FrmFunction_Mini>();
                TextBox sample = Ui.Find<TextBox>(mini, "textBox4");
                string original = sample.Text;
                Assert.NotEqual("[NULL]", original);
                sample.Text = "changed";
                // button2 puts back the original sample after it was edited.
                Ui.Find<Button>(mini, "button2").PerformClick();
                Assert.Equal(original, sample.Text);
                // Ctrl+C in the sample box shows the note in label5.
                Ui.Call(mini, "textBox4_KeyDown", sample, new KeyEventArgs(Keys.Control | Keys.C));
                Assert.Equal("单纯的复制不会包含环境信息", Ui.Find<Label>(mini, "label5").Text);

                Ui.Find<Button>(mini, "button1").PerformClick();
                // button1 inserts a header line, a PATH line that puts the Functions folder first,
                // then the sample, and closes the small window.
                Assert.StartsWith("rem :::::函数体[GetIP]开始:::::\nPATH " + Application.StartupPath + "\\Functions\\;%PATH%\n" + original, Editor.Text);
                Assert.True(mini.IsDisposed);
            }
            finally
            {
                Directory.Delete(functions, true);
            }
        }

        [Fact]
        public void AssociationWritesAndRemovesTheEditVerbs()
        {
            string[] types = { "batfile", "cmdfile", "txtfile" };
            // Creates the shell keys the association writes beneath, so the test does not depend
            // on the machine already having them.
            foreach (string type in types) Registry.ClassesRoot.CreateSubKey(type + "\\shell").Close();
            try
            {
                main = new FrmMain();
                // The same menu item toggles: the first click writes the verbs, the second removes
                // them.
                Click("关联右键菜单ToolStripMenuItem");
                foreach (string type in types)
                    using (RegistryKey command = Registry.ClassesRoot.OpenSubKey(type + "\\shell\\用iBAT编辑\\command"))
                        Assert.Equal(Application.ExecutablePath + " \"%1\"", command.GetValue(""));
                Click("关联右键菜单ToolStripMenuItem");
                foreach (string type in types)
                    Assert.Null(Registry.ClassesRoot.OpenSubKey(type + "\\shell\\用iBAT编辑"));
            }
            finally
            {
                // Passing false means no exception if a key is already gone; every key created
                // above is removed.
                foreach (string type in types) Registry.ClassesRoot.DeleteSubKeyTree(type, false);
            }
        }

        [Fact]
        public void HintsShowInTheStatusBarUntilTheTimerPutsTheDefaultBack()
        {
            // The form is never shown; the hint and timer handlers work without a visible window.
            main = new FrmMain();
            // Moving over a menu item shows its hint, including the current script name, in the
            // BBS label.
            Ui.Call(Get<ToolStripMenuItem>("保存ToolStripMenuItem"), "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0));
            Assert.Equal("保存 [未命名]", Get<ToolStripStatusLabel>("BBS").Text);
            // The tick handler is fired directly instead of waiting for the timer to restore the
            // default text.
            Ui.Fire(main, "timer_CancelINFO_Tick");
            Assert.Equal("帮助/提示信息", Get<ToolStripStatusLabel>("BBS").Text);
        }
    }
}
