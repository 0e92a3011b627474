/*
 * Opens each dialog through the FrmMain handler its menu calls. It checks what reaches the editor,
 * codes.xml, the disk, the message boxes or cmd.exe. Each instance gets its own random temp
 * folder, points main.CodesXML into it and clears the recorded messages. Dispose deletes that
 * folder and the form. Tests that drive a dialog pass callbacks that act on the open form, usually
 * built by Fill, which sets text boxes by name and clicks a button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScintillaNet;
using Xunit;

namespace iBAT.Tests
{
    /// <summary>
    /// The dialogs the main window opens, each through the FrmMain handler its menu item calls:
    /// insert menu, safety log, pack, local snippets, bug report, about box.
    /// </summary>
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// A random folder per instance keeps tests from sharing codes.xml or packed files.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly FrmMain main = new FrmMain();

        public DialogTests()
        {
            Directory.CreateDirectory(temp);
            // Snippet tests therefore read and write codes.xml only inside the temp folder.
            main.CodesXML = Path.Combine(temp, "codes.xml");
            Ui.Messages.Clear();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(temp, true);
        }

        string Editor { get { return Ui.Get<Scintilla>(main, "ScintillaBAT").Text; } }

        ListView Snippets
        {
            get
            {
                ListView list = Ui.Get<ListView>(main, "listView4");
                // Mono counts a list's selected items only once the list has its window.
                IntPtr handle = list.Handle;
                return list;
            }
        }

        /// <summary>Fills the named boxes ("textBox1=x;textBox2=y") and clicks the button.</summary>
        static Action<Form> Fill(string boxes, string button = "button1")
        {
            return form =>
            {
                // Boxes are filled in the order given, all before the button is clicked.
                foreach (string[] box in boxes.Split(';').Select(b => b.Split('=')))
                    Ui.Find<TextBox>(form, box[0]).Text = box[1];
                Ui.Find<Button>(form, button).PerformClick();
            };
        }

        // The insert menu's dialogs put their text into the editor.
        [Fact]
        public void RepeatedCharactersAreInserted()
        {
            // -* repeated 3 times gives -*-*-*, with no newline added.
            Ui.Run(() => Ui.Fire(main, "n个重复字符ToolStripMenuItem_Click"), Fill("textBox1=-*;textBox2=3"));
            Assert.Equal("-*-*-*", Editor);
        }

        /// <summary>
        /// Values run from start toward end by step, with end included when it is reached: 1 to 5
        /// by 2 gives 1, 3, 5, and a step of -3 counts down 10, 7, 4. Near int.MaxValue, 2147483646
        /// plus 5 would overflow, yet a single line is expected. Each line is the prefix, the
        /// number and the suffix.
        /// </summary>
        [Theory]
        [InlineData("1", "5", "2", "echo 1.|echo 3.|echo 5.|")]
        [InlineData("10", "4", "-3", "echo 10.|echo 7.|echo 4.|")]
        [InlineData("2147483646", "2147483647", "5", "echo 2147483646.|")]
        public void SequenceIsInsertedOneItemALine(string start, string end, string step, string lines)
        {
            Ui.Run(() => Ui.Fire(main, "连续递增序列ToolStripMenuItem_Click"),
                Fill("textBox1=" + start + ";textBox2=" + end + ";textBox3=" + step + ";textBox4=echo ;textBox5=."));
            Assert.Equal(lines.Replace("|", Environment.NewLine), Editor);
        }

        /// <summary>
        /// A count that is not a positive integer, or a start or step that is not an integer or is
        /// zero, is refused with a message, and nothing is inserted.
        /// </summary>
        [Theory]
        [InlineData("n个重复字符ToolStripMenuItem_Click", "textBox1=x;textBox2=abc", "次数必须是正整数")]
        [InlineData("n个重复字符ToolStripMenuItem_Click", "textBox1=x;textBox2=0", "次数必须是正整数")]
        [InlineData("连续递增序列ToolStripMenuItem_Click", "textBox1=a", "起始、结束和步长必须是整数，步长不能为0")]
        [InlineData("连续递增序列ToolStripMenuItem_Click", "textBox3=0", "起始、结束和步长必须是整数，步长不能为0")]
        public void InsertDialogRefusesBadNumbers(string handler, string boxes, string message)
        {
            Ui.Run(() => Ui.Fire(main, handler), form =>
            {
                Ui.Run(() => Fill(boxes)(form), Ui.Reply(DialogResult.OK));
                // After the refusal the callback closes the dialog itself.
                form.Close();
            });
            Assert.Equal(new[] { message }, Ui.Messages);
            Assert.Equal("", Editor);
        }

        // 查看安全日志 shows the one FrmSafe; its lines are time-stamped; closing hides it
        // and the menu shows the same log again.
        [Fact]
        public void SafetyLogHidesOnCloseAndShowsAgain()
        {
            Ui.Fire(main, "查看安全日志ToolStripMenuItem_Click");
            FrmSafe safe = Ui.Open<FrmSafe>();
            Assert.True(safe.Visible);
            // WriteInfo prefixes the text with a bracketed yyyy-MM-dd HH:mm:ss stamp, as the
            // pattern below checks.
            safe.WriteInfo("[触发]一旦超过10全部关闭[42]");
            safe.Close();
            Assert.False(safe.Visible);
            // Close only hides the form, so the same instance comes back on the next menu click.
            Assert.False(safe.IsDisposed);

            Ui.Fire(main, "查看安全日志ToolStripMenuItem_Click");
            Assert.Same(safe, Ui.Open<FrmSafe>());
            Assert.True(safe.Visible);
            Assert.Matches(@"^\[\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\] \[触发\]一旦超过10全部关闭\[42\]\r?\n$", Ui.Find<TextBox>(safe, "textBox1").Text);
            safe.Dispose();
        }

        // 打包代码 saves the script, takes the folder chosen in the folder dialog, pre-checks
        // the functions named in brackets, and copies the script and the checked functions there,
        // reporting the missing ones.
        [Fact]
        public void PackCopiesScriptAndCheckedFunctions()
        {
            // Functions are looked up as <name>.CMD in the Functions folder under the startup
            // folder. That folder is removed afterwards only if this test made it.
            string functions = Path.Combine(Application.StartupPath, "Functions");
            bool made = !Directory.Exists(functions);
            Directory.CreateDirectory(functions);
            string getIP = Path.Combine(functions, "GetIP.CMD");
            File.WriteAllText(getIP, ":GetIP");
            string target = Directory.CreateDirectory(Path.Combine(temp, "out")).FullName;
            string[] checkedNames = null;
            try
            {
                Ui.Call(main, "loadItems");
                // Only names in square brackets are picked, GetIP and GetOS. The bare call
                // :GetDate is not.
                Ui.Get<Scintilla>(main, "ScintillaBAT").Text = "call :GetIP [GetIP]\r\ncall :GetOS [GetOS]\r\ncall :GetDate";
                // MAXPATH makes the script count as saved to temp/a.bat, which is the file the
                // pack copies.
                Ui.Set(main, "MAXPATH", Path.Combine(temp, "a.bat"));
                Ui.Run(() => Ui.Fire(main, "打包代码ToolStripMenuItem_Click"), form =>
                {
                    // The first callback answers the folder dialog: it sets the path and clicks
                    // OK. The second records the pre-checked names and confirms, taking the report
                    // message with OK.
                    FolderBrowserDialog dialog = Ui.Get<FolderBrowserDialog>(form, "owner");
                    dialog.SelectedPath = target;
                    Ui.Get<Button>(dialog, "okButton").PerformClick();
                }, form =>
                {
                    checkedNames = ((FrmPackUp)form).checkedListBox1.CheckedItems.Cast<string>().ToArray();
                    Ui.Run(() => Ui.Find<Button>(form, "button1").PerformClick(), Ui.Reply(DialogResult.OK));
                });
            }
            finally
            {
                File.Delete(getIP);
                if (made) Directory.Delete(functions);
            }
            Assert.Equal(new[] { "GetIP", "GetOS" }, checkedNames);
            string nl = Environment.NewLine;
            // The report lists the copied files, then the checked functions the library lacks;
            // GetOS.CMD has no file.
            Assert.Equal(new[] { "已复制到 " + target + "：" + nl + "a.bat" + nl + "GetIP.CMD" + nl + "函数库中缺少：" + nl + "GetOS.CMD" + nl }, Ui.Messages);
            Assert.Equal(File.ReadAllBytes(Path.Combine(temp, "a.bat")), File.ReadAllBytes(Path.Combine(target, "a.bat")));
            Assert.Equal(":GetIP", File.ReadAllText(Path.Combine(target, "GetIP.CMD")));
        }

        [Fact]
        public void PackIntoTheScriptsOwnFolderKeepsTheScript()
        {
            string script = Path.Combine(temp, "a.bat");
            File.WriteAllText(script, "echo 1");
            // PATH is the folder to pack into and BatPATH the script. Here both point at the same
            // folder, and the script's content must survive unchanged.
            using (FrmPackUp pack = new FrmPackUp { PATH = temp, BatPATH = script })
            {
                pack.Show();
                Ui.Run(() => Ui.Find<Button>(pack, "button1").PerformClick(), Ui.Reply(DialogResult.OK));
            }
            Assert.Equal("echo 1", File.ReadAllText(script));
        }

        /// <summary>The snippets codes.xml holds, as a new main window reads them.</summary>
        static string[] ReadBack(string xml)
        {
            // A second FrmMain reads the file through ReadCodeBaseXML, so the check covers the XML
            // that was written, not the first form's list.
            using (FrmMain other = new FrmMain())
            {
                other.CodesXML = xml;
                Ui.Call(other, "ReadCodeBaseXML");
                // Each row reads as name=code, taken from the first two columns.
                return Ui.Get<ListView>(other, "listView4").Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
            }
        }

        // Add, edit and delete go through FrmCodeBase and rewrite codes.xml at once.
        [Fact]
        public void SnippetsAddEditDeleteAreSavedAtOnce()
        {
            Ui.Run(() => Ui.Fire(main, "添加ToolStripMenuItem_Click"), Fill("textBox1=问候;textBox2=echo hi"));
            Assert.Equal(new[] { "问候=echo hi" }, ReadBack(main.CodesXML));

            Snippets.Items[0].Selected = true;
            Ui.Run(() => Ui.Fire(main, "编辑ToolStripMenuItem1_Click"), Fill("textBox1=hello;textBox2=echo 2"));
            Assert.Equal(new[] { "hello=echo 2" }, ReadBack(main.CodesXML));

            Snippets.Items[0].Selected = true;
            // Edit and delete act on the selected row, and the delete confirmation is answered
            // Yes.
            Ui.Run(() => Ui.Fire(main, "删除ToolStripMenuItem2_Click"), Ui.Reply(DialogResult.Yes));
            Assert.Empty(ReadBack(main.CodesXML));
        }

        // "a:b" passes XmlConvert.VerifyName, but codes.xml written with it cannot be read back.
        [Theory]
        [InlineData("", "名称和代码都不能为空")]
        [InlineData("a:b", "名称不能含空格或符号，也不能以数字开头")]
        public void SnippetWithUnusableNameIsRefused(string name, string message)
        {
            Ui.Run(() => Ui.Fire(main, "添加ToolStripMenuItem_Click"), form =>
            {
                Ui.Run(() => Fill("textBox1=" + name + ";textBox2=echo hi")(form), Ui.Reply(DialogResult.OK));
                // button2 is clicked after the refusal to leave the dialog.
                Ui.Find<Button>(form, "button2").PerformClick();
            });
            Assert.Equal(new[] { message }, Ui.Messages);
            Assert.Empty(Snippets.Items);
            // A refused snippet writes no codes.xml at all.
            Assert.False(File.Exists(main.CodesXML));
        }

        [Fact]
        public void PreviewShowsSnippetAndInsertsIt()
        {
            // The row is added directly, with the name in the first column and the code in the
            // second.
            Snippets.Items.Add("hello").SubItems.Add("echo hi");
            Snippets.Items[0].Selected = true;
            Ui.Fire(main, "预览窗口ToolStripMenuItem1_Click");
            using (PreviewForm preview = Ui.Open<PreviewForm>())
            {
                // The preview window is titled with the snippet's name and shows its code. Its 插入
                // button puts the code into the editor.
                Assert.Equal("hello", preview.Text);
                Assert.Equal("echo hi", preview.textBox1.Text);
                Ui.Find<Button>(preview, "button1").PerformClick();
            }
            Assert.Equal("echo hi", Editor);
        }

        // 提交BUG hands "cmd.exe /c start mailto:..." on with the fields escaped and the
        // & written ^& for cmd; an empty description is refused first.
        [Fact]
        public void BugReportHandsEscapedMailtoToCmd()
        {
            string log = Path.Combine(temp, "args");
            // A shell script named cmd.exe, put first on PATH, appends each argument it receives
            // to log on a line of its own.
            File.WriteAllText(Path.Combine(temp, "cmd.exe"), "#!/bin/sh\nprintf '%s\\n' \"$@\" >> '" + log + "'\n");
            // rwxr-xr-x, in the Unix mode bits Mono reads from the high word
            File.SetAttributes(Path.Combine(temp, "cmd.exe"), (FileAttributes)unchecked((int)0x80000000 | (0x1ED << 16)));
            string path = Environment.GetEnvironmentVariable("PATH");
            // ':' is the Unix PATH separator, and PATH is restored in the finally.
            Environment.SetEnvironmentVariable("PATH", temp + ":" + path);
            try
            {
                Ui.Run(() => Ui.Fire(main, "提交BUGToolStripMenuItem_Click"), form =>
                {
                    // The first fill leaves the description empty, which is refused. The second
                    // fills only textBox3 and sends.
                    Ui.Run(() => Fill("textBox1=qq 10000;textBox2=A & B")(form), Ui.Reply(DialogResult.OK));
                    Fill("textBox3=100% 崩溃")(form);
                });
                // The report has gone out once the log holds the argument containing body.
                Assert.True(Ui.Pump(() => File.Exists(log) && File.ReadAllText(log).Contains("body")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(new[] { "请填写问题描述" }, Ui.Messages);
            // Fields are percent-encoded: space is %20, & is %26, % is %25 and the line break is
            // %0D%0A. The & joining subject and body is written ^& so cmd does not split the
            // command there.
            Assert.Equal(new[] { "/c", "start", "mailto:ibat@welsario.com?subject=A%20%26%20B^&body=%E8%81%94%E7%B3%BB%E6%96%B9%E5%BC%8F%EF%BC%9Aqq%2010000%0D%0A100%25%20%E5%B4%A9%E6%BA%83" },
                File.ReadAllLines(log));
        }

        // 关于iBAT opens FrmAbout modally with the assembly's version; OK closes it.
        [Fact]
        public void AboutShowsVersionAndOkCloses()
        {
            string version = null;
            // The about box is modal, so the callback reads the version label and clicks OK to let
            // the handler return.
            Ui.Run(() => Ui.Fire(main, "关于iBATToolStripMenuItem_Click"), form =>
            {
                version = Ui.Find<Label>(form, "label2").Text;
                Ui.Find<Button>(form, "button1").PerformClick();
            });
            Assert.Equal("版本 2.3.0.0", version);
            // After OK, no FrmAbout is found open.
            Assert.Null(Ui.Open<FrmAbout>());
        }
    }
}
