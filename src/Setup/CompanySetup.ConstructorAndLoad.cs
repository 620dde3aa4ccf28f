/*
 * Sets up the company settings form. The constructor shows progress indicators and disables Save.
 * It hides most tabs behind a loading page, reads the current customer sequence number and fills
 * fixed lookup lists from enums. It then starts the background worker bgwLoadData and loads the
 * full-catalog search configuration before returning. Timings from the constructor and the Load
 * event are appended to the same _loadLogString. The inventory-group grid handler stores the
 * focused row in _vm.SelectedInvGroup, and the update button later reads that selection to open
 * its edit dialog.
 */
using System.Linq;
using DevExpress.XtraCharts;
using DevExpress.XtraWaitForm;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Setup
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using EntityServices.DTO;
    using EntityServices.ViewModels;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using RT2_5.Models;
    using Entities = RT2_5.Models;

    public partial class CompanySetup : XtraForm
    {
        /// <summary>
        /// Lookup list for the PO cost field choices; the constructor replaces this initial empty
        /// list with one entry per PoCostFieldEnum value it lists.
        /// </summary>
        private List<GeneralLookupViewModel> _poCostFields = new List<GeneralLookupViewModel>();
        /// <summary>
        /// Container the designer-generated code uses for components that need disposing with the
        /// form.
        /// </summary>
        private IContainer components = null;

        public CompanySetup()
        {
            // The overall start time is taken before InitializeComponent, so the constructor total
            // logged at the end includes designer initialization.
            _loadStart = DateTime.Now;
            _loadLogString = "CompanySetup Load Timing:";
            this.InitializeComponent();
            // startTime is reset after each timed step, so each logged figure covers only the step
            // just before it, while _loadStart covers the whole constructor.
            DateTime startTime = DateTime.Now;
            try
            {
                var pm = GlobalPM.Instance;
                // The form opens showing the loading page with Save disabled and the other
                // settings tabs hidden; the code shown here re-enables only the work-order tab, in
                // the Load event, based on the company flag.
                this.progressPanel1.Show();
                this.btnSave.Enabled = false;
                this.tabControlSettings.SelectedTabPage = this.tabPageLoading;
                this.tabPageLogo.PageVisible = false;
                this.tabPageSpeedMenu.PageVisible = false;
                this.tabPageWorkOrders.PageVisible = false;
                this.tabPageCompanyWideSettings.PageVisible = false;
                this.tabpageWorkOrderLabels.PageVisible = GlobalPM.Instance.CompanyInfo.EnableWorkOrder;
                // The sequence number read now is kept as the original value, so later code can
                // compare it with whatever the user enters.
                this._customerIdSequenceOrig = EntityTools.GetCurrentCustomerSequenceNumber(
                    pm.PersistenceManager, 
                    pm.CompanyCode, 
                    LoggingService.Instance,
                    pm.GetQueryStrategy(),
                    pm.ExCoreInfo);
                
                this._loadLogString += string.Format("{0}---GetCurrentCustomerSequenceNumber Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);
                startTime = DateTime.Now;
                this.progressSpeedMenus.Show();
                this.progressInvGroups.Show();
 
                // Each GeneralLookupViewModel pairs an integer id with display text; here the ids
                // 0 and 1 are plain positions rather than enum casts.
                this._baseFields = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(0, "Catalog Price", false),
                    new GeneralLookupViewModel(1, "Average Cost", false),
                };


                this._operators = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(1, "+", false),
                    new GeneralLookupViewModel(2, "-", false),
                };

                // The id is the number of decimal places the label shows, e.g. id 3 is displayed
                // as "$0.000".
                this._costDecimalPlaceOptions = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(2, "$0.00", false),
                    new GeneralLookupViewModel(3, "$0.000", false),
                    new GeneralLookupViewModel(4, "$0.0000", false),
                };
                // Only some of the lists built here are bound to binding sources in this
                // constructor; the rest are kept in fields for binding elsewhere.
                this.bsCostDecimalOptions.DataSource = this._costDecimalPlaceOptions;
                // RunWorkerAsync returns at once, so the remaining constructor steps, including
                // the synchronous catalog search load on the next line, run while the worker is
                // still going.
                this.bgwLoadData.RunWorkerAsync();
                this.LoadFullCatalogSearchFields();
                // Display names come from Enum.GetName, so renaming an enum member changes the
                // text shown to the user, while the ids stay fixed at 0 to 3.
                this._custumLayoutLevels = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(0, Enum.GetName(typeof(CustomLayoutLevelEnum), CustomLayoutLevelEnum.Level0), false),
                    new GeneralLookupViewModel(1, Enum.GetName(typeof(CustomLayoutLevelEnum), CustomLayoutLevelEnum.Level1), false),
                    new GeneralLookupViewModel(2, Enum.GetName(typeof(CustomLayoutLevelEnum), CustomLayoutLevelEnum.Level2), false),
                    new GeneralLookupViewModel(3, Enum.GetName(typeof(CustomLayoutLevelEnum), CustomLayoutLevelEnum.Level3), false),
                };


                // Ids are assigned by position, 0 to 4, not by casting the enum, so they match
                // stored values only if the enum members have those same numbers.
                this._receiptSortFields = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(0, Enum.GetName(typeof(ReceiptSortFieldEnum), ReceiptSortFieldEnum.DateTimeSentAsc), false),
                    new GeneralLookupViewModel(1, Enum.GetName(typeof(ReceiptSortFieldEnum), ReceiptSortFieldEnum.DateTimeSentDsc), false),
                    new GeneralLookupViewModel(2, Enum.GetName(typeof(ReceiptSortFieldEnum), ReceiptSortFieldEnum.InvoiceNoAsc), false),
                    new GeneralLookupViewModel(3, Enum.GetName(typeof(ReceiptSortFieldEnum), ReceiptSortFieldEnum.InvoiceNoDsc), false),
                    new GeneralLookupViewModel(4, Enum.GetName(typeof(ReceiptSortFieldEnum), ReceiptSortFieldEnum.TransactionNoDsc), false),
                };

                this._posTimoutActions = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(0, Enum.GetName(typeof(TimeoutActionEnum), TimeoutActionEnum.None), false),
                    new GeneralLookupViewModel(1, Enum.GetName(typeof(TimeoutActionEnum), TimeoutActionEnum.SOHold), false),
                    new GeneralLookupViewModel(2, Enum.GetName(typeof(TimeoutActionEnum), TimeoutActionEnum.VOID), false),
                };
                this.bsPosTimeoutActions.DataSource = this._posTimoutActions;

                // From here on the ids are the enum values themselves, cast to int, so a stored
                // setting maps straight back to its enum member.
                this._defaultPoStatuses = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)OrderStatusEnums.Order, 
                        Enum.GetName(typeof(OrderStatusEnums), OrderStatusEnums.Order), 
                        false),
                    new GeneralLookupViewModel(
                        (int)OrderStatusEnums.Confirmed, 
                        Enum.GetName(typeof(OrderStatusEnums), OrderStatusEnums.Confirmed), 
                        false),
                };
                this.bsDefaultPoStatuses.DataSource = this._defaultPoStatuses;


                // Three inventory-management choices are offered, one for each
                // InvManagementOptionEnums member listed.
                this._invManagementOptions = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)InvManagementOptionEnums.LimitToPositiveInv, 
                        Enum.GetName(typeof(InvManagementOptionEnums), InvManagementOptionEnums.LimitToPositiveInv), 
                        false),
                    new GeneralLookupViewModel(
                        (int)InvManagementOptionEnums.LimitToStoreStock, 
                        Enum.GetName(typeof(InvManagementOptionEnums), InvManagementOptionEnums.LimitToStoreStock), 
                        false),
                    
                    new GeneralLookupViewModel(
                        (int)InvManagementOptionEnums.LimitToHeadOfficeStock, 
                        Enum.GetName(typeof(InvManagementOptionEnums), InvManagementOptionEnums.LimitToHeadOfficeStock), 
                        false),
                };
                this.bsInvManagementOptions.DataSource = this._invManagementOptions;


                // All four special-order actions listed here are offered in this list.
                this._specialOrderActions = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)SpecialOrderActionEnums.DoNothing,
                        Enum.GetName(typeof(SpecialOrderActionEnums), SpecialOrderActionEnums.DoNothing),
                        false),
                    new GeneralLookupViewModel(
                        (int)SpecialOrderActionEnums.SendSoEmailCcEmployee,
                        Enum.GetName(typeof(SpecialOrderActionEnums), SpecialOrderActionEnums.SendSoEmailCcEmployee),
                        false),

                    new GeneralLookupViewModel(
                        (int)SpecialOrderActionEnums.ShowSoDialog,
                        Enum.GetName(typeof(SpecialOrderActionEnums), SpecialOrderActionEnums.ShowSoDialog),
                        false),
                    new GeneralLookupViewModel(
                        (int)SpecialOrderActionEnums.SoPromiseDateManager,
                        Enum.GetName(typeof(SpecialOrderActionEnums), SpecialOrderActionEnums.SoPromiseDateManager),
                        false),
                };

                // Lookup for how special orders treat stock: allow out-of-stock or do not allow.
                this._soInvActions = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)SO_InventoryActionEnum.AllowOutOfStock,
                        Enum.GetName(typeof(SO_InventoryActionEnum), SO_InventoryActionEnum.AllowOutOfStock),
                        false),
                    new GeneralLookupViewModel(
                        (int)SO_InventoryActionEnum.DoNotAllow,
                        Enum.GetName(typeof(SO_InventoryActionEnum), SO_InventoryActionEnum.DoNotAllow),
                        false),
                };

                // Lookup for the special-order-with-deposit preference, choosing between doing
                // nothing and skipping the inventory check.
                this._soWithDepositPref = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)SO_WithDepositPrefEnum.DoNothing,
                        Enum.GetName(typeof(SO_WithDepositPrefEnum), SO_WithDepositPrefEnum.DoNothing),
                        false),
                    new GeneralLookupViewModel(
                        (int)SO_WithDepositPrefEnum.SkipInvCheck,
                        Enum.GetName(typeof(SO_WithDepositPrefEnum), SO_WithDepositPrefEnum.SkipInvCheck),
                        false),
                };

                this._poCostFields = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)PoCostFieldEnum.CatalogCost,
                        Enum.GetName(typeof(PoCostFieldEnum), PoCostFieldEnum.CatalogCost),
                        false),
                    new GeneralLookupViewModel(
                        (int)PoCostFieldEnum.LastCost,
                        Enum.GetName(typeof(PoCostFieldEnum), PoCostFieldEnum.LastCost),
                        false),
                };
                // The fill-action list reuses SpecialOrderActionEnums but offers only two of its
                // members, DoNothing and ShowSoDialog.
                this._soFillActions = new List<GeneralLookupViewModel>
                {
                    new GeneralLookupViewModel(
                        (int)SpecialOrderActionEnums.DoNothing,
                        Enum.GetName(typeof(SpecialOrderActionEnums), SpecialOrderActionEnums.DoNothing),
                        false),
                    new GeneralLookupViewModel(
                        (int)SpecialOrderActionEnums.ShowSoDialog,
                        Enum.GetName(typeof(SpecialOrderActionEnums), SpecialOrderActionEnums.ShowSoDialog),
                        false),
                };


                // The comparison with the literal admin user name is ordinal and case-sensitive,
                // so a user name that differs only in letter case is not treated as admin.
                var isRtAdmin = GlobalPM.Instance.Employee.UserName.Equals("rtadmin");
    
                // Non-admins still see the cash advantage controls when the checkbox is already
                // checked at this point, but they cannot change them. The data-fetch tab is shown
                // only to the admin user.
                this.lblCashAdv.Visible = isRtAdmin || this.chkUseCashAdvantage.Checked;
                this.chkUseCashAdvantage.Enabled = isRtAdmin;
                this.chkUseCashAdvantage.Visible = isRtAdmin || this.chkUseCashAdvantage.Checked;
                this.spinCashAdvantage.Enabled = isRtAdmin;
                this.spinCashAdvantage.Visible = isRtAdmin || this.chkUseCashAdvantage.Checked;
                this.tabPageDataFetchSettings.PageVisible = isRtAdmin;
                this.tabSearchSettings.PageVisible = true;
            }
            catch (Exception ex)
            {
                // A failure at any step above skips every later step in the block, so some lookup
                // lists and visibility settings may stay unset. The form still opens after the
                // message box.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            // This line is outside the try block, so the constructor total is logged even when
            // loading failed.
            this._loadLogString += string.Format("{0}Constructor Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(this._loadStart).TotalMilliseconds);
        }

        /// <summary>
        /// Loads the company's price level label record, or creates and saves one with five default
        /// labels when none exists. Exceptions are only logged, so on failure _priceLevelLabels
        /// keeps its previous value.
        /// </summary>
        private void FetchOrCreatePriceLevelLabels()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(PriceLevelLabel));
                query.AddClause(PriceLevelLabelDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<PriceLevelLabel> labels = GlobalPM.Instance.GetEntities<PriceLevelLabel>(query);
                // If several records match the company code, only the first one returned is used.
                if (labels != null && labels.Any())
                {
                    this._priceLevelLabels = labels.FirstOrDefault();
                }
                else
                {
                    this._priceLevelLabels = PriceLevelLabel.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        "Price Level 1",
                        "Price Level 2",
                        "Price Level 3",
                        "Price Level 4",
                        "Price Level 5", 
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                    // The new record is saved right away, so the next load finds it instead of
                    // creating another one.
                    GlobalPM.Instance.SaveEntitesSafely(
                        new EntityList<Entity> { this._priceLevelLabels }, 
                        EntityServices.Services.LoggingService.Instance, 
                        GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                }


            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }

        /// <summary>
        /// Stores the chosen bill-to null action in the view model only when the closed-up value
        /// parses as a long. For example, a value of 2 gives "2" and then 2L. A null value gives a
        /// null string, TryParse fails and the option is left unchanged.
        /// </summary>
        private void LookupBillToNullAction_CloseUp(object sender, CloseUpEventArgs e)
        {
            long selectedValue; 
            if (long.TryParse(e.Value?.ToString(), out selectedValue))
            {
                this._vm.NullActionOption = selectedValue;
            }
        }

        /// <summary>
        /// Opens the edit dialog for the inventory group selected in the grid. The selection comes
        /// from gvInvGroups_FocusedRowChanged, so nothing happens until a row has been focused.
        /// </summary>
        private void btnUpdateInvGroup_Click(object sender, EventArgs e)
        {

			try
			{
                if (this._vm.SelectedInvGroup == null)
                    return;
                // The selected item is matched by InvGroupId against the entity list, because the
                // dialog edits the entity rather than the view model row.
                InvGroup invGroup = this._vm
                    .InvGroupEntities
                    .FirstOrDefault(i => i.InvGroupId.Equals(this._vm.SelectedInvGroup.InvGroupId));
                if(invGroup == null)
                    return;
                using (UpdateInvGroup updateForm = new UpdateInvGroup(invGroup, 
                           EntityServices.Services.LoggingService.Instance, 
                           GlobalPM.Instance.LoggingLevel))
                {
                    // The groups are reloaded and the grid refreshed only when the dialog returns
                    // OK, so a cancelled edit leaves the list as it was.
                    if (updateForm.ShowDialog() == DialogResult.OK)
                    {
                        this._vm.GetAndSetInvGroups();
                        this.gvInvGroups.RefreshData();
                    }
                }
            }
			catch (Exception ex)
			{
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
			}
        }

        /// <summary>
        /// Keeps _vm.SelectedInvGroup in step with the focused grid row.
        /// </summary>
        private void gvInvGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
			try
			{
                // Negative row handles are not data rows, such as group rows, so they leave the
                // current selection unchanged.
                if (e.FocusedRowHandle < 0)
                    return;

                // The visible row handle is converted to the data source index, because sorting or
                // filtering changes row order. For example, after a sort, handle 0 may be source
                // row 3. The index is then used on _vm.InvGroups, which assumes that list is the
                // grid's data source in the same order.
                int index = gvInvGroups.GetDataSourceRowIndex(e.FocusedRowHandle);

                this._vm.SelectedInvGroup = this._vm.InvGroups[index];
            }
            catch (Exception ex)
		    {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the company's full-catalog search configuration, creating and saving a default one
        /// when none is found, and copies its flags to the checkboxes. Exceptions are not caught
        /// here; in the constructor they reach its catch block.
        /// </summary>
        private void LoadFullCatalogSearchFields()
        {
            var pm = GlobalPM.Instance;
            using (EntityServices.Services.FullCatalogSearchConfigService service = new EntityServices.Services.FullCatalogSearchConfigService())
            {
                FullCatalogSearchConfigSearchDTO searchDto = new FullCatalogSearchConfigSearchDTO(compCode: pm.CompanyCode);

                // The null-conditional FirstOrDefault leaves _config null when the search returns
                // null, and the next check treats that the same as a null entity.
                this._config = service.SearchBy(pm.PersistenceManager, searchDto,
                        LoggingService.Instance,
                        pm.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel)
                    ?.FirstOrDefault();

                if (this._config == null || this._config.IsNullEntity)
                {
                    this._config = FullCatalogSearchConfig.Create(pm.PersistenceManager, pm.CompanyCode, 
                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    pm.SaveEntitesSafely(new EntityList<Entity>() { this._config }, 
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }

            // After the create step _config should be set, but the flags are copied only when a
            // real entity is present, so the checkboxes keep their designer defaults otherwise.
            if (this._config != null && !this._config.IsNullEntity)
            {
                this.chkFcShowSku.Checked = this._config.ShowSku;
                this.chkFcShowSkuExtended.Checked = this._config.ShowSkuExtended;
                this.chkFcShowDescription.Checked = this._config.ShowDescription;
                this.chkFcShowDescription2.Checked = this._config.ShowDescription2;
                this.chkFcShowDescription3.Checked = this._config.ShowDescription3;
                this.chkFcShowDescription4.Checked = this._config.ShowDescription4;
                this.chkFcShowSize1.Checked = this._config.ShowSize1;
                this.chkFcShowSize2.Checked = this._config.ShowSize2;
                this.chkFcShowColor.Checked = this._config.ShowColor;
                this.chkFcShowDepartment.Checked = this._config.ShowDepartment;
                // This checkbox's name lacks the "Show" part the others have, but it is still
                // bound to ShowCategory.
                this.chkFcCategory.Checked = this._config.ShowCategory;
                this.chkFcShowSubCategory.Checked = this._config.ShowSubCategory;
                this.chkFcShowPrimaryVendor.Checked = this._config.ShowPrimaryVendor;
                this.chkFcShowBrand.Checked = this._config.ShowBrand;
                this.chkFcShowUdf1.Checked = this._config.ShowUdf1;
                this.chkFcShowUdf2.Checked = this._config.ShowUdf2;
                this.chkFcShowUdf3.Checked = this._config.ShowUdf3;
                this.chkFcShowUdf4.Checked = this._config.ShowUdf4;
                this.chkFcShowUdf5.Checked = this._config.ShowUdf5;
                this.chkFcShowUdf6.Checked = this._config.ShowUdf6;
                this.chkFcShowUdf7.Checked = this._config.ShowUdf7;
                this.chkFcShowUdf8.Checked = this._config.ShowUdf8;
            }
        }

        /// <summary>
        /// Runs when the form loads, after the constructor. It shows the work-order tab according
        /// to the company flag, then loads transaction types and document trailer templates,
        /// appending each step's time and the event total to _loadLogString.
        /// </summary>
        private void CompanySetup_Load(object sender, EventArgs e)
        {
            DateTime overallStartTime = DateTime.Now;
            DateTime startTime = DateTime.Now;
            // The constructor hid this tab unconditionally, and this line makes it visible only
            // when work orders are enabled for the company.
            this.tabPageWorkOrders.PageVisible = GlobalPM.Instance.CompanyInfo.EnableWorkOrder;
            this.LoadTransactionTypes();
            this._loadLogString += string.Format("{0}---LoadTransactionTypes Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);
            startTime = DateTime.Now;
            this.LoadDocTrailerTemplates();
            this._loadLogString += string.Format("{0}---LoadDocTrailerTemplates Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);
            this._loadLogString += string.Format("{0}Load Event Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(overallStartTime).TotalMilliseconds);
        }

        /// <summary>
        /// Setting DialogResult on a form shown as a dialog closes it with Cancel, with no save.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }
    }
}
