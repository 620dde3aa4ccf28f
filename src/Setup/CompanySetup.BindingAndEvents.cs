/*
 * Company setup form code that wires the editors to the view model `_vm` and handles their events.
 * Label text boxes get two-way `EditValue` bindings to `_vm.CompanyLabel`; checkboxes and a few
 * text fields get one-time copies instead. Lookup lists (transaction types, doc trailer templates,
 * SMS providers) are loaded from services into binding sources. `EditValueChanging` handlers
 * reject or clamp input as it is typed. SMS and Shift4 settings are copied between their entities
 * and the editors, and a Shift4 access token can be fetched and saved on the spot.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Shift4Classes;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Utilities;
using RT_Shopify_Integration;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : DevExpress.XtraEditors.XtraForm
    {
        #region Binding

        /// <summary>
        /// Adds a two-way binding from each editor's `EditValue` to a `CompanyLabel` property. When
        /// the label is null or a null entity it returns early and the editors stay unbound.
        /// WinForms rejects a second binding to the same property of a control, so each of these
        /// Set methods must run only once per form instance.
        /// </summary>
        private void SetMiscLabels()
        {
            if (this._vm.CompanyLabel == null || this._vm.CompanyLabel.IsNullEntity)
                return;
            txtTaxLabel.DataBindings.Add("EditValue", _vm.CompanyLabel, "TaxLabel");
            txtCatalogPrice.DataBindings.Add("EditValue", _vm.CompanyLabel, "CatalogPriceLabel");
            txtLastCost.DataBindings.Add("EditValue", _vm.CompanyLabel, "LastCostLabel");
        }
        /// <summary>
        /// Shows or hides the five scheduling controls as a group; it changes only visibility,
        /// never their values.
        /// </summary>
        private void SetScheduling(bool enableScheduling)
        {
            dateScheduleWorkingHoursStart.Visible = enableScheduling;
            dateScheduleWorkingHoursEnd.Visible = enableScheduling;
            lblScheduling.Visible = enableScheduling;
            lblWOWorkingStart.Visible = enableScheduling;
            lblWorkingEnd.Visible = enableScheduling;
        }
        /// <summary>
        /// The UDF label text boxes are bound two-way, but the search-visibility checkboxes below
        /// only receive a copy of the flags.
        /// </summary>
        private void SetProductLabels()
        {
            if (this._vm.CompanyLabel == null || this._vm.CompanyLabel.IsNullEntity)
                return;
            txtProductUDF1.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF1Label");
            txtProductUDF2.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF2Label");
            txtProductUDF3.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF3Label");
            txtProductUDF4.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF4Label");
            txtProductUDF5.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF5Label");
            txtProductUDF6.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF6Label");
            txtUDF7.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF7Label");
            txtUDF8.DataBindings.Add("EditValue", _vm.CompanyLabel, "UDF8Label");


            // A one-time copy, not a binding: toggling these checkboxes does not change
            // `CompanyLabel` through these lines.
            chkShowProd_UDF1.Checked = _vm.CompanyLabel.ProdSearchShowUDF1;
            chkShowProd_UDF2.Checked = _vm.CompanyLabel.ProdSearchShowUDF2;
            chkShowProd_UDF3.Checked = _vm.CompanyLabel.ProdSearchShowUDF3;
            chkShowProd_UDF4.Checked = _vm.CompanyLabel.ProdSearchShowUDF4;
            chkShowProd_UDF5.Checked = _vm.CompanyLabel.ProdSearchShowUDF5;
            chkShowProd_UDF6.Checked = _vm.CompanyLabel.ProdSearchShowUDF6;
            chkShowProd_UDF7.Checked = _vm.CompanyLabel.ProdSearchShowUDF7;
            chkShowProd_UDF8.Checked = _vm.CompanyLabel.ProdSearchShowUDF8;
            chkShowDesc2.Checked = _vm.CompanyLabel.ProdSearchShowDesc2;
            chkShowDesc3.Checked = _vm.CompanyLabel.ProdSearchShowDesc3;
            chkShowDesc4.Checked = _vm.CompanyLabel.ProdSearchShowDesc4;
        }
        /// <summary>
        /// Same pattern as the product labels: two-way bindings for the UDF label text, then
        /// one-time copies for the checkboxes and the serviced item descriptions.
        /// </summary>
        private void SetCustomersLabels()
        {
            if (this._vm.CompanyLabel == null || this._vm.CompanyLabel.IsNullEntity)
                return;
            txtCustUDF1.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf1Label");
            txtCustUDF2.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf2Label");
            txtCustUDF3.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf3Label");
            txtCustUDF4.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf4Label");
            txtCustUDF5.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf5Label");
            txtCustUDF6.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf6Label");
            txtCustUDF7.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf7Label");
            txtCustUDF8.DataBindings.Add("EditValue", _vm.CompanyLabel, "CustUdf8Label");

            chkShowUDF1.Checked = _vm.CompanyLabel.CustSearchShowUDF1;
            chkShowUDF2.Checked = _vm.CompanyLabel.CustSearchShowUDF2;
            chkShowUDF3.Checked = _vm.CompanyLabel.CustSearchShowUDF3;
            chkShowUDF4.Checked = _vm.CompanyLabel.CustSearchShowUDF4;
            chkShowUDF5.Checked = _vm.CompanyLabel.CustSearchShowUDF5;
            chkShowUDF6.Checked = _vm.CompanyLabel.CustSearchShowUDF6;
            chkShowUDF7.Checked = _vm.CompanyLabel.CustSearchShowUDF7;
            chkShowUDF8.Checked = _vm.CompanyLabel.CustSearchShowUDF8;
            chkShowAddress.Checked = _vm.CompanyLabel.CustSearchShowAddress;

            // These are plain `Text` assignments, not bindings, so edits to these four boxes do
            // not flow back to `CompanyLabel` from here.
            txtServicedDescription1.Text = _vm.CompanyLabel.ServicedItemDesc1Label;
            txtServicedDescription2.Text = _vm.CompanyLabel.ServicedItemDesc2Label;
            txtServicedDescription3.Text = _vm.CompanyLabel.ServicedItemDesc3Label;
            txtServicedDescription4.Text = _vm.CompanyLabel.ServicedItemDesc4Label;
        }
        /// <summary>
        /// Binds the four description label editors two-way, with the same early return when no
        /// label entity is loaded.
        /// </summary>
        private void SetDescriptionLabels()
        {
            if (this._vm.CompanyLabel == null || this._vm.CompanyLabel.IsNullEntity)
                return;
            txtDesc1Label.DataBindings.Add("EditValue", _vm.CompanyLabel, "Description1Label");
            txtDesc2Label.DataBindings.Add("EditValue", _vm.CompanyLabel, "Description2Label");
            txtDesc3Label.DataBindings.Add("EditValue", _vm.CompanyLabel, "Description3Label");
            txtDesc4Label.DataBindings.Add("EditValue", _vm.CompanyLabel, "Description4Label");
        }
        /// <summary>
        /// Unlike the label methods this has no null guard, so `_vm.PoleDisplaySettings` must
        /// already be set before it is called. Every value is a one-time copy into the checkbox.
        /// </summary>
        private void SetPoleDisplaySettingCheckboxes()
        {
            chkShowActivity.Checked = _vm.PoleDisplaySettings.ShowActivity;
            chkShowCustomerName.Checked = _vm.PoleDisplaySettings.ShowCustomerName;
            chkShowCustomerSavings.Checked = _vm.PoleDisplaySettings.ShowCustomerSavings;
            chkShowCustomerStatus.Checked = _vm.PoleDisplaySettings.ShowCustomerStatus;
            chkShowCustomerYear.Checked = _vm.PoleDisplaySettings.ShowCustomerYear;
            chkShowTotals.Checked = _vm.PoleDisplaySettings.ShowTotals;
            // If both employee flags are true and the `CheckedChanged` handlers below are
            // attached, setting the Id box after the first-name box unchecks the first-name box,
            // so only Id ends up checked.
            chkShowEmployeeFirstName.Checked = _vm.PoleDisplaySettings.ShowEmployeeFirstName;
            chkShowEmployeeId.Checked = _vm.PoleDisplaySettings.ShowEmployeeId;
            chkShowImageDisplay.Checked = _vm.PoleDisplaySettings.ShowImageDisplay;
            chkShowStoreInfo.Checked = _vm.PoleDisplaySettings.ShowStoreInfo;
            chkShowTerminalInfo.Checked = _vm.PoleDisplaySettings.ShowTerminalInfo;
            chkConsolidate.Checked = _vm.PoleDisplaySettings.ConsolidateCart;
            chkShowProductImage.Checked = _vm.PoleDisplaySettings.ShowProductImage;
        }

        #endregion

        #region Events
        private void labelControl23_Click(object sender, EventArgs e)
        {

        }

        private void lookupSpeedMenus_EditValueChanged(object sender, EventArgs e)
        {



        }
        private void memoDisclaimer_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enforces a 500-character limit on the disclaimer by cancelling the change, which leaves
        /// the editor at its previous text. A null new value counts as length 0. Example: 500
        /// characters gives 0 remaining and is allowed; 501 gives -1 and is cancelled.
        /// </summary>
        private void memoDisclaimer_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int charLimit = 500;
            int RemainingChars = charLimit - (e.NewValue?.ToString()?.Length ?? 0);
            if (RemainingChars < 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Each call replaces `_transactionTypes` with a fresh list and points `bsTransactionTypes`
        /// at it, so controls bound to that source see only the latest load.
        /// </summary>
        private void LoadTransactionTypes()
        {
            _transactionTypes = new List<TransactionTypeViewModel>();
            using (TransactionTypeService service = new TransactionTypeService())
            {
                // The exclusions follow company settings: web orders are left out unless they are
                // allowed, work orders unless they are enabled, and non-receipt types are always
                // left out.
                TransactionTypeSearchDTO dto = new TransactionTypeSearchDTO
                {
                    CompanyCode = GlobalPM.Instance.CompanyCode,
                    ExcludeWebOrders = GlobalPM.Instance.CompanyInfo.WebOrderAllowed ? false : true,
                    ExcludeWorkOrders = GlobalPM.Instance.CompanyInfo.EnableWorkOrder ? false : true,
                    ExcludeNonReceipt = true
                };
                // The service is disposed when the using block ends; the returned entities are
                // kept in `_transactionTypeEntities` and wrapped below.
                _transactionTypeEntities = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            // There is no null check or try/catch here, so a null result from `SearchBy` would
            // throw a `NullReferenceException` out of this method.
            foreach (var item in _transactionTypeEntities)
            {
                _transactionTypes.Add(new TransactionTypeViewModel(item));
            }

            bsTransactionTypes.DataSource = _transactionTypes;
        }

        /// <summary>
        /// Loads the doc trailer templates into a new list bound to `bsDocTrailerTemplates`,
        /// replacing any earlier list.
        /// </summary>
        private void LoadDocTrailerTemplates()
        {
            _docTrailers = new List<DocTrailerTemplateViewModel>();
            using (DocTrailerTemplateService service = new DocTrailerTemplateService())
            {
                // A null `InvGroupId` together with `OnlyNullInvGroupId` limits the search to
                // templates that have no inventory group.
                var criteria = new DocTrailerTemplateSearchDTO(GlobalPM.Instance.CompanyCode, null);
                criteria.InvGroupId = null;
                criteria.OnlyNullInvGroupId = true;    // Only get the default Doc Trailers.
                _docTrailerTemplateEntities = service.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            foreach (var item in _docTrailerTemplateEntities)
            {
                _docTrailers.Add(new DocTrailerTemplateViewModel(item));
            }

            bsDocTrailerTemplates.DataSource = _docTrailers;
        }

        /// <summary>
        /// Strips "%" from the text, parses it as a decimal, rounds to a whole number and writes it
        /// straight to `_vm.SOMinDepositPercent` while the user types. Values above 100 are stored
        /// as 100 without cancelling the edit, so only the view-model copy is capped. Text that
        /// does not parse cancels the change. Blank text is accepted and leaves the view-model
        /// value as it was.
        /// </summary>
        private void txtSOMinDepositPercent_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(e.NewValue?.ToString()))
            {
                var numericValue = e.NewValue.ToString().Replace("%", "");

                if (decimal.TryParse(numericValue, out decimal dec))
                {
                    // `Math.Round` on a decimal rounds midpoints to even by default. Example:
                    // "45.6%" becomes 46, "2.5" becomes 2, and "150" stores 100.
                    var newVal = Math.Round(dec, 0);

                    _vm.SOMinDepositPercent = newVal > 100 ? 100 : newVal;
                    var ed = ((TextEdit)sender);
                    // The caret move is queued with `BeginInvoke`, so it runs after this event
                    // handler has returned. It moves the caret to one past the selection start
                    // read here.
                    var sel = ed.SelectionStart + 1;
                    ed.BeginInvoke(
                        new System.Windows.Forms.MethodInvoker(() => { ed.SelectionStart = sel; }));
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// Fills the provider lookup with three fixed entries whose ids are the numeric values of
        /// `SmsProviderEnum` and whose names are the enum member names. It then copies the
        /// company's SMS config into the editors. Any exception is logged and the remaining editors
        /// keep their previous contents.
        /// </summary>
        private void LoadSmsConfigSettings()
        {
            try
            {
                _smsProviders = new System.Collections.Generic.List<GeneralLookupViewModel>();
                _smsProviders.Add(new GeneralLookupViewModel((long)EntityServices.Enums.SmsProviderEnum.None, EntityServices.Enums.SmsProviderEnum.None.ToString(), false));
                _smsProviders.Add(new GeneralLookupViewModel((long)EntityServices.Enums.SmsProviderEnum.TextMagic, EntityServices.Enums.SmsProviderEnum.TextMagic.ToString(), false));
                _smsProviders.Add(new GeneralLookupViewModel((long)EntityServices.Enums.SmsProviderEnum.Twilio, EntityServices.Enums.SmsProviderEnum.Twilio.ToString(), false));
                bsSmsProviders.DataSource = _smsProviders;

                using (SmsConfigService service = new SmsConfigService())
                {
                    SmsConfigSearchDTO dto = new SmsConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                    var result = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // The `?.` and `FirstOrDefault` handle both a null and an empty result; if
                    // several configs exist, only the first is used.
                    var smsConfig = result?.FirstOrDefault();
                    if (smsConfig != null && !smsConfig.IsNullEntity)
                    {
                        _vm.SmsConfig = smsConfig;
                    }

                    // When no config was found, `_vm.SmsConfig` keeps whatever it already held. If
                    // that is null, these reads throw and the exception is logged by the catch
                    // below.
                    lookupSmsProvider.EditValue = _vm.SmsConfig.ProviderId;
                    txtSmsAccountSid.Text = _vm.SmsConfig.AccountSID;
                    txtSmsAuthToken.Text = _vm.SmsConfig.AuthToken;
                    txtSmsFromPhone.Text = _vm.SmsConfig.FromPhoneNumber;

                    txtSmsClientId.Text = _vm.SmsConfig.ClientId;
                    txtSmsClientSecret.Text = _vm.SmsConfig.ClientSecret; 
                }

            }

            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Copies the SMS editors back into `_vm.SmsConfig` without saving anything. If any step
        /// throws, for example because the provider lookup has a null `EditValue`, the exception is
        /// logged and the remaining fields are left unchanged.
        /// </summary>
        private void UpdateSmsConfig()
        {
            try
            {
                var selectedProviderStr = lookupSmsProvider.EditValue.ToString();

                int id;
                // The return value of `TryParse` is ignored, so text that is not an integer stores
                // provider id 0.
                int.TryParse(selectedProviderStr, out id);

                
                _vm.SmsConfig.ProviderId = id;
                _vm.SmsConfig.AccountSID = txtSmsAccountSid.Text;
                _vm.SmsConfig.AuthToken = txtSmsAuthToken.Text;
                _vm.SmsConfig.ClientId = txtSmsClientId.Text;
                _vm.SmsConfig.ClientSecret = txtSmsClientSecret.Text;
                var phone = txtSmsFromPhone.Text;
                // Only non-blank numbers are passed through international formatting; an empty or
                // whitespace number is stored as typed.
                if (!string.IsNullOrWhiteSpace(phone))
                {
                    phone = RT_CoreUi.Utilities.PhoneNumberUtils.FormatInternational(phone, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }

                _vm.SmsConfig.FromPhoneNumber = phone;

            }

            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Makes the two employee display options mutually exclusive: checking first name clears
        /// Id. Clearing a box here raises the other handler, which returns at once because that box
        /// is no longer checked, so the two handlers do not loop. Unchecking either box leaves both
        /// unchecked.
        /// </summary>
        private void chkShowEmployeeFirstName_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowEmployeeFirstName.Checked)
            {
                if (chkShowEmployeeId.Checked)
                {
                    chkShowEmployeeId.Checked = false;
                }
            }
        }

        private void chkShowEmployeeId_CheckedChanged(object sender, EventArgs e)
        {
            if (chkShowEmployeeId.Checked)
            {
                if (chkShowEmployeeFirstName.Checked)
                {
                    chkShowEmployeeFirstName.Checked = false;
                }
            }
        }



        /// <summary>
        /// Keeps the first Shift4 setting for the company in `_shift4Setting` and shows its access
        /// token. When none exist, `_shift4Setting` and the text box are left as they were.
        /// </summary>
        private void LoadShift4Settings()
        {
            try
            {
                using (Shift4SettingService service = new Shift4SettingService())
                {
                    var criteria = new Shift4SettingSearchDTO(GlobalPM.Instance.CompanyCode);
                    var shift4Settings = service.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (shift4Settings != null && shift4Settings.Count > 0)
                    {
                        this._shift4Setting = shift4Settings.FirstOrDefault();
                        txtShift4AccessToken.Text = this._shift4Setting?.AccessToken ?? string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Only runs when a Shift4 setting was loaded. It prompts for an auth token, exchanges it
        /// for an access token and takes the first result. It stores the access token on the
        /// setting, saves it at once rather than with the rest of the form, and shows a receipt
        /// preview. A cancelled dialog, a blank token, an empty result or a missing credential ends
        /// the method with nothing shown. Exceptions are only logged.
        /// </summary>
        private void btnShift4AccessToken_Get_Click(object sender, EventArgs e)
        {
            try
            {
                if (_shift4Setting != null && !_shift4Setting.IsNullEntity)
                {
                    using (RT_CoreUi.Forms.Shift4AuthTokenPrompt form = new RT_CoreUi.Forms.Shift4AuthTokenPrompt())
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            string authToken = form.AuthToken;
                            if (!string.IsNullOrWhiteSpace(authToken))
                            {
                                var results = Shift4_Credentials.AccessToken(authToken, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                if (results != null && results.result != null && results.result.Count > 0)
                                {
                                    // `results.result` was checked for at least one element, so
                                    // the first entry is not null unless the list itself holds a
                                    // null.
                                    var result = results.result.FirstOrDefault();
                                    if (result.credential != null && !string.IsNullOrWhiteSpace(result.credential.accessToken))
                                    {
                                        string accessToken = result.credential.accessToken;
                                        _shift4Setting.AccessToken = accessToken;
                                        // The setting is saved on its own, wrapped in a one-item
                                        // entity list.
                                        GlobalPM.Instance.SaveEntitesSafely(new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> { _shift4Setting }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        txtShift4AccessToken.Text = _shift4Setting?.AccessToken ?? string.Empty;

                                        using (DevExpress.XtraReports.UI.XtraReport rpt = new EntityServices.Reports.EpsReceipt40ColSub())
                                        {
                                            // The receipt preview reuses the card response model:
                                            // the access token is placed in `CardHolderName` and
                                            // the exchange time in `Date`, with fixed code, reason
                                            // and status values.
                                            CardResponseBase model = new EntityServices.Models.CardResponseBase(GlobalPM.Instance.CompanyInfo, GlobalPM.Instance.InvGroup);
                                            model.Code = "1";
                                            model.ReasonCode = "Access Token Exchange";
                                            model.CmdStatus = "Approved";
                                            model.Date = result.dateTime;
                                            model.CardHolderName = result.credential?.accessToken ?? String.Empty;
                                            rpt.DataSource = new List<CardResponseBase>() { model };
                                            PrinterTools.ShowPreviewDialog(rpt, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void groupSalesSettings_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// A null selection sets the view model to 2 decimal places. Any other value goes through
        /// `Convert.ToInt32`, which throws on non-numeric text and is not caught here.
        /// </summary>
        private void lookupCostDecimalPlaces_EditValueChanged(object sender, EventArgs e)
        {
            var newEditValue = lookupCostDecimalPlaces.EditValue;
            if (newEditValue != null)
            {
                _vm.CostDecimalPlaces = Convert.ToInt32(lookupCostDecimalPlaces.EditValue);
            }
            else
                _vm.CostDecimalPlaces = 2;
        }

        /// <summary>
        /// A button whose `Kind` is `Right` clears both the lookup and `_vm.PoCoverLetterDefId`.
        /// Other buttons are ignored.
        /// </summary>
        private void lookUpEdit2_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Right)
            {
                this.lookupPoCoverLetter.EditValue = null;
                this._vm.PoCoverLetterDefId = null;
            }
        }

        /// <summary>
        /// Opens the cover letter list modally and ignores its dialog result.
        /// </summary>
        private void btnPoCoverLetterManage_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frmPoCoverLetters = new HeadOffice2_5.PurchaseOrderForms.PurchaseOrderCoverLetterList())
                {
                    if (frmPoCoverLetters.ShowDialog() == DialogResult.OK)
                    {

                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Runs after the dialog closes, even if opening it threw and was logged, so the cover
            // letter lookup reflects any changes made in the list.
            this._vm.GetAndSetPoCoverLetters();
        }

        /// <summary>
        /// Cancels any change whose text does not parse as an int, which includes null, empty text
        /// and numbers outside the int range. Example: "12a" is rejected, so the field cannot be
        /// cleared to empty by editing.
        /// </summary>
        private void txtNextCustomerSequence_EditValueChanging(object sender, ChangingEventArgs e)
        {
            int newSequence;
            bool isInteger = int.TryParse(e.NewValue?.ToString(), out newSequence);

            e.Cancel = !isInteger;
        }

        private void txtNextCustomerSequence_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When focus leaves, a number below the original sequence shows a message and restores the
        /// original. Example: with original 1000, typing 900 reverts to 1000, while 1000 or higher
        /// is kept. When `_customerIdSequenceOrig` is null the lifted comparison is false, so no
        /// check is made.
        /// </summary>
        private void txtNextCustomerSequence_Leave(object sender, EventArgs e)
        {
            long newSequence;
            if (long.TryParse(this.txtNextCustomerSequence.Text, out newSequence))
            {
                if (_customerIdSequenceOrig?.CustomerIdSequence > newSequence)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Cannot set CustomerId any lower, only higher than {_customerIdSequenceOrig?.CustomerIdSequence}");
                    txtNextCustomerSequence.EditValue = _customerIdSequenceOrig.CustomerIdSequence;

                }
            }
        }

        /// <summary>
        /// The "0" and "23" defaults apply only when `EditValue` is null; text that is not an
        /// integer parses to 0. If end is not after start, start is set to end minus 1. Example:
        /// start 17, end 17 becomes start 16. The reset raises this handler again, where the check
        /// then passes.
        /// </summary>
        private void dateScheduleWorkingHoursStart_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int startHour;
                int.TryParse(dateScheduleWorkingHoursStart.EditValue?.ToString() ?? "0", out startHour);
                int endHour;
                int.TryParse(dateScheduleWorkingHoursEnd.EditValue?.ToString() ?? "23", out endHour);

                if (!(endHour > startHour))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Working Hour Start cannot be after End");
                    this.dateScheduleWorkingHoursStart.EditValue = endHour - 1;

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// This mirrors the start-hour handler: if end is not after start, end is set to start plus
        /// 1. Example: start 9, end 8 becomes end 10. A missing start counts as 0 and a missing end
        /// as 23.
        /// </summary>
        private void dateScheduleWorkingHoursEnd_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                int startHour;
                int.TryParse(dateScheduleWorkingHoursStart.EditValue?.ToString() ?? "0", out startHour);
                int endHour;
                int.TryParse(dateScheduleWorkingHoursEnd.EditValue?.ToString() ?? "23", out endHour);

                if (!(endHour > startHour))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Working Hour End cannot be before Start");
                    this.dateScheduleWorkingHoursEnd.EditValue = startHour + 1;

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }
        private void chkReceivingVerifyQty_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
