/*
 * Fills the company setup form once the background load has finished, using the view model `_vm`,
 * the option lists and the global company info that are already in memory. Each setting either
 * gets a one-time value in its editor or a `DataBindings` entry linked to a property of `_vm` or
 * `_priceLevelLabels`. Lookups that store a field name are matched to an item of
 * `_vm.AvailableFields` by its display text. After the settings, the method shows the company and
 * receipt logos, reveals the settings tabs and hides the loading tab and progress panels. The time
 * taken by each group of steps is appended to `_loadLogString` and written as a single trace
 * entry. A failure is logged instead of raised, and the save button is enabled in every case.
 */
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using QBDCls;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.ComponentModel;
using System.Device.Location;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Security.Policy;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the completion of the load worker; the worker raises this event on the thread
        /// that started it, which is what lets the code touch controls directly. The fields it
        /// reads (`_vm`, `_priceLevelLabels`, the option lists and `_loadStart`) must already hold
        /// the loaded data. Nothing here checks `e`, so the form is filled from whatever state
        /// those fields hold.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Every step runs inside one try block, so an exception stops all later steps; the
            // tabs, progress panels and loading page then keep whatever state they had when the
            // error occurred.
            try
            {
                // `lastStart` times this whole handler, and `tempStart` is reset after each group
                // so that each logged figure covers only that group.
                DateTime lastStart = DateTime.Now;
                DateTime tempStart = DateTime.Now;
                // Shared global state; its `CompanyInfo` supplies the scheduling flag, the logo
                // sources and the pole display interval used further down.
                var gpm = GlobalPM.Instance;

                // Configure Completion Ids

                txtNextCustomerSequence.EditValue = _customerIdSequenceOrig?.CustomerIdSequence;

                // SMS Adapter Credentials

                LoadSmsConfigSettings();

                // These binding sources supply the item lists for the lookup editors; the selected
                // values are set separately below.
                bsInvManagementOptions.DataSource = _invManagementOptions;

                // Bind customer info dataset to dropdowns
                bsAvailableCustFields.DataSource = _vm.AvailableFields;
                // The customer-layout, receipt-sort and discount-UI lists come partly from form
                // fields and partly from the view model.
                bsCustomLayoutLevels.DataSource = _custumLayoutLevels;
                bsReceiptSortFields.DataSource = _receiptSortFields;
                bsDiscountUIs.DataSource = _vm.DiscountUIs;
                bsSutractAddRemoveLocations.DataSource = _vm.SubtractAddRemoveLocations;


                // Each customer-info line stores a field name, so the matching item is found by
                // comparing its `Display` text to the stored name, and that item's `Id` becomes
                // the edit value. For example, if `Line1Binding` matches an item whose `Id` is 7,
                // the lookup shows that item. If no item matches, or the config or list is null,
                // the edit value is null and the lookup is left empty.
                lookUpLineOneValue.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.CustomerInfoConfig?.Line1Binding))?.Id;
                lookUpLineTwoValue.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.CustomerInfoConfig?.Line2Binding))?.Id;
                lookUpLineThreeValue.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.CustomerInfoConfig?.Line3Binding))?.Id;
                lookUpLineFourValue.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.CustomerInfoConfig?.Line4Binding))?.Id;
                lookUpLineFiveValue.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.CustomerInfoConfig?.Line5Binding))?.Id;

                // Labels are plain one-time copies: an edit in the text box does not reach the
                // config object through these lines.
                txtLabelLine1.EditValue = _vm.CustomerInfoConfig?.Line1Label;
                txtLabelLine2.EditValue = _vm.CustomerInfoConfig?.Line2Label;
                txtLabelLine3.EditValue = _vm.CustomerInfoConfig?.Line3Label;
                txtLabelLine4.EditValue = _vm.CustomerInfoConfig?.Line4Label;
                txtLabelLine5.EditValue = _vm.CustomerInfoConfig?.Line5Label;
                // Elapsed time is measured by subtracting `tempStart` from the current time; the
                // result in milliseconds is appended on a new line of the log text.
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 1 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // Bind customer info dataset to dropdowns Special Order
                lookupFieldCAR1.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.SOCustomerInfoConfig?.ColARow1Value))?.Id;
                // Same lookup-by-display-name matching as for the receipt lines, applied to the
                // special-order grid of three columns by two rows.
                lookupFieldCBR1.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.SOCustomerInfoConfig?.ColBRow1Value))?.Id;
                lookupFieldCCR1.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.SOCustomerInfoConfig?.ColCRow1Value))?.Id;
                lookupFieldCAR2.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.SOCustomerInfoConfig?.ColARow2Value))?.Id;
                lookupFieldCBR2.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.SOCustomerInfoConfig?.ColBRow2Value))?.Id;
                lookupFieldCCR2.EditValue = _vm.AvailableFields?.FirstOrDefault(i => i.Display.IsEqual(_vm.SOCustomerInfoConfig?.ColCRow2Value))?.Id;
                
                // The six special-order labels are copied once from the special-order config; a
                // null config leaves all of them empty.
                txtColARow1Label.EditValue = _vm.SOCustomerInfoConfig?.ColARow1Label;
                txtColBRow1Label.EditValue = _vm.SOCustomerInfoConfig?.ColBRow1Label;
                txtColCRow1Label.EditValue = _vm.SOCustomerInfoConfig?.ColCRow1Label;
                txtColARow2Label.EditValue = _vm.SOCustomerInfoConfig?.ColARow2Label;
                txtColBRow2Label.EditValue = _vm.SOCustomerInfoConfig?.ColBRow2Label;
                txtColCRow2Label.EditValue = _vm.SOCustomerInfoConfig?.ColCRow2Label;

                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 2 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // From here on, most settings are attached through `DataBindings`, so each control
                // property stays linked to the named `_vm` property instead of receiving a single
                // copied value. The expression names the property, and the type argument gives its
                // type.
                txtCompanyName.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.CompanyName));
                txtMotto.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.Motto));
                spinMin.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, int>("EditValue", _vm, c => c.DefaultMin));
                spinMax.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, int>("EditValue", _vm, c => c.DefaultMax));
                spinDefaultCommissionRate.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, decimal>("EditValue", _vm, c => c.DefaultCommissionRate));
                spinRestockingFeePercent.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, decimal>("EditValue", _vm, c => c.RestockingFeePercent));
                // The return-eligible-days spinner gets a one-time value and no binding, unlike
                // the spinners around it.
                spinReturnElligibleDays.EditValue = _vm.ReturnElligibleDays;
                spinHourlyLaborRate.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, decimal>("EditValue", _vm, c => c.DefaultHourlyLaborRate));
                chkRequireCustOnSale.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.SaleRequiresCustomer));
                txtTransactionNotes1.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.TransactionNotes1Label));
                txtTransactionNotes2.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.TransactionNotes2Label));
                txtTransactionNotes3.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.TransactionNotes3Label));
                txtTransactionNotes4.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.TransactionNotes4Label));
                txtTransactionNotesLong.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.TransactionNotesLongLabel));
                txtApiBaseUrl.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, c => c.PayrocApiBaseUrl));
                chkDisplayProductImages.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.DisplayProductImages));
                chkPOSShowBarcodeSearch.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.POS_ShowBarcodeSearch));
                chkPOSShowProductList.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.POS_ShowProductList));
                chkPOSShowProductLookup.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.POS_ShowProductLookup));
                chkAllowPromotionsOnSalesOrders.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.AllowPromotionsOnSalesOrders));
                chkDOBReqOnAgeRestricted.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.DOBReqOnAgeRestricted));
                chkDLRequiredOnAgeRestricted.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.DLReqOnAgeRestricted));
                chkNoRecReturnRecCust.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.NoRecReturnReqCust));
                chkReturnRequiresCustomer.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.ReturnRequiresCustomer));
                chkEnableFlashItems.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.EnableFlashItems));
                chkIncludeDiscountInCost.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.IncludeDiscountInCost));
                chkIncludeFreight.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.IncludeFreightInCost));
                chkFilterCustomersByStore.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.FilterCustomersByStore));
                chkEpsRequestToken.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, c => c.EPSRequestToken));
                chkShowDiscByAmt.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ShowDiscountByAmount));
                chkShowSetPrice.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ShowSetPrice));
                chkPrintCashierOnReceipt.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.PrintUsernameOnReceipt));
                chkShowDiscPerc.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ShowDiscountByPercent));
                chkBypassReturnReason.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.BypassReturnReason));
                chkBypassVoidReason.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.BypassVoidReason));
                chkZoutShowDepartment.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ZoutShowDepartments));
                chkZoutShowHourlySales.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ZoutShowHourBreakdown));
                chkReceivingVerifyQty.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ReceivingVerifyQty));
                chkEnableQuickScan.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.Pos_ShowQuickScan));
                chkWoBarcodeEnabled.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.WoBarcodeEnabled));
                chkWoFullCatalogSearch.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.WoSearchCatalogEnabled));
                chkWoLabor.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.WoLaborEnabled));
                chkWoProductLookupEnable.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked",_vm, vmVar => vmVar.WoProductLookupEnabled));
                chkWoEnableFlash.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.WoFlashEnabled));
                chkShowWOCustDetailTab.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVar => vmVar.ShowWOCustomerTab));
                spinZoutDeptLimit.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, int>("EditValue", _vm, vmVar => vmVar.ZoutDepartmentLimit));
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 3 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // The history defaults and the flags after them bind the check editors'
                // `EditValue` rather than `Checked`; both carry the same boolean value.
                chkHistoryDefShowComplete.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel,bool>("EditValue", _vm, vmVar => vmVar.HistoryDefShowComplete));
                chkHistoryDefShowHeld.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel,bool>("EditValue", _vm, vmVar => vmVar.HistoryDefShowHeld));
                chkHistoryDefShowOpen.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.HistoryDefShowOpen));
                chkHistoryDefShowReturnStarted.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.HistoryDefShowReturnStarted));
                chkHistoryDefShowVoided.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.HistoryDefShowVoided));
                chkUseNaturalSort.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.UseNaturalSort));
                chkUseNaturalSortForSku.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.UseNaturalSortForSku));
                chkUseNaturalSortForSkuExt.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.UseNaturalSortForSkuExt));
                chkConsolidateCart.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.ConsolidateCart));
                chkUseAstro.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.UseAstroLoyalty));
                chkUseIntegratedLoyalty.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.AllowRtLoyalty));
                chkQtyIncreaseIncludesDiscounts.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, vmVar => vmVar.QtyIncreaseIncludesDiscounts));
                // The Astro user name and password editors are bound like any other string
                // setting.
                txtAstroUsername.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, vmVar => vmVar.AstroAPIUsername));
                txtAstroPassword.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("EditValue", _vm, vmVar => vmVar.AstroAPIPassword));
                memoDisclaimer.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("Text", _vm, vmVar => vmVar.WorkOrderDisclaimer));
                // The bill-to null-action lookup binds a `long` value. A `CloseUp` handler is
                // attached here and not in the designer, so it exists only once the data has been
                // loaded.
                lookupBillToNullAction.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, long>("EditValue", _vm, vmVar => vmVar.NullActionOption));
                lookupBillToNullAction.CloseUp += LookupBillToNullAction_CloseUp;
                // The item list for the null-action lookup is assigned after the binding; the
                // bound value then selects the matching item from this list.
                bsNullActions.DataSource = _vm.NullActionIOptions;
                // Speed-menu and PO cover-letter selections are one-time copies of stored ids;
                // their lists are bound further down.
                lookupSpeedMenus.EditValue = _vm.DefaultCompanySpeedMenuId;
                lookupPoCoverLetter.EditValue = _vm.PoCoverLetterDefId;
                // The eligible-return-days flag is bound, while the day count itself was copied as
                // a one-time value earlier.
                chkReturnEligibleDays.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVal => vmVal.EnforceEligibleReturnDays));
                spinSOMinDeposit.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, decimal>("EditValue", _vm, vmVal => vmVal.SOMinDepositPercent));
                chkUseSOMinDeposit.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVal => vmVal.UseSoMinDeposit));
                txtMailChimpApi.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, string>("Text", _vm, vmVal => vmVal.MailChimpApiKey));
                chkPrintStoreNameOnReceipt.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVal => vmVal.PrintStoreName));
                chkShowArChargeOnReceipt.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVal => vmVal.ShowArChargeOnReceipt));
                chkUsePosTimeout.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("Checked", _vm, vmVal => vmVal.UsePosTimeout));
                spinPosTimeoutSeconds.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, int>("EditValue", _vm, vmVal => vmVal.PosTimeoutSeconds));
                spinLoyaltyPointDollarValue.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, decimal>("EditValue", _vm, c => c.LoyaltyPointDollarValue));
                spinLoyaltyPointsThreshhold.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, int>("EditValue", _vm, c => c.RtLoyaltyPointThreshhold));
                lookupDefaultPoStatus.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, int>("EditValue", _vm, c => c.DefaultNewPoStatus));
                // The POS timeout receipt action is copied once, even though the timeout flag and
                // seconds just above it are bound.
                lookupPosTimeoutReceiptAction.EditValue = _vm.PosTimeoutReceiptAction;
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 4 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // Scheduler
                dateScheduleWorkingHoursStart.EditValue = _vm.SchedulerWorkingHoursStart;
                // The working-hours start and end are copied once, then the scheduling controls
                // are updated from the company's `EnableScheduling` flag.
                dateScheduleWorkingHoursEnd.EditValue = _vm.SchedulerWorkingHoursEnd;
                SetScheduling(gpm.CompanyInfo.EnableScheduling);

                // Enum settings are cast to `long` before they are assigned, which is the type
                // used for every enum-valued lookup in this handler.
                lookupCostDecimalPlaces.EditValue = (long)_vm.CostDecimalPlaces;
                lookupCustomLayoutLevel.EditValue = (long)_vm.CustomLayoutLevel;
                lookupReceiptSortField.EditValue = (long)_vm.ReceiptSortFieldEnum;
                lookUpInvManagementOptions.EditValue = (long)_vm.InvManagementOption;

                // Company Wide Settings

                if (!string.IsNullOrEmpty(gpm.CompanyInfo.CompanyLogoImageUrl))
                {
                    // Logo source order: a non-empty URL wins; otherwise stored logo bytes are
                    // decoded; otherwise the built-in resource image is used.
                    pictureBoxLogo.ImageLocation = gpm.CompanyInfo.CompanyLogoImageUrl;
                }
                else if (gpm.CompanyInfo.LogoFile != null)
                {
                    // Load logo image
                    using (var logoStream = new MemoryStream(gpm.CompanyInfo.LogoFile))
                        pictureBoxLogo.Image = Image.FromStream(logoStream);
                }
                else
                {
                    // This built-in image is the fallback when the company has neither a logo URL
                    // nor stored logo bytes.
                    pictureBoxLogo.Image = Properties.Resources.RealTimePOSwText;
                }
                // Display settings apply to whichever of the three logo sources was chosen; with
                // `Zoom` the image scales to fit while keeping its proportions.
                pictureBoxLogo.BackColor = Color.Transparent;
                pictureBoxLogo.Dock = DockStyle.Fill;
                pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;

                // The receipt logo comes only from a URL; a null or empty value leaves the picture
                // box without an image.
                picReceiptLogo.ImageLocation = gpm.CompanyInfo.CompanyReceiptLogoUrl;
                picReceiptLogo.BackColor = Color.Transparent;

                // Group 5 covers the scheduler, the enum lookups and the logo loading.
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 5 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // Price Levels
                FetchOrCreatePriceLevelLabels();

                // Each price-level label text box is bound to the matching `PLnLabel` property of
                // the single `_priceLevelLabels` object.
                txtPl1Label.DataBindings.Add(EntityTools.NewDataBinding<PriceLevelLabel, string>("EditValue",_priceLevelLabels,c => c.PL1Label));
                txtPl2Label.DataBindings.Add(EntityTools.NewDataBinding<PriceLevelLabel, string>("EditValue", _priceLevelLabels, c => c.PL2Label));
                txtPl3Label.DataBindings.Add(EntityTools.NewDataBinding<PriceLevelLabel, string>("EditValue", _priceLevelLabels, c => c.PL3Label));
                txtPl4Label.DataBindings.Add(EntityTools.NewDataBinding<PriceLevelLabel, string>("EditValue", _priceLevelLabels, c => c.PL4Label));
                txtPl5Label.DataBindings.Add(EntityTools.NewDataBinding<PriceLevelLabel, string>("EditValue", _priceLevelLabels, c => c.PL5Label));

                // Group headers are built once from the current label text. For example, a label
                // of "Retail" gives "Retail Formula", and a null label gives " Formula", because
                // concatenating null adds nothing.
                companyPriceLevelFormulaControl1.SetGroupHeader(_priceLevelLabels?.PL1Label + " Formula");
                companyPriceLevelFormulaControl2.SetGroupHeader(_priceLevelLabels?.PL2Label + " Formula");
                companyPriceLevelFormulaControl3.SetGroupHeader(_priceLevelLabels?.PL3Label + " Formula");
                companyPriceLevelFormulaControl4.SetGroupHeader(_priceLevelLabels?.PL4Label + " Formula");
                companyPriceLevelFormulaControl5.SetGroupHeader(_priceLevelLabels?.PL5Label + " Formula");

                // Cash Advantage Configuration
                chkUseCashAdvantage.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, bool>("EditValue", _vm, c => c.CashAdvantageEnabled));
                // The cash advantage percentage and its on/off flag are both bound to the view
                // model.
                spinCashAdvantage.DataBindings.Add(EntityTools.NewDataBinding<CompanySetupViewModel, decimal>("EditValue", _vm, c => c.CashAdvantagePerc));

                // Group 6 covers the price-level labels, the formula headers and the cash
                // advantage bindings.
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 6 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // Shift 4 Settings
                LoadShift4Settings();

                // Limits the grid's memo editor to 1000 characters and lets its popup be resized.
                repositoryItemMemoExEdit1.MaxLength = 1000;
                repositoryItemMemoExEdit1.PopupSizeable = true;

                // The stored pole display interval is converted to decimal, and any value of zero
                // or below falls back to 3. For example, 0 or -2 shows as 3, while 5 stays 5.
                var imageInterval = Convert.ToDecimal(gpm.CompanyInfo.PoleDisplayImageInterval);
                if (imageInterval <= 0)
                {
                    imageInterval = 3;
                }
                spinChangeImageInterval.Value = imageInterval;

                // These lists back the speed-menu grid, the cover-letter lookup and the
                // inventory-group grid; the speed-menu selection was already set earlier.
                bsSpeedMenus.DataSource = _vm.SpeedMenus;
                bsPoCoverLetters.DataSource = _vm.PoCoverLetters;
                bsInvGroups.DataSource = _vm.InvGroups;

                // Group 7 covers the card settings, the memo editor, the pole interval and the
                // three list sources.
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 7 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                tempStart = DateTime.Now;

                // labels
                companyPriceLevelFormulaControl1.SetDefaultPriceLevel(PriceLevelEnum.Level1);
                // Each formula control is paired with the price level of the same number, matching
                // the header given to it above.
                companyPriceLevelFormulaControl2.SetDefaultPriceLevel(PriceLevelEnum.Level2);
                companyPriceLevelFormulaControl3.SetDefaultPriceLevel(PriceLevelEnum.Level3);
                companyPriceLevelFormulaControl4.SetDefaultPriceLevel(PriceLevelEnum.Level4);
                companyPriceLevelFormulaControl5.SetDefaultPriceLevel(PriceLevelEnum.Level5);

                // The checkbox and label setup helpers run after all bindings and data sources are
                // in place.
                SetPoleDisplaySettingCheckboxes();
                SetCustomersLabels();
                SetProductLabels();
                SetDescriptionLabels();
                SetMiscLabels();

                // Special-order option lists are attached before their selected values are set in
                // the next lines.
                bsSpecialOrderActions.DataSource = _specialOrderActions;
                bsSOInvActions.DataSource = _soInvActions;
                bsSOWithDepositPref.DataSource = _soWithDepositPref;
                bsSOFillAction.DataSource = _soFillActions;

                // The special-order settings are cast to `long` to select the lookup items, as
                // with the other enum lookups.
                lookupSpecialOrderEnum.EditValue = (long) _vm.SpecialOrderAction;
                lookupSOInvAction.EditValue = (long) _vm.SO_InvAction;
                // This value is replaced later in this method by the deposit preference from
                // `CompanySettings`, so the later value is the one shown.
                lookupSOWithDepositPref.EditValue = (long) _vm.SO_WithDepositPref;
                lookupSOFillAction.EditValue = (long) _vm.SOFillAction;

                // The PO cost-field lookup gets its list and then its current value, cast to
                // `long`.
                bsPoCostField.DataSource = _poCostFields;
                lookupPoCostField.EditValue = (long) _vm.PoCostField;

                // Refreshes the speed-menu grid now that its binding source has data.
                gvSpeedMenus.RefreshData();
                // Once the data is shown, the progress panels are hidden and the settings tabs are
                // made visible, with the company-wide tab selected.
                progressSpeedMenus.Hide();
                progressInvGroups.Hide();
                progressPanel1.Hide();
                tabPageLogo.PageVisible = true;
                tabPageSpeedMenu.PageVisible = true;
                tabPageWorkOrders.PageVisible = true;
                tabPageCompanyWideSettings.PageVisible = true;
                // Makes the company-wide tab the selected tab when the form finishes loading.
                tabControlSettings.SelectedTabPage = tabPageCompanyWideSettings;

                // The two natural-sort sub-options are shown only when natural sort is checked.
                // This relies on the UseNaturalSort binding, added above, having already set the
                // check box.
                chkUseNaturalSortForSku.Visible = chkUseNaturalSort.Checked;
                chkUseNaturalSortForSkuExt.Visible = chkUseNaturalSort.Checked;
                // The values below are one-time copies into the controls, not bindings.
                chkUseSpecialOrders.Checked = _vm.CompanySettings.SpecialOrdersEnabled;
                // Like the special-orders flag just above, these settings come from
                // `_vm.CompanySettings` as one-time copies.
                chkUsePagedCustomerList.Checked = _vm.CompanySettings.UseCustomerListPaged;
                chkUseProductCatalogPaged.Checked = _vm.CompanySettings.UseProductCatalogPaged;
                chkShowAdvCustTrans.Checked = _vm.CompanySettings.ShowAdvCustTrans;
                // The nullable cast keeps a missing enum value as null, which leaves the lookup
                // empty instead of selecting an item.
                lookupDiscountUIs.EditValue = (long?) _vm.CompanySettings.DiscountUI;
                lookupSubtractAddRemoveLocation.EditValue =(long?)_vm.CompanySettings.SubractAddRemoveLocation;
                txtUserDefinedDetails.Text = _vm.CompanySettings.WOUserDefinedDetails;
                // The stored audit option is cast to `short` and used directly as the index of the
                // radio group item to select.
                rgTransactionAudits.SelectedIndex = (short)_vm.CompanySettings.TransactionAuditOption;
                // Page sizes below 1 are replaced by defaults: 50 for product lookup, 100 for
                // product list, 100 for customer list and 50 for search results. For example, a
                // stored 0 gives 50, and a stored 25 stays 25.
                spinProductLookup.EditValue = _vm.CompanySettings.PageSizePOSProductLookup < 1 ? 50 : _vm.CompanySettings.PageSizePOSProductLookup;
                spinProductList.EditValue = _vm.CompanySettings.PageSizePOSProductList < 1 ? 100 : _vm.CompanySettings.PageSizePOSProductList;
                // The product-lookup page size is assigned here with the same value and fallback
                // as above.
                spinProductLookup.EditValue = _vm.CompanySettings.PageSizePOSProductLookup < 1 ? 50 : _vm.CompanySettings.PageSizePOSProductLookup;
                spinCustomerList.EditValue = _vm.CompanySettings.PageSizePOSCustomerList < 1 ? 100 : _vm.CompanySettings.PageSizePOSCustomerList;
                // The product search result limit falls back to 50 when the stored value is below
                // 1.
                spinSearchProdMaxResult.EditValue = _vm.CompanySettings.SearchProductsMaxResults < 1 ? 50 : _vm.CompanySettings.SearchProductsMaxResults;
                // Feature switches are copied once from `CompanySettings` into their check boxes.
                chkEnableCommissions.Checked = _vm.CompanySettings.EnableCommissions;
                chkEnableSpiffs.Checked = _vm.CompanySettings.EnableSpiffs;
                chkEnablePromotions.Checked = _vm.CompanySettings.EnablePromotions;
                chkEnableStorePrice.Checked = _vm.CompanySettings.EnableStorePrice;
                chkEnablePriceLevels.Checked = _vm.CompanySettings.EnablePriceLevels;
                chkEnableNotifications.Checked=_vm.CompanySettings.EnableNotifications;
                chkEnableTaxCatgExemptions.Checked = _vm.CompanySettings.EnableTaxCatgExemptions;
                chkEnableSoShipping.Checked = _vm.CompanySettings.EnableSoShipping;
                chkEnableUnitOfMeasure.Checked = _vm.CompanySettings.EnableUnitOfMeasure;
                // The Google address flag and its API key are copied as plain values, not bound.
                chkUseGoogleAPIKey.Checked= _vm.CompanySettings.UseGoogleAddressAPI;
                txtGoogleAPIKey.Text=_vm.CompanySettings.GoogleAPIKey;
                chkHideLoyaltyOnReceipt.Checked = _vm.CompanySettings.HideLoyaltyOnReceipt;
                chkHideStoreCredit.Checked = _vm.CompanySettings.HideStoreCreditOnReceipt;
                chkConsolidateWOPrintout.Checked = _vm.CompanySettings.ConsolidateWOPrintout;
                chkModernSoShowAllOpen.Checked = _vm.CompanySettings.ModernSORecallAllOpen;
                chkSoRequireShipTo.Checked = _vm.CompanySettings.SORequireShipTo;
                chkNewCustomerAREnabled.Checked = _vm.CompanySettings.NewCustomerArEnabled;
                // The new-customer AR limit and the minimum customer search length are copied
                // without any fallback for zero or negative values.
                spinNewCustomerARLimit.EditValue = _vm.CompanySettings.NewCustomerArLimit;
                spinMinLengthCustomerSearch.EditValue = _vm.CompanySettings.CustomerSearchMinChar;
                // This runs after the earlier assignment from `_vm.SO_WithDepositPref`, so the
                // lookup ends up showing the `CompanySettings` value.
                lookupSOWithDepositPref.EditValue = (long)_vm.CompanySettings.SOWithDepositPref;

                // Hiding the loading tab is one of the last steps, so the tab stays visible if any
                // earlier step throws.
                tabPageLoading.PageVisible = false;

                // Group 8 covers everything from the special-order lists to hiding the loading
                // tab.
                _loadLogString += $"{Environment.NewLine}---Load EditValues Set 8 Total Milliseconds: {DateTime.Now.Subtract(tempStart).TotalMilliseconds}";
                // Two totals are added: one for this handler, measured from `lastStart`, and one
                // measured from `_loadStart`, which is set before this handler runs.
                _loadLogString += $"{Environment.NewLine}bgwLoadData_RunWorkerCompleted Total Milliseconds: {DateTime.Now.Subtract(lastStart).TotalMilliseconds}";
                // This total runs from `_loadStart` to the end of this handler, so it includes the
                // background load as well as the form filling.
                _loadLogString += $"{Environment.NewLine}Initialize to Full Load Total Milliseconds: {DateTime.Now.Subtract(_loadStart).TotalMilliseconds}";

                // The whole accumulated log text is written as one trace entry at the configured
                // logging level.
                LoggingService.Instance.LogTrace(_loadLogString, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown, so the form stays open with whatever was
                // filled before the error.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                // Runs whether the load succeeded or failed, so saving becomes possible in both
                // cases.
                btnSave.Enabled = true;
            }
        }
    }
}
