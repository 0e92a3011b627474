/*
 * Builds a batch start command for the chosen program with optional title and switches, and
 * requires a target.
 */
namespace iBAT
{
    public partial class FrmBAT_start : FrmBAT_Base
    {
        public FrmBAT_start(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // The quoted title is always written, even empty, so the quoted target is not taken as
            // the title.
            string line = "start \"" + textBoxTitle.Text + "\"";
            if (checkBoxWait.Checked) line += " /wait";
            if (radioMin.Checked) line += " /min";
            if (radioMax.Checked) line += " /max";
            // Title T with wait and min gives start "T" /wait /min "x.exe".
            return line + " \"" + textBoxTarget.Text + "\"";
        }

        protected override string Missing()
        {
            return textBoxTarget.Text == string.Empty ? "请输入要运行的程序" : null;
        }
    }
}
