using System;
using System.Windows.Forms;
using System.Xml;

namespace iBAT
{
    /// <summary>
    /// Adds or edits a local snippet. The caller reads IsSave after ShowDialog.
    /// </summary>
    public partial class FrmCodeBase : Form
    {
        /// <summary>
        /// True only when 保存 was pressed with both boxes filled and a name that can be an
        /// element name, as CreatCodeBaseXML writes it.
        /// </summary>
        public bool IsSave = false;

        public FrmCodeBase()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == string.Empty || textBox2.Text == string.Empty)
            {
                MessageBox.Show("名称和代码都不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                // An NCName: a name with a colon passes VerifyName and is written, but codes.xml
                // then fails to load (undeclared prefix).
                XmlConvert.VerifyNCName(textBox1.Text);
            }
            catch (XmlException)
            {
                MessageBox.Show("名称不能含空格或符号，也不能以数字开头", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            IsSave = true;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
