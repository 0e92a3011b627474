namespace iBAT
{
    partial class FrmBAT_DATE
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
            this.radioButtonShow.Text = "显示当前日期";
            // 
            // radioButtonSet
            // 
            this.radioButtonSet.AutoSize = true;
            this.radioButtonSet.Location = new System.Drawing.Point(14, 42);
            this.radioButtonSet.Name = "radioButtonSet";
            this.radioButtonSet.TabIndex = 1;
            this.radioButtonSet.Text = "设置日期";
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "yyyy-MM-dd";
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(110, 39);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(120, 21);
            this.dateTimePicker.TabIndex = 2;
            // 
            // FrmBAT_DATE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 166);
            this.Controls.Add(this.dateTimePicker);
            this.Controls.Add(this.radioButtonSet);
            this.Controls.Add(this.radioButtonShow);
            this.Name = "FrmBAT_DATE";
            this.Text = "DATE 显示或设置日期";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonShow;
        private System.Windows.Forms.RadioButton radioButtonSet;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
    }
}
