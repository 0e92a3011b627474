namespace iBAT
{
    partial class FrmMain
    {
        private void InitializeComponent()
        {
        }
    }
}
