namespace iBAT
{
    partial class FrmBAT_SHUTDOWN
    {
        private void InitializeComponent()
        {
            this.labelMode = new System.Windows.Forms.Label();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.labelSeconds = new System.Windows.Forms.Label();
            this.numericUpDownSeconds = new System.Windows.Forms.NumericUpDown();
            this.labelComment = new System.Windows.Forms.Label();
            this.textBoxComment = new System.Windows.Forms.TextBox();
            this.checkBoxF = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeconds)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(12, 15);
            this.labelMode.Name = "labelMode";
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "操作";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMode.Items.AddRange(new object[] {
            "-s 关机",
            "-r 重启",
            "-l 注销",
            "-a 取消关机"});
            this.comboBoxMode.Location = new System.Drawing.Point(71, 12);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(90, 20);
            this.comboBoxMode.TabIndex = 1;
            this.comboBoxMode.SelectedIndex = 0;
            // 
            // labelSeconds
            // 
            this.labelSeconds.AutoSize = true;
            this.labelSeconds.Location = new System.Drawing.Point(206, 15);
            this.labelSeconds.Name = "labelSeconds";
            this.labelSeconds.TabIndex = 2;
            this.labelSeconds.Text = "秒数";
            // 
            // numericUpDownSeconds
            // 
            this.numericUpDownSeconds.Location = new System.Drawing.Point(265, 12);
            this.numericUpDownSeconds.Maximum = new decimal(new int[] { 315360000, 0, 0, 0 });
            this.numericUpDownSeconds.Name = "numericUpDownSeconds";
            this.numericUpDownSeconds.Size = new System.Drawing.Size(90, 21);
            this.numericUpDownSeconds.TabIndex = 3;
            this.numericUpDownSeconds.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // labelComment
            // 
            this.labelComment.AutoSize = true;
            this.labelComment.Location = new System.Drawing.Point(12, 42);
            this.labelComment.Name = "labelComment";
            this.labelComment.TabIndex = 4;
            this.labelComment.Text = "注释";
            // 
            // textBoxComment
            // 
            this.textBoxComment.Location = new System.Drawing.Point(71, 39);
            this.textBoxComment.Name = "textBoxComment";
            this.textBoxComment.Size = new System.Drawing.Size(317, 21);
            this.textBoxComment.TabIndex = 5;
            // 
            // checkBoxF
            // 
            this.checkBoxF.AutoSize = true;
            this.checkBoxF.Location = new System.Drawing.Point(14, 69);
            this.checkBoxF.Name = "checkBoxF";
            this.checkBoxF.TabIndex = 6;
            this.checkBoxF.Text = "-f 强制关闭正在运行的程序";
            // 
            // FrmBAT_SHUTDOWN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.checkBoxF);
            this.Controls.Add(this.textBoxComment);
            this.Controls.Add(this.labelComment);
            this.Controls.Add(this.numericUpDownSeconds);
            this.Controls.Add(this.labelSeconds);
            this.Controls.Add(this.comboBoxMode);
            this.Controls.Add(this.labelMode);
            this.Name = "FrmBAT_SHUTDOWN";
            this.Text = "SHUTDOWN 关机";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSeconds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.ComboBox comboBoxMode;
        private System.Windows.Forms.Label labelSeconds;
        private System.Windows.Forms.NumericUpDown numericUpDownSeconds;
        private System.Windows.Forms.Label labelComment;
        private System.Windows.Forms.TextBox textBoxComment;
        private System.Windows.Forms.CheckBox checkBoxF;
    }
}
