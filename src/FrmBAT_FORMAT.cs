namespace iBAT
{
    /// <summary>
    /// format: drive, file system, /q, then the label when one is given, e.g. format D: /fs:NTFS /q /v:DATA.
    /// </summary>
    public partial class FrmBAT_FORMAT : FrmBAT_Base
    {
        public FrmBAT_FORMAT(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "format " + textBoxDrive.Text + " /fs:" + comboBoxFS.Text + (checkBoxQ.Checked ? " /q" : "") + (textBoxLabel.Text == "" ? "" : " /v:" + textBoxLabel.Text);
        }

        protected override string Missing()
        {
            return textBoxDrive.Text == "" ? "请输入驱动器" : null;
        }
    }
}
