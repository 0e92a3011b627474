/*
 * Turns the form's check boxes and two file boxes into one fc line, and Missing returns a message
 * until both boxes hold text.
 */
namespace iBAT
{
    /// <summary>
    /// fc: switches, then both files, e.g. fc /c "a.txt" "b.txt".
    /// </summary>
    public partial class FrmBAT_FC : FrmBAT_Base
    {
        public FrmBAT_FC(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // Switches always come out in /b, /c, /n order.
            return "fc" + (checkBoxB.Checked ? " /b" : "") + (checkBoxC.Checked ? " /c" : "") + (checkBoxN.Checked ? " /n" : "") + " \"" + textBoxFile1.Text + "\" \"" + textBoxFile2.Text + "\"";
        }

        protected override string Missing()
        {
            // A box holding only spaces counts as filled.
            return textBoxFile1.Text == "" || textBoxFile2.Text == "" ? "请输入两个文件名" : null;
        }
    }
}
