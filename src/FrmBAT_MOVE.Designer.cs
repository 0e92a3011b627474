namespace iBAT
{
    partial class FrmBAT_MOVE
    {
        private void InitializeComponent()
        {
            this.labelSource = new System.Windows.Forms.Label();
            this.textBoxSource = new System.Windows.Forms.TextBox();
            this.labelTarget = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.checkBoxY = new System.Windows.Forms.CheckBox();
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
            // checkBoxY
            // 
            this.checkBoxY.AutoSize = true;
            this.checkBoxY.Location = new System.Drawing.Point(14, 69);
            this.checkBoxY.Name = "checkBoxY";
            this.checkBoxY.TabIndex = 4;
            this.checkBoxY.Text = "/y 覆盖时不提示";
            // 
            // FrmBAT_MOVE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxY);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.labelTarget);
            this.Controls.Add(this.textBoxSource);
            this.Controls.Add(this.labelSource);
            this.Name = "FrmBAT_MOVE";
            this.Text = "MOVE 移动文件或目录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.TextBox textBoxSource;
        private System.Windows.Forms.Label labelTarget;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.CheckBox checkBoxY;
    }
}
