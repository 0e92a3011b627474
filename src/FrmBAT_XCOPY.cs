namespace iBAT
{
    /// <summary>
    /// xcopy: source, target, then switches, e.g. xcopy "a" "b" /e /y /i.
    /// </summary>
    public partial class FrmBAT_XCOPY : FrmBAT_Base
    {
        public FrmBAT_XCOPY(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "xcopy \"" + textBoxSource.Text + "\" \"" + textBoxTarget.Text + "\"" + (checkBoxE.Checked ? " /e" : "") + (checkBoxY.Checked ? " /y" : "") + (checkBoxH.Checked ? " /h" : "") + (checkBoxI.Checked ? " /i" : "");
        }

        protected override string Missing()
        {
            return textBoxSource.Text == "" || textBoxTarget.Text == "" ? "请输入源和目标" : null;
        }
    }
}
