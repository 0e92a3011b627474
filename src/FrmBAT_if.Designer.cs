namespace iBAT
{
    partial class FrmBAT_if
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.checkBoxNot = new System.Windows.Forms.CheckBox();
            this.checkBoxI = new System.Windows.Forms.CheckBox();
            this.textBoxA = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxB = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxThen = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxElse = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "条件";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] {
            "exist 文件存在",
            "== 字符串相等",
            "errorlevel 返回值",
            "defined 变量已定义"});
            this.comboBoxType.Location = new System.Drawing.Point(80, 12);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(130, 20);
            this.comboBoxType.TabIndex = 1;
            this.comboBoxType.SelectedIndex = 0;
            // 
            // checkBoxNot
            // 
            this.checkBoxNot.AutoSize = true;
            this.checkBoxNot.Location = new System.Drawing.Point(220, 14);
            this.checkBoxNot.Name = "checkBoxNot";
            this.checkBoxNot.Size = new System.Drawing.Size(42, 16);
            this.checkBoxNot.TabIndex = 2;
            this.checkBoxNot.Text = "not";
            // 
            // checkBoxI
            // 
            this.checkBoxI.AutoSize = true;
            this.checkBoxI.Location = new System.Drawing.Point(280, 14);
            this.checkBoxI.Name = "checkBoxI";
            this.checkBoxI.Size = new System.Drawing.Size(102, 16);
            this.checkBoxI.TabIndex = 3;
            this.checkBoxI.Text = "/i 忽略大小写";
            // 
            // textBoxA
            // 
            this.textBoxA.Location = new System.Drawing.Point(80, 39);
            this.textBoxA.Name = "textBoxA";
            this.textBoxA.Size = new System.Drawing.Size(140, 21);
            this.textBoxA.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(226, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "==";
            // 
            // textBoxB
            // 
            this.textBoxB.Location = new System.Drawing.Point(248, 39);
            this.textBoxB.Name = "textBoxB";
            this.textBoxB.Size = new System.Drawing.Size(140, 21);
            this.textBoxB.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "则执行";
            // 
            // textBoxThen
            // 
            this.textBoxThen.Location = new System.Drawing.Point(80, 66);
            this.textBoxThen.Name = "textBoxThen";
            this.textBoxThen.Size = new System.Drawing.Size(308, 21);
            this.textBoxThen.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "否则执行";
            // 
            // textBoxElse
            // 
            this.textBoxElse.Location = new System.Drawing.Point(80, 93);
            this.textBoxElse.Name = "textBoxElse";
            this.textBoxElse.Size = new System.Drawing.Size(308, 21);
            this.textBoxElse.TabIndex = 10;
            // 
            // FrmBAT_if
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 224);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.checkBoxNot);
            this.Controls.Add(this.checkBoxI);
            this.Controls.Add(this.textBoxA);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxB);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxThen);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxElse);
            this.Name = "FrmBAT_if";
            this.Text = "IF 语句";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxType;
        private System.Windows.Forms.CheckBox checkBoxNot;
        private System.Windows.Forms.CheckBox checkBoxI;
        private System.Windows.Forms.TextBox textBoxA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxB;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxThen;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxElse;
    }
}
