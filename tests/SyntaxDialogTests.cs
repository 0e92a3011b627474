/*
 * Tests the syntax dialogs derived from FrmBAT_Base, both reached through the main window's 语法
 * list and built on their own. OpenFromList reloads that list, selects one entry, fires its
 * double-click handler and takes the dialog that opened. Build creates a dialog with an unshown
 * FrmMain as owner, sets its controls by name and calls the private BuildLine, so each command
 * line the dialogs build is compared as text without touching an editor.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace iBAT.Tests
{
    public class SyntaxDialogTests
    {
        /// <summary>
        /// Must follow the order of listView1's entries. Other tests open index 2 (ping), 3 (set)
        /// and 8 (环境变量) by position.
        /// </summary>
        static readonly Type[] ListDialogs = { typeof(FrmBAT_pause), typeof(FrmBAT_start), typeof(FrmBAT_pingtime), typeof(FrmBAT_set),
            typeof(FrmBAT_logic), typeof(FrmBAT_if), typeof(FrmBAT_for), typeof(FrmBAT_choice), typeof(FrmBAT_环境变量) };

        /// <summary>Double-clicks the entry of the 语法 list and returns the dialog it opened.</summary>
        static FrmBAT_Base OpenFromList(FrmMain frm, int index)
        {
            // The list is reloaded each time, so the index always refers to a freshly filled list.
            Ui.Call(frm, "loadItems");
            ListView list = Ui.Get<ListView>(frm, "listView1");
            // Every other entry is deselected so the handler sees exactly one selection.
            foreach (ListViewItem item in list.Items) item.Selected = item.Index == index;
            Ui.Fire(frm, "listView1_DoubleClick");
            return Ui.Open<FrmBAT_Base>();
        }

        /// <summary>
        /// Presses 插入. Its handler is private to FrmBAT_Base, out of Ui.Fire's reach from the
        /// dialog's own type, so the button is clicked.
        /// </summary>
        static void Insert(FrmBAT_Base dialog)
        {
            Ui.Find<Button>(dialog, "buttonInsert").PerformClick();
        }

        [Fact]
        public void SetFromListInsertsIntoEditor()
        {
            using (FrmMain frm = Ui.ShowMain())
            {
                // Index 3 is FrmBAT_set in ListDialogs.
                FrmBAT_Base dialog = OpenFromList(frm, 3);
                Ui.Find<TextBox>(dialog, "textBoxName").Text = "n";
                Ui.Find<TextBox>(dialog, "textBoxValue").Text = "n+1";
                Ui.Find<RadioButton>(dialog, "radioArithmetic").Checked = true;
                Insert(dialog);
                // Insert adds the line plus Environment.NewLine to the empty editor, then the
                // dialog disposes itself.
                Assert.Equal("set /a n=n+1" + Environment.NewLine, Ui.Get<ScintillaNet.Scintilla>(frm, "ScintillaBAT").Text);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void EveryEntryOpensItsDialog()
        {
            using (FrmMain frm = Ui.ShowMain())
            {
                for (int i = 0; i < ListDialogs.Length; i++)
                {
                    FrmBAT_Base dialog = OpenFromList(frm, i);
                    Assert.IsType(ListDialogs[i], dialog);
                    // Each dialog is closed before the next entry opens, so only one is open at a
                    // time.
                    dialog.Close();
                }
                // The entry count must equal the length of ListDialogs, so no list entry goes
                // untested.
                Assert.Equal(ListDialogs.Length, Ui.Get<ListView>(frm, "listView1").Items.Count);
            }
        }

        [Fact]
        public void EmptyRequiredBoxIsRefused()
        {
            using (FrmMain frm = Ui.ShowMain())
            {
                // Index 8 is FrmBAT_环境变量; nothing is chosen in it.
                FrmBAT_Base dialog = OpenFromList(frm, 8);
                // Cleared after opening, so the assertion sees only what Insert reports.
                Ui.Messages.Clear();
                Ui.Run(() => Insert(dialog), Ui.Reply(DialogResult.OK));
                Assert.Equal(new[] { "请选择环境变量" }, Ui.Messages);
                Assert.Equal(string.Empty, Ui.Get<ScintillaNet.Scintilla>(frm, "ScintillaBAT").Text);
                // After the refusal the dialog stays open and the editor stays empty.
                Assert.False(dialog.IsDisposed);
                dialog.Close();
            }
        }

        /// <summary>
        /// The line a dialog builds after its options are set; each setting is "control=value"
        /// (text box text, check/radio 1 or 0, combo index, number). Lines are joined with \n.
        /// </summary>
        static string Build<T>(params string[] settings) where T : FrmBAT_Base
        {
            // The dialog's constructor takes the main form as its only argument; neither form is
            // shown.
            using (FrmMain frm = new FrmMain())
            using (T dialog = (T)Activator.CreateInstance(typeof(T), frm))
            {
                foreach (string setting in settings)
                {
                    // Split at the first '=' only, so a value may itself hold '='. For example,
                    // "textBoxA=md x" gives name textBoxA and value "md x".
                    string name = setting.Substring(0, setting.IndexOf('=')), value = setting.Substring(name.Length + 1);
                    Control control = Ui.Find<Control>(dialog, name);
                    // ButtonBase covers both check boxes and radio buttons. Checked is set by
                    // reflection because ButtonBase itself declares no Checked property.
                    if (control is ButtonBase) control.GetType().GetProperty("Checked").SetValue(control, value == "1");
                    else if (control is ComboBox) ((ComboBox)control).SelectedIndex = int.Parse(value);
                    else if (control is NumericUpDown) ((NumericUpDown)control).Value = int.Parse(value);
                    else control.Text = value;
                }
                // Environment.NewLine becomes \n, so expected multi-line results read the same on
                // any platform.
                return ((string)Ui.Call(dialog, "BuildLine")).Replace(Environment.NewLine, "\n");
            }
        }

        [Theory]
        [InlineData("", "0", "pause")]
        [InlineData("按任意键继续...", "1", "echo 按任意键继续...\npause>nul")]
        public void PauseLine(string message, string hide, string expected)
        {
            Assert.Equal(expected, Build<FrmBAT_pause>("textBoxMessage=" + message, "checkBoxHide=" + hide));
        }

        [Theory]
        [InlineData("", "0", "radioNormal", "start \"\" \"notepad.exe\"")]
        [InlineData("记事本", "1", "radioMin", "start \"记事本\" /wait /min \"notepad.exe\"")]
        [InlineData("", "0", "radioMax", "start \"\" /max \"notepad.exe\"")]
        public void StartLine(string title, string wait, string window, string expected)
        {
            // Only the named radio button is set. The title is always written in quotes, even when
            // empty.
            Assert.Equal(expected, Build<FrmBAT_start>("textBoxTarget=notepad.exe", "textBoxTitle=" + title, "checkBoxWait=" + wait, window + "=1"));
        }

        [Fact]
        public void PingTakesANumberTypedDigitByDigit_AndTheLinePushedDownIsRedrawn()
        {
            using (FrmMain frm = Ui.ShowMain())
            {
                ScintillaNet.Scintilla editor = Ui.Get<ScintillaNet.Scintilla>(frm, "ScintillaBAT");
                editor.Text = "pause";
                editor.Select(0, 0);
                FrmBAT_Base dialog = OpenFromList(frm, 2);
                // A user types 10: the up-down's own text box changes at each digit.
                TextBox box = Ui.Find<NumericUpDown>(dialog, "numericUpDownSeconds").Controls.OfType<TextBox>().Single();
                box.Text = "1";
                box.Text = "10";
                Rectangle redrawn = Rectangle.Empty;
                // Collects every area repainted during Insert. Since "pause" is pushed down a
                // line, the union must cover the whole client area.
                editor.Invalidated += (sender, e) => redrawn = Rectangle.Union(redrawn, e.InvalidRect);
                Insert(dialog);
                Assert.Equal("ping -n 11 127.0.0.1>nul" + Environment.NewLine + "pause", editor.Text);
                Assert.Equal(editor.ClientRectangle, redrawn);
            }
        }

        [Theory]
        [InlineData("radioPlain", "abc", "set n=abc")]
        [InlineData("radioPrompt", "请输入:", "set /p n=请输入:")]
        [InlineData("radioArithmetic", "n+1", "set /a n=n+1")]
        public void SetModes(string mode, string value, string expected)
        {
            Assert.Equal(expected, Build<FrmBAT_set>("textBoxName=n", "textBoxValue=" + value, mode + "=1"));
        }

        [Fact]
        public void LogicJoinsWithChosenOperator()
        {
            // Combo index 2 gives the "||" operator.
            Assert.Equal("md x || echo fail", Build<FrmBAT_logic>("textBoxA=md x", "textBoxB=echo fail", "comboBoxOperator=2"));
        }

        [Theory]
        [InlineData("0", "0", "0", "a.txt", "", "echo none", "if exist \"a.txt\" (del \"a.txt\") else (echo none)")]
        [InlineData("1", "1", "1", "%x%", "y", "", "if /i not \"%x%\"==\"y\" (del \"a.txt\")")]
        [InlineData("2", "0", "1", "1", "", "", "if errorlevel 1 (del \"a.txt\")")]
        [InlineData("3", "1", "0", "x", "", "", "if not defined x (del \"a.txt\")")]
        public void IfConditions(string type, string not, string ignoreCase, string a, string b, string otherwise, string expected)
        {
            // The rows show type 0 as exist, 1 as string compare, 2 as errorlevel and 3 as
            // defined. An else part is added only when textBoxElse has text.
            Assert.Equal(expected, Build<FrmBAT_if>("comboBoxType=" + type, "checkBoxNot=" + not, "checkBoxI=" + ignoreCase,
                "textBoxA=" + a, "textBoxB=" + b, "textBoxThen=del \"a.txt\"", "textBoxElse=" + otherwise));
        }

        [Theory]
        [InlineData("0", "*.txt", "for %%i in (*.txt) do echo %%i")]
        [InlineData("3", "1,1,10", "for /l %%i in (1,1,10) do echo %%i")]
        public void ForTypes(string type, string set, string expected)
        {
            // Type 0 gives a plain for and type 3 gives /l.
            Assert.Equal(expected, Build<FrmBAT_for>("comboBoxType=" + type, "textBoxSet=" + set, "textBoxCommand=echo %%i"));
        }

        [Theory]
        [InlineData("继续?", "choice /c YN /m \"继续?\"\nif errorlevel 2 goto N\nif errorlevel 1 goto Y")]
        [InlineData("", "choice /c YN\nif errorlevel 2 goto N\nif errorlevel 1 goto Y")]
        public void ChoiceTestsHighestFirst(string message, string expected)
        {
            // errorlevel n matches n or above, so the highest choice is tested first. /m and the
            // message appear only when the message is non-empty.
            Assert.Equal(expected, Build<FrmBAT_choice>("textBoxChoices=YN", "textBoxMessage=" + message));
        }
    }
}
