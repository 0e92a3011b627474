using System.Reflection;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// 关于iBAT: the program's name, its version from the assembly and the homepage; OK closes.
    /// </summary>
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            label2.Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
