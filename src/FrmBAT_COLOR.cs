namespace iBAT
{
    /// <summary>
    /// color: background then foreground digit, e.g. color 0A; the same colour twice is refused.
    /// </summary>
    public partial class FrmBAT_COLOR : FrmBAT_Base
    {
        public FrmBAT_COLOR(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // Each item starts with its colour digit.
            return "color " + comboBoxBack.Text.Substring(0, 1) + comboBoxFore.Text.Substring(0, 1);
        }

        protected override string Missing()
        {
            return comboBoxBack.Text == comboBoxFore.Text ? "背景色和前景色不能相同" : null;
        }
    }
}
