namespace iBAT
{
    partial class FrmBAT_环境变量
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxVar = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "环境变量";
            // 
            // comboBoxVar
            // 
            this.comboBoxVar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxVar.Items.AddRange(new object[] {
            "%allusersprofile%",
            "%appdata%",
            "%cd%",
            "%clientname%",
            "%cmdcmdline%",
            "%cmdextversion%",
            "%commonprogramfiles%",
            "%computername%",
            "%comspec%",
            "%date%",
            "%errorlevel%",
            "%homedrive%",
            "%homepath%",
            "%homeshare%",
            "%logonserver%",
            "%number_of_processors%",
            "%os%",
            "%path%",
            "%pathext%",
            "%processor_architecture%",
            "%processor_identifier%",
            "%processor_level%",
            "%processor_revision%",
            "%programfiles%",
            "%prompt%",
            "%random%",
            "%sessionname%",
            "%systemdrive%",
            "%systemroot%",
            "%temp%",
            "%userdomain%",
            "%username%",
            "%userprofile%",
            "%windir%"});
            this.comboBoxVar.Location = new System.Drawing.Point(80, 12);
            this.comboBoxVar.MaxDropDownItems = 16;
            this.comboBoxVar.Name = "comboBoxVar";
            this.comboBoxVar.Size = new System.Drawing.Size(200, 20);
            this.comboBoxVar.TabIndex = 1;
            // 
            // FrmBAT_环境变量
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxVar);
            this.Name = "FrmBAT_环境变量";
            this.Text = "环境变量";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxVar;
    }
}
