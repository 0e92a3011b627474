namespace iBAT
{
    partial class FrmBAT_set
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.radioPlain = new System.Windows.Forms.RadioButton();
            this.radioPrompt = new System.Windows.Forms.RadioButton();
            this.radioArithmetic = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "变量名";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(80, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(308, 21);
            this.textBoxName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "值/提示/式";
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(80, 39);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(308, 21);
            this.textBoxValue.TabIndex = 3;
            // 
            // radioPlain
            // 
            this.radioPlain.AutoSize = true;
            this.radioPlain.Checked = true;
            this.radioPlain.Location = new System.Drawing.Point(80, 68);
            this.radioPlain.Name = "radioPlain";
            this.radioPlain.Size = new System.Drawing.Size(47, 16);
            this.radioPlain.TabIndex = 4;
            this.radioPlain.TabStop = true;
            this.radioPlain.Text = "赋值";
            // 
            // radioPrompt
            // 
            this.radioPrompt.AutoSize = true;
            this.radioPrompt.Location = new System.Drawing.Point(170, 68);
            this.radioPrompt.Name = "radioPrompt";
            this.radioPrompt.Size = new System.Drawing.Size(89, 16);
            this.radioPrompt.TabIndex = 5;
            this.radioPrompt.Text = "/p 交互输入";
            // 
            // radioArithmetic
            // 
            this.radioArithmetic.AutoSize = true;
            this.radioArithmetic.Location = new System.Drawing.Point(280, 68);
            this.radioArithmetic.Name = "radioArithmetic";
            this.radioArithmetic.Size = new System.Drawing.Size(89, 16);
            this.radioArithmetic.TabIndex = 6;
            this.radioArithmetic.Text = "/a 数值计算";
            // 
            // FrmBAT_set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 196);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.radioPlain);
            this.Controls.Add(this.radioPrompt);
            this.Controls.Add(this.radioArithmetic);
            this.Name = "FrmBAT_set";
            this.Text = "SET 变量";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.RadioButton radioPlain;
        private System.Windows.Forms.RadioButton radioPrompt;
        private System.Windows.Forms.RadioButton radioArithmetic;
    }
}
