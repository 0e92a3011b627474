namespace iBAT
{
    partial class FrmBAT_FORMAT
    {
        private void InitializeComponent()
        {
            this.labelDrive = new System.Windows.Forms.Label();
            this.textBoxDrive = new System.Windows.Forms.TextBox();
            this.labelFS = new System.Windows.Forms.Label();
            this.comboBoxFS = new System.Windows.Forms.ComboBox();
            this.labelLabel = new System.Windows.Forms.Label();
            this.textBoxLabel = new System.Windows.Forms.TextBox();
            this.checkBoxQ = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelDrive
            // 
            this.labelDrive.AutoSize = true;
            this.labelDrive.Location = new System.Drawing.Point(12, 15);
            this.labelDrive.Name = "labelDrive";
            this.labelDrive.TabIndex = 0;
            this.labelDrive.Text = "驱动器";
            // 
            // textBoxDrive
            // 
            this.textBoxDrive.Location = new System.Drawing.Point(71, 12);
            this.textBoxDrive.Name = "textBoxDrive";
            this.textBoxDrive.Size = new System.Drawing.Size(60, 21);
            this.textBoxDrive.TabIndex = 1;
            // 
            // labelFS
            // 
            this.labelFS.AutoSize = true;
            this.labelFS.Location = new System.Drawing.Point(206, 15);
            this.labelFS.Name = "labelFS";
            this.labelFS.TabIndex = 2;
            this.labelFS.Text = "文件系统";
            // 
            // comboBoxFS
            // 
            this.comboBoxFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFS.Items.AddRange(new object[] {
            "NTFS",
            "FAT32",
            "FAT",
            "exFAT"});
            this.comboBoxFS.Location = new System.Drawing.Point(265, 12);
            this.comboBoxFS.Name = "comboBoxFS";
            this.comboBoxFS.Size = new System.Drawing.Size(110, 20);
            this.comboBoxFS.TabIndex = 3;
            this.comboBoxFS.SelectedIndex = 0;
            // 
            // labelLabel
            // 
            this.labelLabel.AutoSize = true;
            this.labelLabel.Location = new System.Drawing.Point(12, 42);
            this.labelLabel.Name = "labelLabel";
            this.labelLabel.TabIndex = 4;
            this.labelLabel.Text = "卷标";
            // 
            // textBoxLabel
            // 
            this.textBoxLabel.Location = new System.Drawing.Point(71, 39);
            this.textBoxLabel.Name = "textBoxLabel";
            this.textBoxLabel.Size = new System.Drawing.Size(120, 21);
            this.textBoxLabel.TabIndex = 5;
            // 
            // checkBoxQ
            // 
            this.checkBoxQ.AutoSize = true;
            this.checkBoxQ.Location = new System.Drawing.Point(14, 69);
            this.checkBoxQ.Name = "checkBoxQ";
            this.checkBoxQ.TabIndex = 6;
            this.checkBoxQ.Text = "/q 快速格式化";
            // 
            // FrmBAT_FORMAT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxQ);
            this.Controls.Add(this.textBoxLabel);
            this.Controls.Add(this.labelLabel);
            this.Controls.Add(this.comboBoxFS);
            this.Controls.Add(this.labelFS);
            this.Controls.Add(this.textBoxDrive);
            this.Controls.Add(this.labelDrive);
            this.Name = "FrmBAT_FORMAT";
            this.Text = "FORMAT 格式化磁盘";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelDrive;
        private System.Windows.Forms.TextBox textBoxDrive;
        private System.Windows.Forms.Label labelFS;
        private System.Windows.Forms.ComboBox comboBoxFS;
        private System.Windows.Forms.Label labelLabel;
        private System.Windows.Forms.TextBox textBoxLabel;
        private System.Windows.Forms.CheckBox checkBoxQ;
    }
}
