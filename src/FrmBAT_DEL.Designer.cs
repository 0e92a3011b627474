namespace iBAT
{
    partial class FrmBAT_DEL
    {
        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.checkBoxF = new System.Windows.Forms.CheckBox();
            this.checkBoxS = new System.Windows.Forms.CheckBox();
            this.checkBoxQ = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 15);
            this.labelFile.Name = "labelFile";
            this.labelFile.TabIndex = 0;
            this.labelFile.Text = "文件";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(71, 12);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(317, 21);
            this.textBoxFile.TabIndex = 1;
            // 
            // checkBoxF
            // 
            this.checkBoxF.AutoSize = true;
            this.checkBoxF.Location = new System.Drawing.Point(14, 42);
            this.checkBoxF.Name = "checkBoxF";
            this.checkBoxF.TabIndex = 2;
            this.checkBoxF.Text = "/f 只读文件";
            // 
            // checkBoxS
            // 
            this.checkBoxS.AutoSize = true;
            this.checkBoxS.Location = new System.Drawing.Point(138, 42);
            this.checkBoxS.Name = "checkBoxS";
            this.checkBoxS.TabIndex = 3;
            this.checkBoxS.Text = "/s 子目录";
            // 
            // checkBoxQ
            // 
            this.checkBoxQ.AutoSize = true;
            this.checkBoxQ.Location = new System.Drawing.Point(262, 42);
            this.checkBoxQ.Name = "checkBoxQ";
            this.checkBoxQ.TabIndex = 4;
            this.checkBoxQ.Text = "/q 不要求确认";
            // 
            // FrmBAT_DEL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 166);
            this.Controls.Add(this.checkBoxQ);
            this.Controls.Add(this.checkBoxS);
            this.Controls.Add(this.checkBoxF);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.labelFile);
            this.Name = "FrmBAT_DEL";
            this.Text = "DEL 删除";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.CheckBox checkBoxF;
        private System.Windows.Forms.CheckBox checkBoxS;
        private System.Windows.Forms.CheckBox checkBoxQ;
    }
}
