/*
 * Copies the customer display layouts from the setup form's controls into the view model and
 * handles a few control events on the same form. The two SetXxxObjectFromUi methods read label
 * text boxes and lookup edits. Each lookup's numeric id is matched against _vm.AvailableFields,
 * and the field's Display text is stored as the binding, not the id. The event handlers change
 * only control state: they clear a lookup, link two return checkboxes, show or hide the natural
 * sort sub-options, and enable the SMS credential fields for the chosen provider. A kiosk display
 * dialog is opened modally with the view model's company label and settings.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Enums;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Forms;
using RT2_5.Models;
using System;
using System.Device.Location;
using System.Linq;
using System.Windows.Forms;
namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : DevExpress.XtraEditors.XtraForm
    {
        #region Base Methods, Buttons and Auto Searches
        #region Reset ShowButton for lookupedit

        /// <summary>
        /// When a lookup's Combo-kind button is pressed, its EditValue is set to null, which clears
        /// the current selection. Buttons of any other kind are ignored.
        /// </summary>
        void lookUpValue_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
                {
                    if (sender is DevExpress.XtraEditors.LookUpEdit)
                    {
                        LookUpEdit c = (LookUpEdit)sender;
                        if (c != null) { c.EditValue = null; }

                    }


                }
            }
            catch (System.Exception ex)
            {
                // Any exception is logged and swallowed, so a failure here never reaches the
                // form's message loop.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion

        #endregion
        #region Action Items

        #region Customer Config

        private void btnSaveCustConfig_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes the five line labels and five line bindings into _vm.CustomerInfoConfig. If that
        /// config is null, a message is shown and nothing is written, so no partial update happens.
        /// </summary>
        private void SetCustomerConfigObjectFromUi()
        {
            if (_vm.CustomerInfoConfig == null)
            {
                XtraMessageBox.Show("Customer Info Config Was not loaded correctly..Skipping");
                return;
            }
            _vm.CustomerInfoConfig.Line1Label = txtLabelLine1.Text;
            _vm.CustomerInfoConfig.Line2Label = txtLabelLine2.Text;
            _vm.CustomerInfoConfig.Line3Label = txtLabelLine3.Text;
            _vm.CustomerInfoConfig.Line4Label = txtLabelLine4.Text;
            _vm.CustomerInfoConfig.Line5Label = txtLabelLine5.Text;
            // The same resolution is used for all five lines. For example, if EditValue is 7 and
            // AvailableFields holds an entry with Id 7, Line1Binding becomes that entry's Display.
            // If no entry has Id 7, it becomes an empty string. A null or non-numeric EditValue
            // makes TryParse fail, which also gives an empty string.
            if (long.TryParse(lookUpLineOneValue.EditValue?.ToString(), out long line1Id))
            {
                _vm.CustomerInfoConfig.Line1Binding = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(line1Id))?.Display ?? "";
            }
            else
                _vm.CustomerInfoConfig.Line1Binding = string.Empty;

            if (long.TryParse(lookUpLineTwoValue.EditValue?.ToString(), out long line2Id))
            {
                _vm.CustomerInfoConfig.Line2Binding = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(line2Id))?.Display ?? "";
            }
            else
                _vm.CustomerInfoConfig.Line2Binding = string.Empty;

            if (long.TryParse(lookUpLineThreeValue.EditValue?.ToString(), out long line3Id))
            {
                _vm.CustomerInfoConfig.Line3Binding = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(line3Id))?.Display ?? "";
            }
            else
                _vm.CustomerInfoConfig.Line3Binding = string.Empty;

            if (long.TryParse(lookUpLineFourValue.EditValue?.ToString(), out long line4Id))
            {
                _vm.CustomerInfoConfig.Line4Binding = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(line4Id))?.Display ?? "";
            }
            else
                _vm.CustomerInfoConfig.Line4Binding = string.Empty;

            if (long.TryParse(lookUpLineFiveValue.EditValue?.ToString(), out long line5Id))
            {
                _vm.CustomerInfoConfig.Line5Binding = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(line5Id))?.Display ?? "";
            }
            else
                _vm.CustomerInfoConfig.Line5Binding = string.Empty;
        }

        #endregion
        #region SO_Customer Config

        /// <summary>
        /// Fills the sales order customer layout, which is a grid of columns A to C by rows 1 and
        /// 2. It writes six label texts and six value bindings. As in the customer config above, a
        /// null SOCustomerInfoConfig shows a message and returns before any field is changed.
        /// </summary>
        private void SetSOCustomerConfigObjectFromUi()
        {
            if (_vm.SOCustomerInfoConfig == null)
            {
                XtraMessageBox.Show("SO Customer Info Config Was not loaded correctly..Skipping");
                return;
            }
            _vm.SOCustomerInfoConfig.ColARow1Label = txtColARow1Label.Text;
            _vm.SOCustomerInfoConfig.ColBRow1Label = txtColBRow1Label.Text;
            _vm.SOCustomerInfoConfig.ColCRow1Label = txtColCRow1Label.Text;
            _vm.SOCustomerInfoConfig.ColARow2Label = txtColARow2Label.Text;
            _vm.SOCustomerInfoConfig.ColBRow2Label = txtColBRow2Label.Text;
            _vm.SOCustomerInfoConfig.ColCRow2Label = txtColCRow2Label.Text;

            // Each cell value stores the matched field's Display text. An unparsable EditValue, or
            // an id not found in AvailableFields, stores an empty string.
            if (long.TryParse(lookupFieldCAR1.EditValue?.ToString(), out long colArow1Id))
            {
                _vm.SOCustomerInfoConfig.ColARow1Value = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(colArow1Id))?.Display ?? "";
            }
            else
                _vm.SOCustomerInfoConfig.ColARow1Value = string.Empty;

            if (long.TryParse(lookupFieldCBR1.EditValue?.ToString(), out long colBrow1Id))
            {
                _vm.SOCustomerInfoConfig.ColBRow1Value = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(colBrow1Id))?.Display ?? "";
            }
            else
                _vm.SOCustomerInfoConfig.ColBRow1Value = string.Empty;

            if (long.TryParse(lookupFieldCCR1.EditValue?.ToString(), out long colCrow1Id))
            {
                _vm.SOCustomerInfoConfig.ColCRow1Value = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(colCrow1Id))?.Display ?? "";
            }
            else
                _vm.SOCustomerInfoConfig.ColCRow1Value = string.Empty;

            if (long.TryParse(lookupFieldCAR2.EditValue?.ToString(), out long colArow2Id))
            {
                _vm.SOCustomerInfoConfig.ColARow2Value = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(colArow2Id))?.Display ?? "";
            }
            else
                _vm.SOCustomerInfoConfig.ColARow2Value = string.Empty;

            if (long.TryParse(lookupFieldCBR2.EditValue?.ToString(), out long colBrow2Id))
            {
                _vm.SOCustomerInfoConfig.ColBRow2Value = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(colBrow2Id))?.Display ?? "";
            }
            else
                _vm.SOCustomerInfoConfig.ColBRow2Value = string.Empty;

            if (long.TryParse(lookupFieldCCR2.EditValue?.ToString(), out long colCrow2Id))
            {
                _vm.SOCustomerInfoConfig.ColCRow2Value = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals(colCrow2Id))?.Display ?? "";
            }
            else
                _vm.SOCustomerInfoConfig.ColCRow2Value = string.Empty;


        }

        #endregion

        /// <summary>
        /// Checking this box also checks chkNoRecReturnRecCust. Unchecking it leaves the other box
        /// as it was, so that box can stay checked on its own.
        /// </summary>
        private void chkReturnRequiresCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReturnRequiresCustomer.Checked)
            {
                chkNoRecReturnRecCust.Checked = true;
            }
        }


        #region naturalsortsku

        /// <summary>
        /// The two SKU natural sort options are visible only while natural sort is on. Hiding them
        /// does not reset their Checked state, so the earlier choices remain set while hidden.
        /// </summary>
        private void chkUseNaturalSort_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseNaturalSort.Checked)
            {
                chkUseNaturalSortForSku.Show();
                chkUseNaturalSortForSkuExt.Show();
            }
            else
            {
                chkUseNaturalSortForSku.Hide();
                chkUseNaturalSortForSkuExt.Hide();
            }
        }
        #endregion


        private void labelControl85_Click(object sender, EventArgs e)
        {

        }

        private void labelControl88_Click(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// If the parse fails, selectedProvider keeps the enum's zero value, and the switch acts on
        /// that value.
        /// </summary>
        private void lookupSmsProvider_EditValueChanged(object sender, EventArgs e)
        {
            // A null EditValue gives a null string, so TryParse fails and the zero value is used.
            Enum.TryParse(lookupSmsProvider.EditValue?.ToString(), out SmsProviderEnum selectedProvider);
            switch (selectedProvider)
            {
                case SmsProviderEnum.Twilio:

                    // For Twilio, the SID, auth token and sender phone fields are enabled, and the
                    // client id and secret fields are disabled.
                    lblSmsAccountSid.Text = "Account SID";

                    txtSmsAccountSid.Enabled = true;
                    txtSmsAuthToken.Enabled = true;
                    txtSmsFromPhone.Enabled = true;

                    txtSmsClientId.Enabled = false;
                    txtSmsClientSecret.Enabled = false;

                    break;
                case SmsProviderEnum.MsGraph:
                    // For MsGraph, the SID box is relabelled Account Id and stays enabled,
                    // together with client id and secret. The auth token and sender phone fields
                    // are disabled.
                    lblSmsAccountSid.Text = "Account Id";

                    txtSmsAccountSid.Enabled = true;
                    txtSmsAuthToken.Enabled = false;
                    txtSmsFromPhone.Enabled = false;

                    txtSmsClientId.Enabled = true;
                    txtSmsClientSecret.Enabled = true;
                    break;
                // Any other value disables all five credential boxes. The label keeps whatever
                // text the last matched case gave it.
                default:
                    txtSmsAccountSid.Enabled = false;
                    txtSmsAuthToken.Enabled = false;
                    txtSmsFromPhone.Enabled = false;
                    txtSmsClientId.Enabled = false;
                    txtSmsClientSecret.Enabled = false;
                    break;
            }
        }

        private void btnConfigureKioskDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is given the persistence manager, company label and company settings.
                // The using block disposes it once ShowDialog returns. The dialog result is
                // checked but has no effect.
                using (var frm = new ConfigureKioskDisplay(GlobalPM.Instance.PersistenceManager, _vm.CompanyLabel, _vm.CompanySettings))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        //Do nothing
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from creating or showing the dialog are logged here instead of
                // propagating.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Designer-created components are disposed only when disposing is true and the container
        /// exists. base.Dispose is called in every case so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
