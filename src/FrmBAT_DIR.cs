namespace iBAT
{
    /// <summary>
    /// dir: switches, then the path when one is given, e.g. dir /s /b "C:\x".
    /// </summary>
    public partial class FrmBAT_DIR : FrmBAT_Base
    {
        public FrmBAT_DIR(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "dir" + (checkBoxS.Checked ? " /s" : "") + (checkBoxB.Checked ? " /b" : "") + (checkBoxA.Checked ? " /a" : "") + (textBoxPath.Text == "" ? "" : " \"" + textBoxPath.Text + "\"");
        }
    }
}
