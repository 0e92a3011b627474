using System;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// 预览窗口: shows a snippet read-only; 插入 pastes it into the editor.
    /// </summary>
    public partial class PreviewForm : Form
    {
        private FrmMain frmMain;

        public PreviewForm(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmMain.PasteTheCode(textBox1.Text);
        }
    }
}
