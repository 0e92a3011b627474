// SHELLS: temporary, replaced by the real dialogs (issue 3).
using System.Windows.Forms;
namespace iBAT
{
    public class FrmBAT_ATTRIB : Form { public FrmBAT_ATTRIB(FrmMain frmMain) { } }
    public class FrmBAT_COLOR : Form { public FrmBAT_COLOR(FrmMain frmMain) { } }
    public class FrmBAT_DATE : Form { public FrmBAT_DATE(FrmMain frmMain) { } }
    public class FrmBAT_DEL : Form { public FrmBAT_DEL(FrmMain frmMain) { } }
    public class FrmBAT_DIR : Form { public FrmBAT_DIR(FrmMain frmMain) { } }
    public class FrmBAT_FC : Form { public FrmBAT_FC(FrmMain frmMain) { } }
    public class FrmBAT_FINDSTR : Form { public FrmBAT_FINDSTR(FrmMain frmMain) { } }
    public class FrmBAT_FORMAT : Form { public FrmBAT_FORMAT(FrmMain frmMain) { } }
    public class FrmBAT_MOVE : Form { public FrmBAT_MOVE(FrmMain frmMain) { } }
    public class FrmBAT_MKDIR : Form { public FrmBAT_MKDIR(FrmMain frmMain) { } }
    public class FrmBAT_RMDIR : Form { public FrmBAT_RMDIR(FrmMain frmMain) { } }
    public class FrmBAT_RENAME : Form { public FrmBAT_RENAME(FrmMain frmMain) { } }
    public class FrmBAT_SC : Form { public FrmBAT_SC(FrmMain frmMain) { } }
    public class FrmBAT_SHUTDOWN : Form { public FrmBAT_SHUTDOWN(FrmMain frmMain) { } }
    public class FrmBAT_TASKKILL : Form { public FrmBAT_TASKKILL(FrmMain frmMain) { } }
    public class FrmBAT_TIME : Form { public FrmBAT_TIME(FrmMain frmMain) { } }
    public class FrmBAT_XCOPY : Form { public FrmBAT_XCOPY(FrmMain frmMain) { } }
}
