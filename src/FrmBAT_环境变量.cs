/*
 * Inserts the selected environment variable text unchanged and requires a selection.
 */
namespace iBAT
{
    public partial class FrmBAT_环境变量 : FrmBAT_Base
    {
        public FrmBAT_环境变量(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return comboBoxVar.Text;
        }

        protected override string Missing()
        {
            // The list is drop-down only, so empty text means nothing was selected.
            return comboBoxVar.Text == string.Empty ? "请选择环境变量" : null;
        }
    }
}
