using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// attrib: the attributes added first, then those removed, e.g. attrib +h -r "a.txt" /s.
    /// </summary>
    public partial class FrmBAT_ATTRIB : FrmBAT_Base
    {
        public FrmBAT_ATTRIB(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            ComboBox[] boxes = { comboBoxR, comboBoxH, comboBoxS, comboBoxA };
            string added = "", removed = "";
            foreach (ComboBox box in boxes)
            {
                // The first item of each box names its attribute and leaves it unchanged.
                if (box.Text.StartsWith("+")) added += " " + box.Text;
                if (box.Text.StartsWith("-")) removed += " " + box.Text;
            }
            return "attrib" + added + removed + " \"" + textBoxFile.Text + "\"" + (checkBoxS.Checked ? " /s" : "") + (checkBoxD.Checked ? " /d" : "");
        }

        protected override string Missing()
        {
            return textBoxFile.Text == "" ? "请输入文件名" : null;
        }
    }
}
