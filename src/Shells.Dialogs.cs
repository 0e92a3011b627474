// SHELLS: temporary, replaced by the real dialogs (issue 4).
using System.Windows.Forms;
namespace iBAT
{
    public class FrmSafe : Form { public FrmSafe() { } public void WriteInfo(string s) { } }
    public class FrmAbout : Form { public FrmAbout() { } }
    public class FrmNxN : Form { public FrmNxN(FrmMain frmMain) { } }
    public class Frm123456789 : Form { public Frm123456789(FrmMain frmMain) { } }
    public class FrmCodeBase : Form { public TextBox textBox1 = new TextBox(), textBox2 = new TextBox(); public bool IsSave; }
    public class PreviewForm : Form { public TextBox textBox1 = new TextBox(); public PreviewForm(FrmMain frmMain) { } }
    public class FrmPackUp : Form { public CheckedListBox checkedListBox1 = new CheckedListBox(); public string PATH, BatPATH; }
    public class FrmEmail : Form { public FrmEmail(FrmMain frmMain) { } }
}
