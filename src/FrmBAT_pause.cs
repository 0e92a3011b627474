/*
 * Builds a batch pause command from the dialog, optionally echoing a message first.
 */
using System;

namespace iBAT
{
    public partial class FrmBAT_pause : FrmBAT_Base
    {
        public FrmBAT_pause(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            string line = checkBoxHide.Checked ? "pause>nul" : "pause";
            // With message Hi and hiding checked, the result is echo Hi, a newline, then
            // pause>nul.
            if (textBoxMessage.Text == string.Empty) return line;
            return "echo " + textBoxMessage.Text + Environment.NewLine + line;
        }
    }
}
