/*
 * Turns the type list, one-letter loop variable, set and command into one batch for line; Missing
 * returns a prompt while any of those three fields is empty, else null.
 */
namespace iBAT
{
    public partial class FrmBAT_for : FrmBAT_Base
    {
        public FrmBAT_for(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // The first choice is the plain for; the others start with their switch.
            string type = comboBoxType.SelectedIndex > 0 ? comboBoxType.Text.Split(' ')[0] + " " : string.Empty;
            // Example: /r chosen, variable i, set *.txt and command echo %%i give for /r %%i in
            // (*.txt) do echo %%i.
            return "for " + type + "%%" + textBoxVar.Text + " in (" + textBoxSet.Text + ") do " + textBoxCommand.Text;
        }

        protected override string Missing()
        {
            return textBoxVar.Text == string.Empty || textBoxSet.Text == string.Empty || textBoxCommand.Text == string.Empty
                ? "请输入变量、集合和命令" : null;
        }
    }
}
