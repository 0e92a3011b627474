/*
 * Builds a ren line from the file box and the new-name box, and Missing returns a message while
 * either box is empty or null once both hold text.
 */
namespace iBAT
{
    /// <summary>
    /// ren "file" "new name".
    /// </summary>
    public partial class FrmBAT_RENAME : FrmBAT_Base
    {
        public FrmBAT_RENAME(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return "ren \"" + textBoxFile.Text + "\" \"" + textBoxName.Text + "\"";
        }

        protected override string Missing()
        {
            // Text is compared exactly, so whitespace passes.
            return textBoxFile.Text == "" || textBoxName.Text == "" ? "请输入文件名和新名称" : null;
        }
    }
}
