namespace iBAT
{
    /// <summary>
    /// date: date /t shows the date; the picker sets it, e.g. date 2024-05-01.
    /// </summary>
    public partial class FrmBAT_DATE : FrmBAT_Base
    {
        public FrmBAT_DATE(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return radioButtonShow.Checked ? "date /t" : "date " + dateTimePicker.Value.ToString("yyyy-MM-dd");
        }
    }
}
