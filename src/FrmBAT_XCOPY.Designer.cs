namespace iBAT
{
    partial class FrmBAT_XCOPY
    {
        private void InitializeComponent()
        {
            this.labelSource = new System.Windows.Forms.Label();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.checkBoxE = new System.Windows.Forms.CheckBox();
            this.checkBoxY = new System.Windows.Forms.CheckBox();
            this.checkBoxH = new System.Windows.Forms.CheckBox();
            this.checkBoxI = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(12, 15);
            this.labelSource.Name = "labelSource";
            this.labelSource.TabIndex = 0;
            this.labelSource.Text = "源";
            // 
            // textBoxSource
            // 
            this.textBoxSource.Location = new System.Drawing.Point(71, 12);
            this.textBoxSource.Name = "textBoxSource";
            this.textBoxSource.Size = new System.Drawing.Size(317, 21);
            this.textBoxSource.TabIndex = 1;
            // 
            // labelTarget
            // 
            this.labelTarget.AutoSize = true;
            this.labelTarget.Location = new System.Drawing.Point(12, 42);
            this.labelTarget.Name = "labelTarget";
            this.labelTarget.TabIndex = 2;
            this.labelTarget.Text = "目标";
            // 
            // textBoxTarget
            // 
            this.textBoxTarget.Location = new System.Drawing.Point(71, 39);
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.Size = new System.Drawing.Size(317, 21);
            this.textBoxTarget.TabIndex = 3;
            // 
            // checkBoxE
            // 
            this.checkBoxE.AutoSize = true;
            this.checkBoxE.Location = new System.Drawing.Point(14, 69);
            this.checkBoxE.Name = "checkBoxE";
            this.checkBoxE.TabIndex = 4;
            this.checkBoxE.Text = "/e 含空目录";
            // 
            // checkBoxY
            // 
            this.checkBoxY.AutoSize = true;
            this.checkBoxY.Location = new System.Drawing.Point(107, 69);
            this.checkBoxY.Name = "checkBoxY";
            this.checkBoxY.TabIndex = 5;
            this.checkBoxY.Text = "/y 不提示";
            // 
            // checkBoxH
            // 
            this.checkBoxH.AutoSize = true;
            this.checkBoxH.Location = new System.Drawing.Point(200, 69);
            this.checkBoxH.Name = "checkBoxH";
            this.checkBoxH.TabIndex = 6;
            this.checkBoxH.Text = "/h 含隐藏";
            // 
            // checkBoxI
            // 
            this.checkBoxI.AutoSize = true;
            this.checkBoxI.Location = new System.Drawing.Point(293, 69);
            this.checkBoxI.Name = "checkBoxI";
            this.checkBoxI.TabIndex = 7;
            this.checkBoxI.Text = "/i 目标为目录";
            // 
            // FrmBAT_XCOPY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxI);
            this.Controls.Add(this.checkBoxH);
            this.Controls.Add(this.checkBoxY);
            this.Controls.Add(this.checkBoxE);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.textBoxSource);
            this.Controls.Add(this.labelSource);
            this.Name = "FrmBAT_XCOPY";
            this.Text = "XCOPY 复制文件或目录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.CheckBox checkBoxE;
        private System.Windows.Forms.CheckBox checkBoxY;
        private System.Windows.Forms.CheckBox checkBoxH;
        private System.Windows.Forms.CheckBox checkBoxI;
    }
}
