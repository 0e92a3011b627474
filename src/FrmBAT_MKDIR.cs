/*
 * Builds an md line from the folder box, and Missing returns a message while the box is empty or
 * null once it holds text.
 */
namespace iBAT
{
    /// <summary>
    /// md "folder".
    /// </summary>
    public partial class FrmBAT_MKDIR : FrmBAT_Base
    {
        public FrmBAT_MKDIR(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // Example: folder a b gives md "a b".
            return "md \"" + textBoxFolder.Text + "\"";
        }

        protected override string Missing()
        {
            return textBoxFolder.Text == "" ? "请输入文件夹" : null;
        }
    }
}
