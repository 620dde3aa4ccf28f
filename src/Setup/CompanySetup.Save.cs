/*
 * Saves the company setup form. The button handler first copies parsed lookup values into the view
 * model `_vm`. It then copies `_vm` fields onto the global company info entity. Next it gathers
 * that entity and every changed related entity into one `EntityList`, and sends the list to a
 * single `SaveEntitesSafely` call. The order matters: lookups are parsed before the copy, because
 * some copied fields come from them, and each staging method runs before its `RowState` check.
 * `SaveCompanyLabels` adds the global label entity only when it is modified and not already in the
 * list. Any exception is logged and shown, and the dialog result stays unset.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices;
using EntityServices.Models;
using IdeaBlade.Persistence;
using EntityServices.Services;
using EntityServices.Enums;
using RT_CoreUi.Utilities;
using RT2_5.Models;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : XtraForm
    {
        /// <summary>
        /// Runs the whole save when the Save button is clicked; on success it sets `DialogResult`
        /// to OK.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Always clear manager before accessing entities
            MailChimpUtils.ClearManager(LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            
            try
            {
                // Collects every entity to persist, so all changes reach storage together in the
                // single save call near the end of the try block.
                var eList = new EntityList<Entity>();
                // these fields weren't validated in other areas
                if (long.TryParse(lookupSpeedMenus.EditValue?.ToString(), out var speedMenuId))
                    _vm.DefaultCompanySpeedMenuId = speedMenuId;
                // Each `TryParse` leaves the current `_vm` value alone when the lookup is empty. A
                // null `EditValue` yields a null string, which fails to parse, so the previous
                // setting survives.
                if (long.TryParse(lookupPoCoverLetter.EditValue?.ToString(), out var pocl))
                    _vm.PoCoverLetterDefId = pocl;
                // Parsed as `int`, unlike the `long` ids above. The inventory option below is
                // parsed as `short`, to match the `_vm` property types.
                if (int.TryParse(lookupCustomLayoutLevel.EditValue?.ToString(), out var lookupLevel))
                    _vm.CustomLayoutLevel = lookupLevel;

                if (int.TryParse(lookupPosTimeoutReceiptAction.EditValue?.ToString(), out var posTimeoutAction))
                    _vm.PosTimeoutReceiptAction = posTimeoutAction;

                if (int.TryParse(lookupReceiptSortField.EditValue?.ToString(), out var receiptSort))
                    _vm.ReceiptSortFieldEnum = receiptSort;
                
                if (short.TryParse(lookUpInvManagementOptions.EditValue?.ToString(), out var invOption))
                    _vm.InvManagementOption = invOption;
                
                // The parsed integer is cast straight to the enum, and a C# enum cast does not
                // check that the number is a defined member.
                if (int.TryParse(lookupSpecialOrderEnum.EditValue?.ToString(), out var soEnum))
                    _vm.SpecialOrderAction = (EntityServices.Enums.SpecialOrderActionEnums)soEnum;
                
                if (int.TryParse(lookupSOInvAction.EditValue?.ToString(), out var soInvAct))
                    _vm.SO_InvAction = (SO_InventoryActionEnum)soInvAct;
                
                if (int.TryParse(lookupSOWithDepositPref.EditValue?.ToString(), out var soWithPref))
                    _vm.SO_WithDepositPref = (SO_WithDepositPrefEnum)soWithPref;
                
                if (int.TryParse(lookupSOFillAction.EditValue?.ToString(), out var soFillAct))
                    _vm.SOFillAction = (SpecialOrderActionEnums)soFillAct;
                
                if (int.TryParse(lookupPoCostField.EditValue?.ToString(), out var poCostAct))
                    _vm.PoCostField = (PoCostFieldEnum)poCostAct;

                // Both helpers receive `eList`, so anything they add to it is saved with the rest
                // in the one save call.
                SavePriceLevelFormulas(eList);
                CheckNextCustomerIdSequence(eList);

                // From here on, fields of `c` are overwritten from `_vm`; near the end `c` is
                // assigned back to `GlobalPM.Instance.CompanyInfo`.
                var c = GlobalPM.Instance.CompanyInfo; // store current config

                c.Motto = _vm.Motto;
                c.AllowCreateInv = _vm.AllowCreateInv;
                c.AllowMultiPO = _vm.AllowMultiPO;
                c.AllowMultiVendor = _vm.AllowMultiVendor;
                c.AllowPI = _vm.AllowPI;
                c.AllowRtLoyalty = _vm.AllowRtLoyalty;
                c.DefaultCompanyMin = _vm.DefaultMin;
                c.DefaultCompanyMax = _vm.DefaultMax;                
                c.SaleRequiresCustomer = _vm.SaleRequiresCustomer;
                c.TransactionNotes1Label = _vm.TransactionNotes1Label;
                c.TransactionNotes2Label = _vm.TransactionNotes2Label;
                c.TransactionNotes3Label = _vm.TransactionNotes3Label;
                c.TransactionNotes4Label = _vm.TransactionNotes4Label;
                c.TransactionNotesLongLabel = _vm.TransactionNotesLongLabel;
                c.DisplayProductImages = _vm.DisplayProductImages;
                c.DefaultCommissionRate = _vm.DefaultCommissionRate;                
                c.POSShowBarcodeSearch = _vm.POS_ShowBarcodeSearch;
                c.POSShowProductLookup = _vm.POS_ShowProductLookup;
                c.POSShowProductList = _vm.POS_ShowProductList;
                // The view-model option is stored on the entity as an integer.
                c.SOBillToNullAction = Convert.ToInt32(_vm.NullActionOption);
                c.ReturnElligibleDays = _vm.ReturnElligibleDays;
                c.AllowPromotionsOnSalesOrders = _vm.AllowPromotionsOnSalesOrders;
                c.EnforceReturnElligibleDays = _vm.EnforceEligibleReturnDays;
                // Takes the value parsed from the speed menu lookup at the top, which is why the
                // parsing must come first.
                c.DefaultSpeedMenuId = _vm.DefaultCompanySpeedMenuId;
                c.PoCoverLetterDefId = _vm.PoCoverLetterDefId;                
                c.DOBReqOnAgeRestricted = _vm.DOBReqOnAgeRestricted;
                c.DLReqOnAgeRestricted = _vm.DLReqOnAgeRestricted;
                c.DefaultHourlyLaborRate = _vm.DefaultHourlyLaborRate;
                c.WorkOrderDisclaimer = _vm.WorkOrderDisclaimer;
                c.UseSOMinDeposit = _vm.UseSoMinDeposit;
                c.SOMinDeposit = _vm.SOMinDepositPercent;
                c.MailChimpApiKey = _vm.MailChimpApiKey;
                c.NoRecReturnReqCust = _vm.NoRecReturnReqCust;
                c.ReturnRequiresCustomer = _vm.ReturnRequiresCustomer;
                c.EnableFlashItems = _vm.EnableFlashItems;
                c.PayrocApiBaseUrl = _vm.PayrocApiBaseUrl;
                c.CostDecimalPlaces = _vm.CostDecimalPlaces;
                c.PrintStoreNameOnReceipt = _vm.PrintStoreName;
                c.ShowArChargeOnReceipt = _vm.ShowArChargeOnReceipt;
                c.UsePosTimeout = _vm.UsePosTimeout;
                c.PosTimeoutSeconds = _vm.PosTimeoutSeconds;
                c.PosTimeoutReceiptAction = _vm.PosTimeoutReceiptAction;
                c.PosTimeoutTransferAction = _vm.PosTimeoutTransferAction;
                c.IncludeFreightInCost = _vm.IncludeFreightInCost;
                c.IncludeDiscountInCost = _vm.IncludeDiscountInCost;
                c.FilterCustomersByStore = _vm.FilterCustomersByStore;
                c.EPSRequestToken = _vm.EPSRequestToken;
                c.ShowDiscountByAmount = _vm.ShowDiscountByAmount;
                c.ShowDiscountByPercent = _vm.ShowDiscountByPercent;
                c.ShowSetPrice = _vm.ShowSetPrice;
                c.PrintUsernameOnReceipt = _vm.PrintUsernameOnReceipt;
                c.BypassReturnReason = _vm.BypassReturnReason;
                c.BypassVoidReason = _vm.BypassVoidReason;
                c.ReceivingVerifyQty = _vm.ReceivingVerifyQty;
                c.ZoutDepartmentLimit = _vm.ZoutDepartmentLimit;
                c.ZoutShowDepartments = _vm.ZoutShowDepartments;
                c.ZoutShowHourBreakdown = _vm.ZoutShowHourBreakdown;
                c.CustomLayoutLevel = _vm.CustomLayoutLevel;
                c.ReceiptSortFieldEnum = _vm.ReceiptSortFieldEnum;

                // Store hours for scheduler
                int.TryParse(dateScheduleWorkingHoursStart.EditValue?.ToString() ?? "9", out var startHour);
                // The defaults "9" and "21" apply only when `EditValue` is null. Any other text
                // that is not a whole number makes `TryParse` give 0, and 0 is stored.
                int.TryParse(dateScheduleWorkingHoursEnd.EditValue?.ToString() ?? "21", out var endHour);
                c.SchedulerWorkingHoursStart = startHour;
                c.SchedulerWorkingHoursEnd = endHour;

                // Dashboard History Defaults
                c.HistoryDefShowComplete = _vm.HistoryDefShowComplete;
                c.HistoryDefShowHeld = _vm.HistoryDefShowHeld;
                c.HistoryDefShowOpen = _vm.HistoryDefShowOpen;
                c.HistoryDefShowReturnStarted = _vm.HistoryDefShowReturnStarted;
                c.HistoryDefShowVoided = _vm.HistoryDefShowVoided;
                c.InvUseNaturalSort = _vm.UseNaturalSort;
                c.ConsolidateCart = _vm.ConsolidateCart;                
                c.UseAstroLoyalty = _vm.UseAstroLoyalty;
                c.AstroAPIPassword = _vm.AstroAPIPassword;
                c.AstroAPIUsername = _vm.AstroAPIUsername;
                c.POSShowQuickScan = _vm.Pos_ShowQuickScan;
                c.LoyaltyPointsDollarValue = _vm.LoyaltyPointDollarValue;
                c.RtLoyaltyPointThreshhold = _vm.RtLoyaltyPointThreshhold;
                // The new-PO status is converted to an integer for storage, like the other
                // enum-backed fields.
                c.DefaultNewPoStatus = Convert.ToInt32(_vm.DefaultNewPoStatus);

                // Cash Advantage
                c.CashAdvantageEnabled = _vm.CashAdvantageEnabled;
                c.CashAdvantagePerc = _vm.CashAdvantagePerc;
                
                //Workorders
                c.WoBarcodeEnabled = _vm.WoBarcodeEnabled;
                c.WoProductFlashEnabled = _vm.WoFlashEnabled;
                c.WoProductLookupEnabled = _vm.WoProductLookupEnabled;
                c.WoProductSearchEnabled = _vm.WoSearchCatalogEnabled;
                c.WoLaborEnabled = _vm.WoLaborEnabled;

                c.UseNaturalSortForSku = _vm.UseNaturalSortForSku;
                c.UseNaturalSortForSkuExt = _vm.UseNaturalSortForSkuExt;
                c.QtyIncreaseIncludesDiscounts = _vm.QtyIncreaseIncludesDiscounts;
                c.RestockingFeePercent = _vm.RestockingFeePercent;
                c.ShowWOCustomerTab = _vm.ShowWOCustomerTab;
                c.InvManagementOption = _vm.InvManagementOption;
                // The enums set from the lookups at the top are cast back to integers for the
                // entity.
                c.SpecialOrderAction = (int)_vm.SpecialOrderAction;
                c.PoCostField = (int)_vm.PoCostField;
                c.SOInventoryAction = (int)_vm.SO_InvAction;
                c.SOFillAction = (int)_vm.SOFillAction;

                // `Convert.ToInt32` on the spin value rounds to the nearest even integer at .5, so
                // 2.5 becomes 2.
                var imageInterval = Convert.ToInt32(spinChangeImageInterval.Value);
                // Intervals of 2 or less are ignored and the stored interval is kept; for example,
                // 5 is saved but 2 is not.
                if (imageInterval > 2)
                {
                    c.PoleDisplayImageInterval = imageInterval;
                }

                // Company info is always added to the save list, whether or not any field changed.
                eList.Add(c);

                // Walks the edited transaction types and writes back only the receipt titles that
                // really changed.
                foreach (var item in _transactionTypes)
                {
                    // Finds the matching persisted entity by `Id`; no match gives null, which the
                    // next check skips.
                    var recordToUpdate = _transactionTypeEntities.Find(x => x.Id.Equals(item.Id));
                    
                    // Missing or null entities are skipped. The stored title is compared with the
                    // trimmed edited title, so "Sale" versus "Sale " counts as no change. A null
                    // stored title makes the comparison null, which is not true, so that record is
                    // updated.
                    if (!(recordToUpdate == null || recordToUpdate.IsNullEntity) && recordToUpdate.ReceiptTitleText?.Equals(item.ReceiptTitleText.Trim()) != true)
                    {
                        // The untrimmed edited text is written back, so surrounding spaces are
                        // kept once a real change is saved.
                        recordToUpdate.ReceiptTitleText = item.ReceiptTitleText;
                        eList.Add(recordToUpdate);
                    }
                }

                // Same write-back as for transaction types, but for document trailer templates.
                foreach (var item in _docTrailers)
                {
                    var recordToUpdate = _docTrailerTemplateEntities.Find(x => x.Id.Equals(item.Id));
                    
                    // Here both sides are trimmed before comparing, so whitespace-only edits on
                    // either side never mark the record as changed.
                    if (!(recordToUpdate == null || recordToUpdate.IsNullEntity) && recordToUpdate.DocTrailer?.Trim()?.Equals(item.DocTrailer.Trim()) != true)
                    {
                        recordToUpdate.DocTrailer = item.DocTrailer;
                        eList.Add(recordToUpdate);
                    }
                }

                // Must run before the `RowState` check below, because staging is what moves the
                // row to Modified or Added.
                UpdatePoleDisplaySettings(); // stage pole display settings

                // Rows that are unchanged, deleted or detached are left out of the save.
                if (_vm.PoleDisplaySettings.RowState == DataRowState.Modified || _vm.PoleDisplaySettings.RowState == DataRowState.Added)
                {
                    eList.Add(_vm.PoleDisplaySettings);
                }

                // Like the pole display settings, the SMS staging must run before its `RowState`
                // check.
                UpdateSmsConfig(); // stage SMS settings

                if (_vm.SmsConfig.RowState == DataRowState.Modified || _vm.SmsConfig.RowState == DataRowState.Added)
                {
                    eList.Add(_vm.SmsConfig);
                }

                // The Shift4 setting is saved only when it exists, is not a null entity, and its
                // token differs from the text box.
                if (_shift4Setting != null && !_shift4Setting.IsNullEntity)
                {
                    if (!_shift4Setting.AccessToken.Equals(txtShift4AccessToken.Text))
                    {
                        _shift4Setting.AccessToken = txtShift4AccessToken.Text;
                        eList.Add(_shift4Setting);
                    }
                }

                // Copies the customer info controls into `_vm.CustomerInfoConfig` before its state
                // is checked.
                SetCustomerConfigObjectFromUi();

                // The null-conditional operator makes both comparisons false when no config
                // exists, so nothing is added.
                if ((_vm.CustomerInfoConfig?.RowState == DataRowState.Added || _vm.CustomerInfoConfig?.RowState == DataRowState.Modified))
                {
                    eList.Add(_vm.CustomerInfoConfig);
                }

                // Same staging and check as the customer config above, for the sales order
                // customer config.
                SetSOCustomerConfigObjectFromUi();

                if ((_vm.SOCustomerInfoConfig?.RowState == DataRowState.Added || _vm.SOCustomerInfoConfig?.RowState == DataRowState.Modified))               
                {
                    eList.Add(_vm.SOCustomerInfoConfig);
                }

                // The view model's label entity is added only if it is new or edited.
                // `SaveCompanyLabels` below may also add the global label entity.
                if (_vm.CompanyLabel.RowState == DataRowState.Added ||
                    _vm.CompanyLabel.RowState == DataRowState.Modified)
                {
                    eList.Add(_vm.CompanyLabel);
                }

                // The field display config takes every checkbox value and is added whenever it
                // exists, even if nothing changed.
                if (_config != null && !_config.IsNullEntity)
                {
                    _config.ShowSku = chkFcShowSku.Checked;
                    _config.ShowSkuExtended = chkFcShowSkuExtended.Checked;
                    _config.ShowDescription = chkFcShowDescription.Checked;
                    _config.ShowDescription2 = chkFcShowDescription2.Checked;
                    _config.ShowDescription3 = chkFcShowDescription3.Checked;
                    _config.ShowDescription4 = chkFcShowDescription4.Checked;
                    _config.ShowSize1 = chkFcShowSize1.Checked;
                    _config.ShowSize2 = chkFcShowSize2.Checked;
                    _config.ShowColor = chkFcShowColor.Checked;
                    _config.ShowDepartment = chkFcShowDepartment.Checked;
                    _config.ShowCategory = chkFcCategory.Checked;
                    _config.ShowSubCategory = chkFcShowSubCategory.Checked;
                    _config.ShowPrimaryVendor = chkFcShowPrimaryVendor.Checked;
                    _config.ShowBrand = chkFcShowBrand.Checked;
                    _config.ShowUdf1 = chkFcShowUdf1.Checked;
                    _config.ShowUdf2 = chkFcShowUdf2.Checked;
                    _config.ShowUdf3 = chkFcShowUdf3.Checked;
                    _config.ShowUdf4 = chkFcShowUdf4.Checked;
                    _config.ShowUdf5 = chkFcShowUdf5.Checked;
                    _config.ShowUdf6 = chkFcShowUdf6.Checked;
                    _config.ShowUdf7 = chkFcShowUdf7.Checked;
                    _config.ShowUdf8 = chkFcShowUdf8.Checked;

                    eList.Add(_config);
                }

                // Runs after all the form-level staging, so its additions join the same list
                // before the save.
                SaveCompanySettings(eList);
                // Runs after the `CompanyLabel` check, so its duplicate guard sees anything
                // already added.
                SaveCompanyLabels(eList);

                // Persists every collected entity in one call; an exception from it goes to the
                // catch below.
                GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Reached only after the save returns. If an exception was thrown, this line and
                // setting `DialogResult` are both skipped.
                GlobalPM.Instance.CompanyInfo = c; // pushes our current config
                
                // Setting `DialogResult` on a form shown as a dialog closes it with OK.
                DialogResult = DialogResult.OK;

            }
            catch (Exception exception)
            {
                // On any failure the exception is logged and its message is shown, and the dialog
                // stays open because `DialogResult` is never set.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Copies the product and customer search visibility checkboxes and the serviced item
        /// labels onto the global label entity, then adds that entity to `eList` when it qualifies.
        /// </summary>
        private void SaveCompanyLabels(EntityList<Entity> eList)
        {
            // Works on the global label entity, not on `_vm.CompanyLabel`.
            var labelEntity = GlobalPM.Instance.CompanyLabel;
            
            // Product search flags: one checkbox per `UDF` field and per extra description field.
            labelEntity.ProdSearchShowUDF1 = chkShowProd_UDF1.Checked;
            labelEntity.ProdSearchShowUDF2 = chkShowProd_UDF2.Checked;
            labelEntity.ProdSearchShowUDF3 = chkShowProd_UDF3.Checked;
            labelEntity.ProdSearchShowUDF4 = chkShowProd_UDF4.Checked;
            labelEntity.ProdSearchShowUDF5 = chkShowProd_UDF5.Checked;
            labelEntity.ProdSearchShowUDF6 = chkShowProd_UDF6.Checked;
            labelEntity.ProdSearchShowUDF7 = chkShowProd_UDF7.Checked;
            labelEntity.ProdSearchShowUDF8 = chkShowProd_UDF8.Checked;
            labelEntity.ProdSearchShowDesc2 = chkShowDesc2.Checked;
            labelEntity.ProdSearchShowDesc3 = chkShowDesc3.Checked;
            labelEntity.ProdSearchShowDesc4 = chkShowDesc4.Checked;

            // Customer search flags use their own checkboxes, separate from the product ones
            // above.
            labelEntity.CustSearchShowUDF1 = chkShowUDF1.Checked;
            labelEntity.CustSearchShowUDF2 = chkShowUDF2.Checked;
            labelEntity.CustSearchShowUDF3 = chkShowUDF3.Checked;
            labelEntity.CustSearchShowUDF4 = chkShowUDF4.Checked;
            labelEntity.CustSearchShowUDF5 = chkShowUDF5.Checked;
            labelEntity.CustSearchShowUDF6 = chkShowUDF6.Checked;
            labelEntity.CustSearchShowUDF7 = chkShowUDF7.Checked;
            labelEntity.CustSearchShowUDF8 = chkShowUDF8.Checked;
            labelEntity.CustSearchShowAddress = chkShowAddress.Checked;

            // Service Item Labels
            labelEntity.ServicedItemDesc1Label = txtServicedDescription1.Text;
            // Label texts are stored exactly as typed, with no trimming.
            labelEntity.ServicedItemDesc2Label = txtServicedDescription2.Text;
            labelEntity.ServicedItemDesc3Label = txtServicedDescription3.Text;
            labelEntity.ServicedItemDesc4Label = txtServicedDescription4.Text;

            // Added only when the row is Modified and not already in the list. An Added row is not
            // picked up here, and an entity already added earlier is not added twice.
            if (!eList.Contains(labelEntity) && labelEntity.RowState == DataRowState.Modified)
            {
                eList.Add(labelEntity);
            }
        }
    }
}
