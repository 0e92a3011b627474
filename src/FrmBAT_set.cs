/*
 * Builds a batch set statement from the dialog and refuses an empty variable name.
 */
namespace iBAT
{
    public partial class FrmBAT_set : FrmBAT_Base
    {
        public FrmBAT_set(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // Neither switch checked yields plain assignment; name n, value 1+2 with /a gives set
            // /a n=1+2.
            string mode = radioPrompt.Checked ? "/p " : radioArithmetic.Checked ? "/a " : string.Empty;
            return "set " + mode + textBoxName.Text + "=" + textBoxValue.Text;
        }

        protected override string Missing()
        {
            // A null result means nothing is missing.
            return textBoxName.Text == string.Empty ? "请输入变量名" : null;
        }
    }
}
