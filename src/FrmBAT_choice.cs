using System;

namespace iBAT
{
    public partial class FrmBAT_choice : FrmBAT_Base
    {
        public FrmBAT_choice(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            string choices = textBoxChoices.Text;
            string line = "choice /c " + choices;
            if (textBoxMessage.Text != string.Empty) line += " /m \"" + textBoxMessage.Text + "\"";
            // "if errorlevel n" holds for n and above, so the highest choice is tested first; each
            // goes to the label named after its key.
            for (int i = choices.Length; i > 0; i--)
            {
                line += Environment.NewLine + "if errorlevel " + i + " goto " + choices[i - 1];
            }
            return line;
        }

        protected override string Missing()
        {
            return textBoxChoices.Text == string.Empty ? "请输入选项" : null;
        }
    }
}
