namespace iBAT
{
    partial class FrmBAT_SC
    {
        private void InitializeComponent()
        {
            this.labelService = new System.Windows.Forms.Label();
            this.textBoxService = new System.Windows.Forms.TextBox();
            this.labelAction = new System.Windows.Forms.Label();
            this.comboBoxAction = new System.Windows.Forms.ComboBox();
            this.labelType = new System.Windows.Forms.Label();
            this.comboBoxType = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // labelService
            // 
            this.labelService.AutoSize = true;
            this.labelService.Location = new System.Drawing.Point(12, 15);
            this.labelService.Name = "labelService";
            this.labelService.TabIndex = 0;
            this.labelService.Text = "服务名";
            // 
            // textBoxService
            // 
            this.textBoxService.Location = new System.Drawing.Point(71, 12);
            this.textBoxService.Name = "textBoxService";
            this.textBoxService.Size = new System.Drawing.Size(317, 21);
            this.textBoxService.TabIndex = 1;
            // 
            // labelAction
            // 
            this.labelAction.AutoSize = true;
            this.labelAction.Location = new System.Drawing.Point(12, 42);
            this.labelAction.Name = "labelAction";
            this.labelAction.TabIndex = 2;
            this.labelAction.Text = "操作";
            // 
            // comboBoxAction
            // 
            this.comboBoxAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAction.Items.AddRange(new object[] {
            "start",
            "stop",
            "query",
            "delete",
            "config"});
            this.comboBoxAction.Location = new System.Drawing.Point(71, 39);
            this.comboBoxAction.Name = "comboBoxAction";
            this.comboBoxAction.Size = new System.Drawing.Size(90, 20);
            this.comboBoxAction.TabIndex = 3;
            this.comboBoxAction.SelectedIndex = 0;
            // 
            // labelType
            // 
            this.labelType.AutoSize = true;
            this.labelType.Location = new System.Drawing.Point(206, 42);
            this.labelType.Name = "labelType";
            this.labelType.TabIndex = 4;
            this.labelType.Text = "启动类型";
            // 
            // comboBoxType
            // 
            this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxType.Items.AddRange(new object[] {
            "auto",
            "demand",
            "disabled"});
            this.comboBoxType.Location = new System.Drawing.Point(265, 39);
            this.comboBoxType.Name = "comboBoxType";
            this.comboBoxType.Size = new System.Drawing.Size(90, 20);
            this.comboBoxType.TabIndex = 5;
            this.comboBoxType.SelectedIndex = 0;
            // 
            // FrmBAT_SC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 166);
            this.Controls.Add(this.comboBoxType);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.comboBoxAction);
            this.Controls.Add(this.labelAction);
            this.Controls.Add(this.textBoxService);
            this.Controls.Add(this.labelService);
            this.Name = "FrmBAT_SC";
            this.Text = "SC 服务";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelService;
        private System.Windows.Forms.TextBox textBoxService;
        private System.Windows.Forms.Label labelAction;
        private System.Windows.Forms.ComboBox comboBoxAction;
        private System.Windows.Forms.Label labelType;
        private System.Windows.Forms.ComboBox comboBoxType;
    }
}
