namespace iBAT
{
    partial class FrmBAT_RMDIR
    {
        private void InitializeComponent()
        {
            this.labelFolder = new System.Windows.Forms.Label();
            this.textBoxFolder = new System.Windows.Forms.TextBox();
            this.checkBoxS = new System.Windows.Forms.CheckBox();
            this.checkBoxQ = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelFolder
            // 
            this.labelFolder.AutoSize = true;
            this.labelFolder.Location = new System.Drawing.Point(12, 15);
            this.labelFolder.Name = "labelFolder";
            this.labelFolder.TabIndex = 0;
            this.labelFolder.Text = "文件夹";
            // 
            // textBoxFolder
            // 
            this.textBoxFolder.Location = new System.Drawing.Point(71, 12);
            this.textBoxFolder.Name = "textBoxFolder";
            this.textBoxFolder.Size = new System.Drawing.Size(317, 21);
            this.textBoxFolder.TabIndex = 1;
            // 
            // checkBoxS
            // 
            this.checkBoxS.AutoSize = true;
            this.checkBoxS.Location = new System.Drawing.Point(14, 42);
            this.checkBoxS.Name = "checkBoxS";
            this.checkBoxS.TabIndex = 2;
            this.checkBoxS.Text = "/s 删除整个目录树";
            // 
            // checkBoxQ
            // 
            this.checkBoxQ.AutoSize = true;
            this.checkBoxQ.Location = new System.Drawing.Point(174, 42);
            this.checkBoxQ.Name = "checkBoxQ";
            this.checkBoxQ.TabIndex = 3;
            this.checkBoxQ.Text = "/q 不要求确认";
            // 
            // FrmBAT_RMDIR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 166);
            this.Controls.Add(this.checkBoxQ);
            this.Controls.Add(this.checkBoxS);
            this.Controls.Add(this.textBoxFolder);
            this.Controls.Add(this.labelFolder);
            this.Name = "FrmBAT_RMDIR";
            this.Text = "RMDIR 删除目录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFolder;
        private System.Windows.Forms.TextBox textBoxFolder;
        private System.Windows.Forms.CheckBox checkBoxS;
        private System.Windows.Forms.CheckBox checkBoxQ;
    }
}
