namespace iBAT
{
    partial class FrmBAT_TIME
    {
        private void InitializeComponent()
        {
            this.radioButtonShow = new System.Windows.Forms.RadioButton();
            this.radioButtonSet = new System.Windows.Forms.RadioButton();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // radioButtonShow
            // 
            this.radioButtonShow.AutoSize = true;
            this.radioButtonShow.Checked = true;
            this.radioButtonShow.Location = new System.Drawing.Point(14, 15);
            this.radioButtonShow.Name = "radioButtonShow";
            this.radioButtonShow.TabIndex = 0;
            this.radioButtonShow.TabStop = true;
            this.radioButtonShow.Text = "显示当前时间";
            // 
            // radioButtonSet
            // 
            this.radioButtonSet.AutoSize = true;
            this.radioButtonSet.Location = new System.Drawing.Point(14, 42);
            this.radioButtonSet.Name = "radioButtonSet";
            this.radioButtonSet.TabIndex = 1;
            this.radioButtonSet.Text = "设置时间";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker.Location = new System.Drawing.Point(110, 39);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.ShowUpDown = true;
            this.dateTimePicker.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker.TabIndex = 2;
            // 
            // FrmBAT_TIME
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 166);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.radioButtonSet);
            this.Controls.Add(this.radioButtonShow);
            this.Name = "FrmBAT_TIME";
            this.Text = "TIME 显示或设置时间";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonShow;
        private System.Windows.Forms.RadioButton radioButtonSet;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
    }
}
