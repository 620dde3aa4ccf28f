/*
 * Plays a test beep whose frequency and duration come from two track bars, with a label echoing
 * each bar's current value.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician.TestForms
{
    public partial class BeepTestForm : DevExpress.XtraEditors.XtraForm
    {
        public BeepTestForm()
        {
            InitializeComponent();

            lblFrequency.Text = string.Format("{0}", trackFrequency.Value);
            lblDuration.Text = string.Format("{0}", trackDuration.Value);
        }

        private void trackFrequency_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Uses e.NewValue because the Changing event fires before the bar's Value is updated.
            lblFrequency.Text = string.Format("{0}", e.NewValue);
        }

        private void trackDuration_EditValueChanged(object sender, EventArgs e)
        {
            lblDuration.Text = string.Format("{0}", trackDuration.Value);
        }

        private void btnBeepTest_Click(object sender, EventArgs e)
        {
            try
            {
                int freq = trackFrequency.Value;
                int dur = trackDuration.Value;

                // Console.Beep rejects frequencies outside 37 to 32767 and non-positive durations;
                // the bars stay within those limits, and any failure is shown in a message box.
                System.Console.Beep(freq, dur);
            }
            catch (Exception x)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
            }
        }
    }
}
