/*
 * Dialog that repeats the entered text a positive number of times, passes the result to the owning
 * main form's PasteTheCode, then closes.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// n个重复字符: inserts the text repeated count times.
    /// </summary>
    public partial class FrmNxN : Form
    {
        private FrmMain frmMain;

        public FrmNxN(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int count;
            if (!int.TryParse(textBox2.Text, out count) || count < 1)
            {
                MessageBox.Show("次数必须是正整数", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Insert(0, text, count) writes the text count times in a row, so "ab" and 3 give
            // "ababab".
            frmMain.PasteTheCode(new StringBuilder().Insert(0, textBox1.Text, count).ToString());
            this.Close();
        }
    }
}
