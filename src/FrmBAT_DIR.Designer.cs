namespace iBAT
{
    partial class FrmBAT_DIR
    {
        private void InitializeComponent()
        {
            this.labelPath = new System.Windows.Forms.Label();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.checkBoxS = new System.Windows.Forms.CheckBox();
            this.checkBoxB = new System.Windows.Forms.CheckBox();
            this.checkBoxA = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelPath
            // 
            this.labelPath.AutoSize = true;
            this.labelPath.Location = new System.Drawing.Point(12, 15);
            this.labelPath.Name = "labelPath";
            this.labelPath.TabIndex = 0;
            this.labelPath.Text = "路径";
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(71, 12);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(317, 21);
            this.textBoxPath.TabIndex = 1;
            // 
            // checkBoxS
            // 
            this.checkBoxS.AutoSize = true;
            this.checkBoxS.Location = new System.Drawing.Point(14, 42);
            this.checkBoxS.Name = "checkBoxS";
            this.checkBoxS.TabIndex = 2;
            this.checkBoxS.Text = "/s 子目录";
            // 
            // checkBoxB
            // 
            this.checkBoxB.AutoSize = true;
            this.checkBoxB.Location = new System.Drawing.Point(138, 42);
            this.checkBoxB.Name = "checkBoxB";
            this.checkBoxB.TabIndex = 3;
            this.checkBoxB.Text = "/b 只显示名称";
            // 
            // checkBoxA
            // 
            this.checkBoxA.AutoSize = true;
            this.checkBoxA.Location = new System.Drawing.Point(262, 42);
            this.checkBoxA.Name = "checkBoxA";
            this.checkBoxA.TabIndex = 4;
            this.checkBoxA.Text = "/a 所有属性";
            // 
            // FrmBAT_DIR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 166);
            this.Controls.Add(this.checkBoxA);
            this.Controls.Add(this.checkBoxB);
            this.Controls.Add(this.checkBoxS);
            this.Controls.Add(this.textBoxPath);
            this.Controls.Add(this.labelPath);
            this.Name = "FrmBAT_DIR";
            this.Text = "DIR 显示目录中的文件和子目录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelPath;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.CheckBox checkBoxS;
        private System.Windows.Forms.CheckBox checkBoxB;
        private System.Windows.Forms.CheckBox checkBoxA;
    }
}
