using System;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// 提交BUG: composes a mailto: report and hands it to the mail program through cmd /c start,
    /// as WebControl.Page.Open hands a page.
    /// </summary>
    public partial class FrmEmail : Form
    {
        private const string Recipient = "ibat@welsario.com";

        public FrmEmail(FrmMain frmMain)
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox3.Text.Trim() == string.Empty)
            {
                MessageBox.Show("请填写问题描述", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string body = "联系方式：" + textBox1.Text + "\r\n" + textBox3.Text;
            // cmd.exe reads a bare & as a command separator, so it is written ^& and cmd passes
            // a plain & on to start.
            string mailto = "mailto:" + Recipient + "?subject=" + Uri.EscapeDataString(textBox2.Text) + "^&body=" + Uri.EscapeDataString(body);
            new WebControl.Page().Open(mailto);
            this.Close();
        }
    }
}
