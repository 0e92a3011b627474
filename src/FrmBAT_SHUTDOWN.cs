namespace iBAT
{
    /// <summary>
    /// shutdown -s / -r with -t seconds and an optional -c comment, -l (log off takes no time), or -a; -f last.
    /// </summary>
    public partial class FrmBAT_SHUTDOWN : FrmBAT_Base
    {
        public FrmBAT_SHUTDOWN(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            // Each item starts with its switch.
            string mode = comboBoxMode.Text.Substring(0, 2);
            if (mode == "-a")
            {
                return "shutdown -a";
            }
            string line = "shutdown " + mode;
            if (mode != "-l")
            {
                line += " -t " + numericUpDownSeconds.Value + (textBoxComment.Text == "" ? "" : " -c \"" + textBoxComment.Text + "\"");
            }
            return line + (checkBoxF.Checked ? " -f" : "");
        }
    }
}
