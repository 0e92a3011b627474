namespace iBAT
{
    partial class FrmBAT_FINDSTR
    {
        private void InitializeComponent()
        {
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.checkBoxI = new System.Windows.Forms.CheckBox();
            this.checkBoxS = new System.Windows.Forms.CheckBox();
            this.checkBoxN = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelText
            // 
            this.labelText.AutoSize = true;
            this.labelText.Location = new System.Drawing.Point(12, 15);
            this.labelText.Name = "labelText";
            this.labelText.TabIndex = 0;
            this.labelText.Text = "字符串";
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(71, 12);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(317, 21);
            this.textBoxText.TabIndex = 1;
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 42);
            this.labelFile.Name = "labelFile";
            this.labelFile.TabIndex = 2;
            this.labelFile.Text = "文件";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(71, 39);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(317, 21);
            this.textBoxFile.TabIndex = 3;
            // 
            // checkBoxI
            // 
            this.checkBoxI.AutoSize = true;
            this.checkBoxI.Location = new System.Drawing.Point(14, 69);
            this.checkBoxI.Name = "checkBoxI";
            this.checkBoxI.TabIndex = 4;
            this.checkBoxI.Text = "/i 不分大小写";
            // 
            // checkBoxS
            // 
            this.checkBoxS.AutoSize = true;
            this.checkBoxS.Location = new System.Drawing.Point(138, 69);
            this.checkBoxS.Name = "checkBoxS";
            this.checkBoxS.TabIndex = 5;
            this.checkBoxS.Text = "/s 子目录";
            // 
            // checkBoxN
            // 
            this.checkBoxN.AutoSize = true;
            this.checkBoxN.Location = new System.Drawing.Point(262, 69);
            this.checkBoxN.Name = "checkBoxN";
            this.checkBoxN.TabIndex = 6;
            this.checkBoxN.Text = "/n 显示行号";
            // 
            // FrmBAT_FINDSTR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxN);
            this.Controls.Add(this.checkBoxS);
            this.Controls.Add(this.checkBoxI);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.labelText);
            this.Name = "FrmBAT_FINDSTR";
            this.Text = "FINDSTR 在多个文件中搜索字符串";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox textBoxText;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.CheckBox checkBoxI;
        private System.Windows.Forms.CheckBox checkBoxS;
        private System.Windows.Forms.CheckBox checkBoxN;
    }
}
