namespace iBAT
{
    /// <summary>
    /// rd: switches, then the folder, e.g. rd /s /q "C:\x".
    /// </summary>
    public partial class FrmBAT_RMDIR : FrmBAT_Base
    {
        public FrmBAT_RMDIR(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "rd" + (checkBoxS.Checked ? " /s" : "") + (checkBoxQ.Checked ? " /q" : "") + " \"" + textBoxFolder.Text + "\"";
        }

        protected override string Missing()
        {
            return textBoxFolder.Text == "" ? "请输入文件夹" : null;
        }
    }
}
