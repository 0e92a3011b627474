using System;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// 安全日志: FrmMain keeps one instance and shows it again and again, so closing it only
    /// hides it.
    /// </summary>
    public partial class FrmSafe : Form
    {
        public FrmSafe()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Appends one time-stamped line to the log.
        /// </summary>
        public void WriteInfo(string str)
        {
            textBox1.AppendText("[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + str + Environment.NewLine);
        }

        private void FrmSafe_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
