namespace iBAT
{
    partial class FrmBAT_FC
    {
        private void InitializeComponent()
        {
            this.labelFile1 = new System.Windows.Forms.Label();
            this.textBoxFile1 = new System.Windows.Forms.TextBox();
            this.labelFile2 = new System.Windows.Forms.Label();
            this.textBoxFile2 = new System.Windows.Forms.TextBox();
            this.checkBoxB = new System.Windows.Forms.CheckBox();
            this.checkBoxC = new System.Windows.Forms.CheckBox();
            this.checkBoxN = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelFile1
            // 
            this.labelFile1.AutoSize = true;
            this.labelFile1.Location = new System.Drawing.Point(12, 15);
            this.labelFile1.Name = "labelFile1";
            this.labelFile1.TabIndex = 0;
            this.labelFile1.Text = "文件1";
            // 
            // textBoxFile1
            // 
            this.textBoxFile1.Location = new System.Drawing.Point(71, 12);
            this.textBoxFile1.Name = "textBoxFile1";
            this.textBoxFile1.Size = new System.Drawing.Size(317, 21);
            this.textBoxFile1.TabIndex = 1;
            // 
            // labelFile2
            // 
            this.labelFile2.AutoSize = true;
            this.labelFile2.Location = new System.Drawing.Point(12, 42);
            this.labelFile2.Name = "labelFile2";
            this.labelFile2.TabIndex = 2;
            this.labelFile2.Text = "文件2";
            // 
            // textBoxFile2
            // 
            this.textBoxFile2.Location = new System.Drawing.Point(71, 39);
            this.textBoxFile2.Name = "textBoxFile2";
            this.textBoxFile2.Size = new System.Drawing.Size(317, 21);
            this.textBoxFile2.TabIndex = 3;
            // 
            // checkBoxB
            // 
            this.checkBoxB.AutoSize = true;
            this.checkBoxB.Location = new System.Drawing.Point(14, 69);
            this.checkBoxB.Name = "checkBoxB";
            this.checkBoxB.TabIndex = 4;
            this.checkBoxB.Text = "/b 二进制";
            // 
            // checkBoxC
            // 
            this.checkBoxC.AutoSize = true;
            this.checkBoxC.Location = new System.Drawing.Point(138, 69);
            this.checkBoxC.Name = "checkBoxC";
            this.checkBoxC.TabIndex = 5;
            this.checkBoxC.Text = "/c 不分大小写";
            // 
            // checkBoxN
            // 
            this.checkBoxN.AutoSize = true;
            this.checkBoxN.Location = new System.Drawing.Point(262, 69);
            this.checkBoxN.Name = "checkBoxN";
            this.checkBoxN.TabIndex = 6;
            this.checkBoxN.Text = "/n 显示行号";
            // 
            // FrmBAT_FC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxN);
            this.Controls.Add(this.checkBoxC);
            this.Controls.Add(this.checkBoxB);
            this.Controls.Add(this.textBoxFile2);
            this.Controls.Add(this.labelFile2);
            this.Controls.Add(this.textBoxFile1);
            this.Controls.Add(this.labelFile1);
            this.Name = "FrmBAT_FC";
            this.Text = "FC 比较两个文件";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFile1;
        private System.Windows.Forms.TextBox textBoxFile1;
        private System.Windows.Forms.Label labelFile2;
        private System.Windows.Forms.TextBox textBoxFile2;
        private System.Windows.Forms.CheckBox checkBoxB;
        private System.Windows.Forms.CheckBox checkBoxC;
        private System.Windows.Forms.CheckBox checkBoxN;
    }
}
