namespace iBAT
{
    public partial class FrmBAT_logic : FrmBAT_Base
    {
        public FrmBAT_logic(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // Each choice starts with its operator, followed by a space and its meaning.
            return textBoxA.Text + " " + comboBoxOperator.Text.Split(' ')[0] + " " + textBoxB.Text;
        }

        protected override string Missing()
        {
            return textBoxA.Text == string.Empty || textBoxB.Text == string.Empty ? "请输入命令A和命令B" : null;
        }
    }
}
