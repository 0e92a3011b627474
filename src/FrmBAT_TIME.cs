using System.Globalization;

namespace iBAT
{
    /// <summary>
    /// time: time /t shows the time; the picker sets it, e.g. time 13:05:00.
    /// </summary>
    public partial class FrmBAT_TIME : FrmBAT_Base
    {
        public FrmBAT_TIME(FrmMain frmMain) : base(frmMain)
        {
            InitializeComponent();
        }

        protected override string BuildLine()
        {
            return radioButtonShow.Checked ? "time /t" : "time " + dateTimePicker.Value.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
