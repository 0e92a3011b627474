/*
 * Builds a move line from the /y check box and the source and target boxes, and Missing returns a
 * message while either box is empty.
 */
namespace iBAT
{
    /// <summary>
    /// move: /y, source, target, e.g. move /y "a" "b".
    /// </summary>
    public partial class FrmBAT_MOVE : FrmBAT_Base
    {
        public FrmBAT_MOVE(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // With /y unticked, source a and target b give move "a" "b".
            return "move" + (checkBoxY.Checked ? " /y" : "") + " \"" + textBoxSource.Text + "\" \"" + textBoxTarget.Text + "\"";
        }

        protected override string Missing()
        {
            return textBoxSource.Text == "" || textBoxTarget.Text == "" ? "请输入源和目标" : null;
        }
    }
}
