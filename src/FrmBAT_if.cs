/*
 * Builds one batch if line from the condition kind, the not and /i boxes, the operands and the
 * then and else commands; Missing returns a prompt for an empty first operand or then command.
 */
namespace iBAT
{
    public partial class FrmBAT_if : FrmBAT_Base
    {
        public FrmBAT_if(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            string not = checkBoxNot.Checked ? "not " : string.Empty;
            string condition;
            // Only index 1 reads textBoxB and checkBoxI; index 0 and any other index use the exist
            // form.
            switch (comboBoxType.SelectedIndex)
            {
                case 1: condition = (checkBoxI.Checked ? "/i " : string.Empty) + not + "\"" + textBoxA.Text + "\"==\"" + textBoxB.Text + "\""; break;
                case 2: condition = not + "errorlevel " + textBoxA.Text; break;
                case 3: condition = not + "defined " + textBoxA.Text; break;
                default: condition = not + "exist \"" + textBoxA.Text + "\""; break;
            }
            string line = "if " + condition + " (" + textBoxThen.Text + ")";
            // The else part is added only when its box has text.
            if (textBoxElse.Text != string.Empty) line += " else (" + textBoxElse.Text + ")";
            return line;
        }

        protected override string Missing()
        {
            if (textBoxA.Text == string.Empty) return "请输入条件";
            return textBoxThen.Text == string.Empty ? "请输入要执行的命令" : null;
        }
    }
}
