namespace iBAT
{
    /// <summary>
    /// taskkill: switches, then /im "image" or /pid number, e.g. taskkill /f /im "notepad.exe".
    /// </summary>
    public partial class FrmBAT_TASKKILL : FrmBAT_Base
    {
        public FrmBAT_TASKKILL(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "taskkill" + (checkBoxF.Checked ? " /f" : "") + (checkBoxT.Checked ? " /t" : "") + (radioButtonPid.Checked ? " /pid " + textBoxTarget.Text : " /im \"" + textBoxTarget.Text + "\"");
        }

        protected override string Missing()
        {
            return textBoxTarget.Text == "" ? "请输入映像名称或PID" : null;
        }
    }
}
