namespace iBAT
{
    /// <summary>
    /// findstr: switches, the text, then the files, e.g. findstr /i /n "abc" "*.txt".
    /// </summary>
    public partial class FrmBAT_FINDSTR : FrmBAT_Base
    {
        public FrmBAT_FINDSTR(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "findstr" + (checkBoxI.Checked ? " /i" : "") + (checkBoxS.Checked ? " /s" : "") + (checkBoxN.Checked ? " /n" : "") + " \"" + textBoxText.Text + "\" \"" + textBoxFile.Text + "\"";
        }

        protected override string Missing()
        {
            return textBoxText.Text == "" || textBoxFile.Text == "" ? "请输入字符串和文件名" : null;
        }
    }
}
