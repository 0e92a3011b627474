namespace iBAT
{
    partial class FrmBAT_TASKKILL
    {
        private void InitializeComponent()
        {
            this.radioButtonImage = new System.Windows.Forms.RadioButton();
            this.radioButtonPid = new System.Windows.Forms.RadioButton();
            this.labelTarget = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.checkBoxF = new System.Windows.Forms.CheckBox();
            this.checkBoxT = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // radioButtonImage
            // 
            this.radioButtonImage.AutoSize = true;
            this.radioButtonImage.Checked = true;
            this.radioButtonImage.Location = new System.Drawing.Point(14, 15);
            this.radioButtonImage.Name = "radioButtonImage";
            this.radioButtonImage.TabIndex = 0;
            this.radioButtonImage.TabStop = true;
            this.radioButtonImage.Text = "映像名称";
            // 
            // radioButtonPid
            // 
            this.radioButtonPid.AutoSize = true;
            this.radioButtonPid.Location = new System.Drawing.Point(110, 15);
            this.radioButtonPid.Name = "radioButtonPid";
            this.radioButtonPid.TabIndex = 1;
            this.radioButtonPid.Text = "PID";
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(12, 42);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.TabIndex = 2;
            this.labelTarget.Text = "进程";
            // 
            // textBoxTarget
            // 
            this.textBoxTarget.Location = new System.Drawing.Point(71, 39);
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.Size = new System.Drawing.Size(317, 21);
            this.textBoxTarget.TabIndex = 3;
            // 
            // checkBoxF
            // 
            this.checkBoxF.AutoSize = true;
            this.checkBoxF.Location = new System.Drawing.Point(14, 69);
            this.checkBoxF.Name = "checkBoxF";
            this.checkBoxF.TabIndex = 4;
            this.checkBoxF.Text = "/f 强制结束";
            // 
            // checkBoxT
            // 
            this.checkBoxT.AutoSize = true;
            this.checkBoxT.Location = new System.Drawing.Point(138, 69);
            this.checkBoxT.Name = "checkBoxT";
            this.checkBoxT.TabIndex = 5;
            this.checkBoxT.Text = "/t 连同子进程";
            // 
            // FrmBAT_TASKKILL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxT);
            this.Controls.Add(this.checkBoxF);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.radioButtonPid);
            this.Controls.Add(this.radioButtonImage);
            this.Name = "FrmBAT_TASKKILL";
            this.Text = "TASKKILL 结束进程";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonImage;
        private System.Windows.Forms.RadioButton radioButtonPid;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.CheckBox checkBoxF;
        private System.Windows.Forms.CheckBox checkBoxT;
    }
}
