namespace iBAT
{
    partial class FrmBAT_logic
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxA = new System.Windows.Forms.TextBox();
            this.comboBoxOperator = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxB = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "命令A";
            // 
            // textBoxA
            // 
            this.textBoxA.Location = new System.Drawing.Point(80, 12);
            this.textBoxA.Name = "textBoxA";
            this.textBoxA.Size = new System.Drawing.Size(308, 21);
            this.textBoxA.TabIndex = 1;
            // 
            // comboBoxOperator
            // 
            this.comboBoxOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOperator.Items.AddRange(new object[] {
            "& 无条件执行B",
            "&& A成功时执行B",
            "|| A失败时执行B"});
            this.comboBoxOperator.Location = new System.Drawing.Point(80, 39);
            this.comboBoxOperator.Name = "comboBoxOperator";
            this.comboBoxOperator.Size = new System.Drawing.Size(160, 20);
            this.comboBoxOperator.TabIndex = 2;
            this.comboBoxOperator.SelectedIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "命令B";
            // 
            // textBoxB
            // 
            this.textBoxB.Location = new System.Drawing.Point(80, 66);
            this.textBoxB.Name = "textBoxB";
            this.textBoxB.Size = new System.Drawing.Size(308, 21);
            this.textBoxB.TabIndex = 4;
            // 
            // FrmBAT_logic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 196);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxA);
            this.Controls.Add(this.comboBoxOperator);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxB);
            this.Name = "FrmBAT_logic";
            this.Text = "逻辑运算";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxA;
        private System.Windows.Forms.ComboBox comboBoxOperator;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxB;
    }
}
