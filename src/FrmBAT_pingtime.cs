namespace iBAT
{
    public partial class FrmBAT_pingtime : FrmBAT_Base
    {
        public FrmBAT_pingtime(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // ping waits about a second between echoes and sends the first at once, so n seconds
            // take n + 1 echoes.
            return "ping -n " + (numericUpDownSeconds.Value + 1) + " 127.0.0.1>nul";
        }
    }
}
