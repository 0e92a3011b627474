namespace iBAT
{
    /// <summary>
    /// del: switches, then the files, e.g. del /f /q "*.tmp".
    /// </summary>
    public partial class FrmBAT_DEL : FrmBAT_Base
    {
        public FrmBAT_DEL(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "del" + (checkBoxF.Checked ? " /f" : "") + (checkBoxS.Checked ? " /s" : "") + (checkBoxQ.Checked ? " /q" : "") + " \"" + textBoxFile.Text + "\"";
        }

        protected override string Missing()
        {
            return textBoxFile.Text == "" ? "请输入文件名" : null;
        }
    }
}
