namespace iBAT
{
    partial class FrmBAT_ATTRIB
    {
        private void InitializeComponent()
        {
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.labelAttrib = new System.Windows.Forms.Label();
            this.comboBoxR = new System.Windows.Forms.ComboBox();
            this.comboBoxH = new System.Windows.Forms.ComboBox();
            this.comboBoxS = new System.Windows.Forms.ComboBox();
            this.comboBoxA = new System.Windows.Forms.ComboBox();
            this.checkBoxS = new System.Windows.Forms.CheckBox();
            this.checkBoxD = new System.Windows.Forms.CheckBox();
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
            // labelAttrib
            // 
            this.labelAttrib.AutoSize = true;
            this.labelAttrib.Location = new System.Drawing.Point(12, 42);
            this.labelAttrib.Name = "labelAttrib";
            this.labelAttrib.TabIndex = 2;
            this.labelAttrib.Text = "属性";
            // 
            // comboBoxR
            // 
            this.comboBoxR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxR.Items.AddRange(new object[] {
            "只读",
            "+r",
            "-r"});
            this.comboBoxR.Location = new System.Drawing.Point(71, 39);
            this.comboBoxR.Name = "comboBoxR";
            this.comboBoxR.Size = new System.Drawing.Size(70, 20);
            this.comboBoxR.TabIndex = 3;
            this.comboBoxR.SelectedIndex = 0;
            // 
            // comboBoxH
            // 
            this.comboBoxH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxH.Items.AddRange(new object[] {
            "隐藏",
            "+h",
            "-h"});
            this.comboBoxH.Location = new System.Drawing.Point(151, 39);
            this.comboBoxH.Name = "comboBoxH";
            this.comboBoxH.Size = new System.Drawing.Size(70, 20);
            this.comboBoxH.TabIndex = 4;
            this.comboBoxH.SelectedIndex = 0;
            // 
            // comboBoxS
            // 
            this.comboBoxS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxS.Items.AddRange(new object[] {
            "系统",
            "+s",
            "-s"});
            this.comboBoxS.Location = new System.Drawing.Point(231, 39);
            this.comboBoxS.Name = "comboBoxS";
            this.comboBoxS.Size = new System.Drawing.Size(70, 20);
            this.comboBoxS.TabIndex = 5;
            this.comboBoxS.SelectedIndex = 0;
            // 
            // comboBoxA
            // 
            this.comboBoxA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxA.Items.AddRange(new object[] {
            "存档",
            "+a",
            "-a"});
            this.comboBoxA.Location = new System.Drawing.Point(311, 39);
            this.comboBoxA.Name = "comboBoxA";
            this.comboBoxA.Size = new System.Drawing.Size(70, 20);
            this.comboBoxA.TabIndex = 6;
            this.comboBoxA.SelectedIndex = 0;
            // 
            // checkBoxS
            // 
            this.checkBoxS.AutoSize = true;
            this.checkBoxS.Location = new System.Drawing.Point(14, 69);
            this.checkBoxS.Name = "checkBoxS";
            this.checkBoxS.TabIndex = 7;
            this.checkBoxS.Text = "/s 子目录中的文件";
            // 
            // checkBoxD
            // 
            this.checkBoxD.AutoSize = true;
            this.checkBoxD.Location = new System.Drawing.Point(174, 69);
            this.checkBoxD.Name = "checkBoxD";
            this.checkBoxD.TabIndex = 8;
            this.checkBoxD.Text = "/d 也处理文件夹";
            // 
            // FrmBAT_ATTRIB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxD);
            this.Controls.Add(this.checkBoxS);
            this.Controls.Add(this.comboBoxA);
            this.Controls.Add(this.comboBoxS);
            this.Controls.Add(this.comboBoxH);
            this.Controls.Add(this.comboBoxR);
            this.Controls.Add(this.labelAttrib);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.labelFile);
            this.Name = "FrmBAT_ATTRIB";
            this.Text = "ATTRIB 更改文件属性";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Label labelAttrib;
        private System.Windows.Forms.ComboBox comboBoxR;
        private System.Windows.Forms.ComboBox comboBoxH;
        private System.Windows.Forms.ComboBox comboBoxS;
        private System.Windows.Forms.ComboBox comboBoxA;
        private System.Windows.Forms.CheckBox checkBoxS;
        private System.Windows.Forms.CheckBox checkBoxD;
    }
}
