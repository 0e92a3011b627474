namespace iBAT
{
    partial class FrmBAT_choice
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxChoices = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选项";
            // 
            // textBoxChoices
            // 
            this.textBoxChoices.Location = new System.Drawing.Point(80, 12);
            this.textBoxChoices.Name = "textBoxChoices";
            this.textBoxChoices.Size = new System.Drawing.Size(130, 21);
            this.textBoxChoices.TabIndex = 1;
            this.textBoxChoices.Text = "YN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "提示信息";
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Location = new System.Drawing.Point(80, 39);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(308, 21);
            this.textBoxMessage.TabIndex = 3;
            this.textBoxMessage.Text = "继续?";
            // 
            // FrmBAT_choice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxChoices);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxMessage);
            this.Name = "FrmBAT_choice";
            this.Text = "CHOICE 语句";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxChoices;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxMessage;
    }
}
