/*
 * Lets the user choose a percentage, stored as a fraction, either from one of twenty preset
 * buttons or by typing into the custom spin editor. Each preset writes its Tag into that editor,
 * so the editor holds the value whichever way it was entered. Submit copies it into
 * SelectedPercent and sets the OK result, so callers should read SelectedPercent only after OK.
 */
namespace HeadOffice2_5.Prompts {
    public partial class PercentPrompt : DevExpress.XtraEditors.XtraForm {
        public PercentPrompt() {
            InitializeComponent();

            // All twenty presets share one handler. A preset button added in the designer without
            // a line here does nothing when clicked.
            btnFivePercent.Click += PercentButtonClicked;
            btnTenPercent.Click += PercentButtonClicked;
            btnFifteenPercent2.Click += PercentButtonClicked;
            btnTwentyPercent.Click += PercentButtonClicked;
            btnTwentyFivePercent.Click += PercentButtonClicked;
            btnThrityPercent.Click += PercentButtonClicked;
            btnThirtyFivePercent.Click += PercentButtonClicked;
            btnFourtyPercent.Click += PercentButtonClicked;
            btnFourtyFive.Click += PercentButtonClicked;
            btnFifty.Click += PercentButtonClicked;
            btnFiftyFivePercent.Click += PercentButtonClicked;
            btnSixtyPercent.Click += PercentButtonClicked;
            btnSixtyFivePercent.Click += PercentButtonClicked;
            btnSeventyPercent.Click += PercentButtonClicked;
            btnSeventyFivePercent.Click += PercentButtonClicked;
            btnEightyPercent.Click += PercentButtonClicked;
            btnEightyFive.Click += PercentButtonClicked;
            btnNinetyPercent.Click += PercentButtonClicked;
            btnNinetyFivePercent.Click += PercentButtonClicked;
            btnOneHundredPercent.Click += PercentButtonClicked;
        }

        private void PercentButtonClicked(object sender, System.EventArgs e) {
            // Tag holds the fraction as text, e.g. "0.25" for the 25% button, so the editor shows
            // 0.25 rather than 25, and the user can still change it before submitting.
            spinCustomPercent.EditValue = ((DevExpress.XtraEditors.SimpleButton)sender).Tag;
        }

        /// <summary>
        /// Stays at its default of zero unless Submit is clicked.
        /// </summary>
        public decimal SelectedPercent { get; set; }

        private void btnSubmit_Click(object sender, System.EventArgs e) {
            // Converts whatever the editor holds, preset or typed. With 25% chosen,
            // SelectedPercent becomes 0.25m.
            SelectedPercent = System.Convert.ToDecimal(spinCustomPercent.EditValue);
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
