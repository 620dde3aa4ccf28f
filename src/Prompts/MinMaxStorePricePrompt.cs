/*
 * Shows a small form of Min, Max and Store Price spin editors, each paired with a "Use Value"
 * checkbox, plus a "Use Store Price" checkbox. Submit copies every control into the public
 * properties and Cancel resets some of them, so callers read the properties after the form closes.
 */
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
	public partial class MinMaxStorePricePrompt : global::DevExpress.XtraEditors.XtraForm
	{
		#region Constructors
		
		public MinMaxStorePricePrompt()
		{
			this.InitializeComponent();
		}
		
		#endregion

		#region Properties

		public int Min { get; set; }
		public int Max { get; set; }
		public decimal StorePrice { get; set; }
		public bool UseStorePrice { get; set; }
		public bool UseUseStorePrice { get; set; }
		public bool UseMin { get; set; }
		public bool UseMax { get; set; }
		public bool UseStorePriceValue { get; set; }

		#endregion

		#region Event Handlers

		/// <summary>
		/// Convert treats a null EditValue as 0 and rounds a fractional decimal to the nearest
		/// integer, with halves going to the even neighbour, so 2.5 becomes 2.
		/// </summary>
		private void btnSubmit_Click(Object sender, EventArgs e)
		{
            this.Min = Convert.ToInt32(this.spinMin.EditValue);
            this.UseMin = this.chkUseMin.Checked;
            this.Max = Convert.ToInt32(this.spinMax.EditValue);
            this.UseMax = this.chkUseMax.Checked;
            this.StorePrice = Convert.ToDecimal(this.spinStorePrice.EditValue);
            this.UseStorePriceValue = this.chkUseStorePriceValue.Checked;
            this.UseStorePrice = Convert.ToBoolean(this.chkUseStorePrice.EditValue);
            this.UseUseStorePrice = this.chkUseUseStorePrice.Checked;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Only these four properties are reset here; the Use flags keep whatever values they
        /// already held.
        /// </summary>
        private void simpleButton_Danger1_Click(Object sender, EventArgs e)
		{
            this.Min = 0;
            this.Max = 0;
            this.StorePrice = 0M;
            this.UseStorePrice = false;
            this.DialogResult = DialogResult.Cancel;
        }
		#endregion
	}
}
