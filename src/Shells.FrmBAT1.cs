// SHELLS: temporary, replaced by the real dialogs (issue 3).
using System.Windows.Forms;
namespace iBAT
{
    public class FrmBAT_pause : Form { public FrmBAT_pause(FrmMain frmMain) { } }
    public class FrmBAT_start : Form { public FrmBAT_start(FrmMain frmMain) { } }
    public class FrmBAT_pingtime : Form { public FrmBAT_pingtime(FrmMain frmMain) { } }
    public class FrmBAT_set : Form { public FrmBAT_set(FrmMain frmMain) { } }
    public class FrmBAT_logic : Form { public FrmBAT_logic(FrmMain frmMain) { } }
    public class FrmBAT_if : Form { public FrmBAT_if(FrmMain frmMain) { } }
    public class FrmBAT_for : Form { public FrmBAT_for(FrmMain frmMain) { } }
    public class FrmBAT_choice : Form { public FrmBAT_choice(FrmMain frmMain) { } }
    public class FrmBAT_环境变量 : Form { public FrmBAT_环境变量(FrmMain frmMain) { } }
}
