namespace iBAT
{
    partial class FrmBAT_start
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxTarget = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTitle = new System.Windows.Forms.TextBox();
            this.checkBoxWait = new System.Windows.Forms.CheckBox();
            this.radioNormal = new System.Windows.Forms.RadioButton();
            this.radioMin = new System.Windows.Forms.RadioButton();
            this.radioMax = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "程序文件";
            // 
            // textBoxTarget
            // 
            this.textBoxTarget.Location = new System.Drawing.Point(80, 12);
            this.textBoxTarget.Name = "textBoxTarget";
            this.textBoxTarget.Size = new System.Drawing.Size(308, 21);
            this.textBoxTarget.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "窗口标题";
            // 
            // textBoxTitle
            // 
            this.textBoxTitle.Location = new System.Drawing.Point(80, 39);
            this.textBoxTitle.Name = "textBoxTitle";
            this.textBoxTitle.Size = new System.Drawing.Size(308, 21);
            this.textBoxTitle.TabIndex = 3;
            // 
            // checkBoxWait
            // 
            this.checkBoxWait.AutoSize = true;
            this.checkBoxWait.Location = new System.Drawing.Point(80, 68);
            this.checkBoxWait.Name = "checkBoxWait";
            this.checkBoxWait.Size = new System.Drawing.Size(132, 16);
            this.checkBoxWait.TabIndex = 4;
            this.checkBoxWait.Text = "/wait 等待程序结束";
            // 
            // radioNormal
            // 
            this.radioNormal.AutoSize = true;
            this.radioNormal.Checked = true;
            this.radioNormal.Location = new System.Drawing.Point(80, 92);
            this.radioNormal.Name = "radioNormal";
            this.radioNormal.Size = new System.Drawing.Size(71, 16);
            this.radioNormal.TabIndex = 5;
            this.radioNormal.TabStop = true;
            this.radioNormal.Text = "正常窗口";
            // 
            // radioMin
            // 
            this.radioMin.AutoSize = true;
            this.radioMin.Location = new System.Drawing.Point(170, 92);
            this.radioMin.Name = "radioMin";
            this.radioMin.Size = new System.Drawing.Size(89, 16);
            this.radioMin.TabIndex = 6;
            this.radioMin.Text = "/min 最小化";
            // 
            // radioMax
            // 
            this.radioMax.AutoSize = true;
            this.radioMax.Location = new System.Drawing.Point(280, 92);
            this.radioMax.Name = "radioMax";
            this.radioMax.Size = new System.Drawing.Size(89, 16);
            this.radioMax.TabIndex = 7;
            this.radioMax.Text = "/max 最大化";
            // 
            // FrmBAT_start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxTarget);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxTitle);
            this.Controls.Add(this.checkBoxWait);
            this.Controls.Add(this.radioNormal);
            this.Controls.Add(this.radioMin);
            this.Controls.Add(this.radioMax);
            this.Name = "FrmBAT_start";
            this.Text = "START 运行";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTarget;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTitle;
        private System.Windows.Forms.CheckBox checkBoxWait;
        private System.Windows.Forms.RadioButton radioNormal;
        private System.Windows.Forms.RadioButton radioMin;
        private System.Windows.Forms.RadioButton radioMax;
    }
}
