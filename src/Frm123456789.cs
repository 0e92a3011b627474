using System;
using System.Text;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// 连续递增序列: inserts before + n + after, one a line, for n from start to end by step.
    /// </summary>
    public partial class Frm123456789 : Form
    {
        private FrmMain frmMain;

        public Frm123456789(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int start, end, step;
            if (!int.TryParse(textBox1.Text, out start) || !int.TryParse(textBox2.Text, out end) || !int.TryParse(textBox3.Text, out step) || step == 0)
            {
                MessageBox.Show("起始、结束和步长必须是整数，步长不能为0", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // A step against the direction from start to end gives no line. n is a long so that
            // the last step past int's range still ends the loop.
            StringBuilder lines = new StringBuilder();
            for (long n = start; step > 0 ? n <= end : n >= end; n += step)
            {
                lines.Append(textBox4.Text + n + textBox5.Text + Environment.NewLine);
            }
            frmMain.PasteTheCode(lines.ToString());
            this.Close();
        }
    }
}
