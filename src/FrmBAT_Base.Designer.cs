namespace iBAT
{
    partial class FrmBAT_Base
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelBottom = new System.Windows.Forms.Panel();
            this.textBoxPreview = new System.Windows.Forms.TextBox();
            this.buttonInsert = new System.Windows.Forms.Button();
            this.checkBoxClose = new System.Windows.Forms.CheckBox();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.textBoxPreview);
            this.panelBottom.Controls.Add(this.buttonInsert);
            this.panelBottom.Controls.Add(this.checkBoxClose);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 120);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(400, 100);
            this.panelBottom.TabIndex = 100;
            // 
            // textBoxPreview
            // 
            this.textBoxPreview.Location = new System.Drawing.Point(12, 6);
            this.textBoxPreview.Multiline = true;
            this.textBoxPreview.Name = "textBoxPreview";
            this.textBoxPreview.ReadOnly = true;
            this.textBoxPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxPreview.Size = new System.Drawing.Size(376, 56);
            this.textBoxPreview.TabIndex = 0;
            this.textBoxPreview.WordWrap = false;
            // 
            // buttonInsert
            // 
            this.buttonInsert.Location = new System.Drawing.Point(12, 68);
            this.buttonInsert.Name = "buttonInsert";
            this.buttonInsert.Size = new System.Drawing.Size(75, 23);
            this.buttonInsert.TabIndex = 1;
            this.buttonInsert.Text = "插入";
            this.buttonInsert.UseVisualStyleBackColor = true;
            this.buttonInsert.Click += new System.EventHandler(this.buttonInsert_Click);
            // 
            // checkBoxClose
            // 
            this.checkBoxClose.AutoSize = true;
            this.checkBoxClose.Checked = true;
            this.checkBoxClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxClose.Location = new System.Drawing.Point(304, 72);
            this.checkBoxClose.Name = "checkBoxClose";
            this.checkBoxClose.Size = new System.Drawing.Size(84, 16);
            this.checkBoxClose.TabIndex = 2;
            this.checkBoxClose.Text = "插入后关闭";
            this.checkBoxClose.UseVisualStyleBackColor = true;
            // 
            // FrmBAT_Base
            // 
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBAT_Base";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.TextBox textBoxPreview;
        private System.Windows.Forms.Button buttonInsert;
        private System.Windows.Forms.CheckBox checkBoxClose;
    }
}
