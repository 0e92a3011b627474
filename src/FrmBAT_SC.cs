namespace iBAT
{
    /// <summary>
    /// sc start / stop / query / delete "service", or sc config "service" start= type.
    /// </summary>
    public partial class FrmBAT_SC : FrmBAT_Base
    {
        public FrmBAT_SC(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "sc " + comboBoxAction.Text + " \"" + textBoxService.Text + "\"" + (comboBoxAction.Text == "config" ? " start= " + comboBoxType.Text : "");
        }

        protected override string Missing()
        {
            return textBoxService.Text == "" ? "请输入服务名" : null;
        }
    }
}
