// RT_CoreUi's price-or-percent prompt: a new price ("$") or a share off ("%", as a fraction: 0.2 is 20% off).
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    /// <summary>
    /// Callers read ReturnOperator and ReturnValue after the dialog closes; nothing here checks
    /// that the amount fits the chosen kind.
    /// </summary>
    public class PriceOrPercentPrompt : RtDialogForm
    {
        readonly RadioGroup kind = new RadioGroup { Dock = DockStyle.Top, Height = 56 };
        readonly SpinEdit amount = new SpinEdit { Dock = DockStyle.Top };

        public PriceOrPercentPrompt()
        {
            Text = "Price or Percent";
            Size = new System.Drawing.Size(320, 170);
            kind.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("$", "New price ($)"));
            kind.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("%", "Off the catalog price (fraction, 0.2 = 20%)"));
            // Starts on the "$" item, so ReturnOperator is "$" unless the user switches.
            kind.SelectedIndex = 0;
            Controls.Add(amount);
            // Added after amount, so WinForms docks it first and it sits above the spin edit.
            Controls.Add(kind);
        }

        /// <summary>
        /// Index 0 is the "$" item added first; any other index, including -1 with nothing
        /// selected, reads as "%".
        /// </summary>
        public string ReturnOperator => kind.SelectedIndex == 0 ? "$" : "%";
        /// <summary>
        /// The raw spin value; under "%" it is the fraction, so 20% off is entered as 0.2, not 20.
        /// </summary>
        public decimal ReturnValue => amount.Value;
    }
}
