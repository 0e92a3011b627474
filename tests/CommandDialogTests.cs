/*
 * Checks the command dialogs opened from FrmMain's command list. Each FrmBAT_<name> form is
 * created by reflection with the main form as its argument, its controls are set by name, and its
 * BuildLine result is compared with the expected command line. Other tests cover the list itself:
 * a double-click opens one dialog per item, and a keyword highlights matching items and counts
 * them. They also check that a refused line leaves the editor empty and the dialog open.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace iBAT.Tests
{
    /// <summary>
    /// The command dialogs of the 命令 list: each builds its line from its options.
    /// </summary>
    public class CommandDialogTests
    {
        /// <summary>
        /// Builds the line of FrmBAT_&lt;dialog&gt; after the settings "control=value;..." (a check
        /// box or radio button named alone is checked; a combo box takes the item starting so).
        /// </summary>
        static string Line(string dialog, string settings)
        {
            // The dialog's constructor takes the main form, and both forms are disposed once the
            // line is built.
            using (FrmMain frm = new FrmMain())
            using (Form form = (Form)Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("iBAT.FrmBAT_" + dialog), frm))
            {
                // RemoveEmptyEntries makes an empty settings string set nothing, so the dialog's
                // defaults are used.
                foreach (string setting in settings.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    // A setting without '=' gives a single element, which only the check box and
                    // radio button branches accept, since the others read pair[1].
                    string[] pair = setting.Split('=');
                    Control control = Ui.Find<Control>(form, pair[0]);
                    if (control is CheckBox) ((CheckBox)control).Checked = true;
                    else if (control is RadioButton) ((RadioButton)control).Checked = true;
                    else if (control is ComboBox) ((ComboBox)control).SelectedIndex = ((ComboBox)control).FindString(pair[1]);
                    else if (control is NumericUpDown) ((NumericUpDown)control).Value = decimal.Parse(pair[1]);
                    else if (control is DateTimePicker) ((DateTimePicker)control).Value = DateTime.Parse(pair[1], CultureInfo.InvariantCulture);
                    else control.Text = pair[1];
                }
                // BuildLine is called directly, so neither the preview box nor the insert button
                // is involved.
                return (string)Ui.Call(form, "BuildLine");
            }
        }

        static ListView LoadedList(FrmMain frm)
        {
            // loadItems fills listView2 with one row per command.
            Ui.Call(frm, "loadItems");
            ListView list = Ui.Get<ListView>(frm, "listView2");
            // Mono counts a list's selected items only once the list has its window.
            IntPtr handle = list.Handle;
            return list;
        }

        [Fact]
        public void DoubleClickedCommandInsertsItsLine()
        {
            using (FrmMain frm = new FrmMain())
            {
                // Selecting RMDIR and double-clicking opens its dialog, whose preview follows the
                // options: folder C:\x with /s gives rd /s "C:\x".
                LoadedList(frm).Items.Cast<ListViewItem>().First(item => item.Text == "RMDIR").Selected = true;
                Ui.Fire(frm, "listView2_DoubleClick");
                FrmBAT_RMDIR dialog = Ui.Open<FrmBAT_RMDIR>();
                Ui.Find<TextBox>(dialog, "textBoxFolder").Text = @"C:\x";
                Ui.Find<CheckBox>(dialog, "checkBoxS").Checked = true;
                Assert.Equal("rd /s \"C:\\x\"", Ui.Find<TextBox>(dialog, "textBoxPreview").Text);
                Ui.Find<Button>(dialog, "buttonInsert").PerformClick();
                // Insert appends the line plus a newline to the editor and disposes the dialog.
                Assert.Equal("rd /s \"C:\\x\"" + Environment.NewLine, Ui.Get<ScintillaNet.Scintilla>(frm, "ScintillaBAT").Text);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void EveryCommandOpensItsOwnDialog()
        {
            using (FrmMain frm = new FrmMain())
            {
                // Each item's text must name its dialog class as FrmBAT_<text>. The item is
                // deselected afterwards so the next double-click sees a single selection.
                foreach (ListViewItem item in LoadedList(frm).Items)
                {
                    item.Selected = true;
                    Ui.Fire(frm, "listView2_DoubleClick");
                    // The newest open form is taken to be the one this double-click opened.
                    Form dialog = Application.OpenForms.Cast<Form>().Last();
                    Assert.Equal("FrmBAT_" + item.Text, dialog.GetType().Name);
                    dialog.Close();
                    item.Selected = false;
                }
            }
        }

        [Fact]
        public void KeywordHighlightsAndCountsMatchingCommands()
        {
            using (FrmMain frm = new FrmMain())
            {
                ListView list = LoadedList(frm);
                Ui.Get<TextBox>(frm, "textBox2").Text = "dir";
                Ui.Fire(frm, "textBox2_TextChanged");
                // Matching is by substring and ignores case: "dir" hits DIR, MKDIR and RMDIR,
                // which turn YellowGreen, and label1 counts 3.
                Assert.Equal(new[] { "DIR", "MKDIR", "RMDIR" }, list.Items.Cast<ListViewItem>().Where(i => i.BackColor == Color.YellowGreen).Select(i => i.Text));
                Assert.Equal("3", Ui.Get<Label>(frm, "label1").Text);
                // An empty keyword resets every item to white and the count to 0.
                Ui.Get<TextBox>(frm, "textBox2").Text = "";
                Ui.Fire(frm, "textBox2_TextChanged");
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.Equal(Color.White, i.BackColor));
                Assert.Equal("0", Ui.Get<Label>(frm, "label1").Text);
            }
        }

        [Theory]
        [InlineData("MKDIR", "请输入文件夹")]
        [InlineData("COLOR", "背景色和前景色不能相同")]
        public void RefusedLineIsNotInserted(string dialog, string message)
        {
            using (FrmMain frm = new FrmMain())
            using (Form form = (Form)Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("iBAT.FrmBAT_" + dialog), frm))
            {
                // The background stays at its default 0, as the color 0A example shows. Picking
                // the first foreground item makes the two colours equal.
                if (dialog == "COLOR") Ui.Find<ComboBox>(form, "comboBoxFore").SelectedIndex = 0;
                form.Show();
                // Messages are cleared so that only this click's message is counted.
                Ui.Messages.Clear();
                // 插入's handler is private to FrmBAT_Base, out of Ui.Fire's reach, so the button is clicked.
                Ui.Run(() => Ui.Find<Button>(form, "buttonInsert").PerformClick(), Ui.Reply(DialogResult.OK));
                // The single message is the refusal: nothing reaches the editor and the dialog
                // stays open.
                Assert.Equal(new[] { message }, Ui.Messages);
                Assert.Equal("", Ui.Get<ScintillaNet.Scintilla>(frm, "ScintillaBAT").Text);
                Assert.False(form.IsDisposed);
            }
        }

        /// <summary>
        /// Options come out in each dialog's fixed order, not the order they were set: ATTRIB sets
        /// -r before +h yet writes +h -r. Defaults fill the rest, such as FORMAT's /fs:NTFS,
        /// SHUTDOWN's -s -t 60 and SC config's start= auto.
        /// </summary>
        [Theory]
        [InlineData("ATTRIB", "textBoxFile=a.txt;comboBoxR=-r;comboBoxH=+h", "attrib +h -r \"a.txt\"")]
        [InlineData("COLOR", "comboBoxFore=A", "color 0A")]
        [InlineData("DATE", "", "date /t")]
        [InlineData("DEL", "textBoxFile=*.tmp;checkBoxF;checkBoxQ", "del /f /q \"*.tmp\"")]
        [InlineData("DIR", "textBoxPath=C:\\x;checkBoxS;checkBoxB", "dir /s /b \"C:\\x\"")]
        [InlineData("FC", "textBoxFile1=a.txt;textBoxFile2=b.txt;checkBoxC", "fc /c \"a.txt\" \"b.txt\"")]
        [InlineData("FINDSTR", "textBoxText=abc;textBoxFile=*.txt;checkBoxI;checkBoxN", "findstr /i /n \"abc\" \"*.txt\"")]
        [InlineData("FORMAT", "textBoxDrive=D:;checkBoxQ;textBoxLabel=DATA", "format D: /fs:NTFS /q /v:DATA")]
        [InlineData("MOVE", "textBoxSource=a;textBoxTarget=b;checkBoxY", "move /y \"a\" \"b\"")]
        [InlineData("MKDIR", "textBoxFolder=C:\\x\\y", "md \"C:\\x\\y\"")]
        [InlineData("RMDIR", "textBoxFolder=C:\\x;checkBoxS;checkBoxQ", "rd /s /q \"C:\\x\"")]
        [InlineData("RENAME", "textBoxFile=a.txt;textBoxName=b.txt", "ren \"a.txt\" \"b.txt\"")]
        [InlineData("SC", "textBoxService=w32time;comboBoxAction=config", "sc config \"w32time\" start= auto")]
        [InlineData("SHUTDOWN", "textBoxComment=bye", "shutdown -s -t 60 -c \"bye\"")]
        [InlineData("TASKKILL", "textBoxTarget=notepad.exe;checkBoxF", "taskkill /f /im \"notepad.exe\"")]
        [InlineData("TIME", "", "time /t")]
        [InlineData("XCOPY", "textBoxSource=a;textBoxTarget=b;checkBoxE;checkBoxY;checkBoxI", "xcopy \"a\" \"b\" /e /y /i")]
        public void EachDialogBuildsTheTableExample(string dialog, string settings, string line)
        {
            Assert.Equal(line, Line(dialog, settings));
        }

        /// <summary>
        /// -a cancels, so it drops the comment and -f. -l drops the timeout and comment but keeps
        /// -f. -r with 0 seconds still writes -t 0.
        /// </summary>
        [Theory]
        [InlineData("comboBoxMode=-a;textBoxComment=bye;checkBoxF", "shutdown -a")]
        [InlineData("comboBoxMode=-l;textBoxComment=bye;checkBoxF", "shutdown -l -f")]
        [InlineData("comboBoxMode=-r;numericUpDownSeconds=0;checkBoxF", "shutdown -r -t 0 -f")]
        public void ShutdownModes(string settings, string line)
        {
            Assert.Equal(line, Line("SHUTDOWN", settings));
        }

        /// <summary>
        /// SC stop ignores the start type, and DIR with nothing set is bare. TASKKILL by PID writes
        /// the number unquoted after /t. DATE and TIME in set mode write only the date or the time
        /// part of the picker.
        /// </summary>
        [Theory]
        [InlineData("SC", "textBoxService=w32time;comboBoxAction=stop;comboBoxType=disabled", "sc stop \"w32time\"")]
        [InlineData("DIR", "", "dir")]
        [InlineData("FORMAT", "textBoxDrive=E:;comboBoxFS=FAT32", "format E: /fs:FAT32")]
        [InlineData("TASKKILL", "radioButtonPid;textBoxTarget=1234;checkBoxT", "taskkill /t /pid 1234")]
        [InlineData("DATE", "radioButtonSet;dateTimePicker=2024-05-01", "date 2024-05-01")]
        [InlineData("TIME", "radioButtonSet;dateTimePicker=2024-05-01 13:05:07", "time 13:05:07")]
        public void OtherBranches(string dialog, string settings, string line)
        {
            Assert.Equal(line, Line(dialog, settings));
        }
    }
}
