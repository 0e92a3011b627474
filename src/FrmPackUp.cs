using System;
using System.IO;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// 打包代码: copies the saved script and the checked library functions into one folder.
    /// </summary>
    public partial class FrmPackUp : Form
    {
        /// <summary>The target folder.</summary>
        public string PATH;
        /// <summary>The saved script.</summary>
        public string BatPATH;

        public FrmPackUp()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string copied = string.Empty;
            string missing = string.Empty;
            copied += Copy(BatPATH, Path.GetFileName(BatPATH));
            foreach (object name in checkedListBox1.CheckedItems)
            {
                string file = Application.StartupPath + "\\Functions\\" + name + ".CMD";
                if (File.Exists(file))
                {
                    copied += Copy(file, name + ".CMD");
                }
                else
                {
                    missing += name + ".CMD" + Environment.NewLine;
                }
            }
            MessageBox.Show("已复制到 " + PATH + "：" + Environment.NewLine + copied + (missing == string.Empty ? string.Empty : "函数库中缺少：" + Environment.NewLine + missing), "打包代码", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        /// <summary>
        /// Copies the file into PATH as name and returns the name as a line of the report.
        /// </summary>
        private string Copy(string file, string name)
        {
            // Read whole before writing, so a file already in PATH keeps its content (File.Copy
            // onto itself empties it under Mono).
            File.WriteAllBytes(Path.Combine(PATH, name), File.ReadAllBytes(file));
            return name + Environment.NewLine;
        }
    }
}
