using System;
using System.Windows.Forms;

namespace iBAT
{
    /// <summary>
    /// The parts every command dialog shares: a read-only preview that follows the options, the
    /// 插入 button that sends the line through FrmMain.PasteTheCode, and 插入后关闭. A dialog
    /// derived from it holds only its own options, BuildLine and, where a box is required,
    /// Missing.
    /// </summary>
    public partial class FrmBAT_Base : Form
    {
        protected FrmMain frmMain;

        public FrmBAT_Base()
        {
            InitializeComponent();
        }

        public FrmBAT_Base(FrmMain frmMain)
        {
            InitializeComponent();
            this.frmMain = frmMain;
        }

        /// <summary>
        /// The command line built from the options.
        /// </summary>
        protected virtual string BuildLine()
        {
            return string.Empty;
        }

        /// <summary>
        /// The message for a required box left empty, or null when nothing is missing.
        /// </summary>
        protected virtual string Missing()
        {
            return null;
        }

        protected void UpdatePreview()
        {
            textBoxPreview.Text = BuildLine();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Every option of the derived dialog refreshes the preview when it changes.
            Watch(this);
            UpdatePreview();
        }

        private void Watch(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control == panelBottom) continue;
                // An up-down's text is not watched: under Mono, reading Value while a number is
                // typed swallows the next digit. ValueChanged follows once the box is left.
                if (control is NumericUpDown)
                {
                    ((NumericUpDown)control).ValueChanged += delegate { UpdatePreview(); };
                    continue;
                }
                control.TextChanged += delegate { UpdatePreview(); };
                if (control is CheckBox) ((CheckBox)control).CheckedChanged += delegate { UpdatePreview(); };
                if (control is RadioButton) ((RadioButton)control).CheckedChanged += delegate { UpdatePreview(); };
                if (control is ComboBox) ((ComboBox)control).SelectedIndexChanged += delegate { UpdatePreview(); };
                if (control is DateTimePicker) ((DateTimePicker)control).ValueChanged += delegate { UpdatePreview(); };
                Watch(control);
            }
        }

        private void buttonInsert_Click(object sender, EventArgs e)
        {
            string missing = Missing();
            if (missing != null)
            {
                MessageBox.Show(missing, "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            frmMain.PasteTheCode(BuildLine() + Environment.NewLine);
            // As in FrmFunction_Mini, the dialog closes after inserting while checkBoxClose is
            // checked.
            if (checkBoxClose.Checked)
            {
                this.Close();
            }
        }
    }
}
