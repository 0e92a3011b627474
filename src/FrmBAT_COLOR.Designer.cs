namespace iBAT
{
    partial class FrmBAT_COLOR
    {
        private void InitializeComponent()
        {
            this.labelBack = new System.Windows.Forms.Label();
            this.comboBoxBack = new System.Windows.Forms.ComboBox();
            this.labelFore = new System.Windows.Forms.Label();
            this.comboBoxFore = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelBack
            // 
            this.labelBack.AutoSize = true;
            this.labelBack.Location = new System.Drawing.Point(12, 15);
            this.labelBack.Name = "labelBack";
            this.labelBack.TabIndex = 0;
            this.labelBack.Text = "背景色";
            // 
            // comboBoxBack
            // 
            this.comboBoxBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBack.Items.AddRange(new object[] {
            "0 黑色",
            "1 蓝色",
            "2 绿色",
            "3 浅绿色",
            "4 红色",
            "5 紫色",
            "6 黄色",
            "7 白色",
            "8 灰色",
            "9 淡蓝色",
            "A 淡绿色",
            "B 淡浅绿色",
            "C 淡红色",
            "D 淡紫色",
            "E 淡黄色",
            "F 亮白色"});
            this.comboBoxBack.Location = new System.Drawing.Point(71, 12);
            this.comboBoxBack.Name = "comboBoxBack";
            this.comboBoxBack.Size = new System.Drawing.Size(110, 20);
            this.comboBoxBack.TabIndex = 1;
            this.comboBoxBack.SelectedIndex = 0;
            // 
            // labelFore
            // 
            this.labelFore.AutoSize = true;
            this.labelFore.Location = new System.Drawing.Point(206, 15);
            this.labelFore.Name = "labelFore";
            this.labelFore.TabIndex = 2;
            this.labelFore.Text = "前景色";
            // 
            // comboBoxFore
            // 
            this.comboBoxFore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFore.Items.AddRange(new object[] {
            "0 黑色",
            "1 蓝色",
            "2 绿色",
            "3 浅绿色",
            "4 红色",
            "5 紫色",
            "6 黄色",
            "7 白色",
            "8 灰色",
            "9 淡蓝色",
            "A 淡绿色",
            "B 淡浅绿色",
            "C 淡红色",
            "D 淡紫色",
            "E 淡黄色",
            "F 亮白色"});
            this.comboBoxFore.Location = new System.Drawing.Point(265, 12);
            this.comboBoxFore.Name = "comboBoxFore";
            this.comboBoxFore.Size = new System.Drawing.Size(110, 20);
            this.comboBoxFore.TabIndex = 3;
            this.comboBoxFore.SelectedIndex = 7;
            // 
            // FrmBAT_COLOR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 139);
            this.Controls.Add(this.comboBoxFore);
            this.Controls.Add(this.labelFore);
            this.Controls.Add(this.comboBoxBack);
            this.Controls.Add(this.labelBack);
            this.Name = "FrmBAT_COLOR";
            this.Text = "COLOR 设置控制台颜色";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelBack;
        private System.Windows.Forms.ComboBox comboBoxBack;
        private System.Windows.Forms.Label labelFore;
        private System.Windows.Forms.ComboBox comboBoxFore;
    }
}
