/*
 * Lets the user edit one settings entity for bulk product creation. The constructor takes the
 * caller's settings, or creates and saves a new entity when none is given, and marks that case as
 * a first run. It then binds most check boxes and both spin edits to entity properties, fills the
 * three lookups from lists the caller supplies, and fixes up the product status and return type
 * ids. Save writes changes only when the entity's row is modified, then closes with OK. The
 * display order button opens a child dialog and records its outcome in RefreshGrid.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BELRELIOSettingsForm : XtraForm
    {
        /// <summary>
        /// The entity that every binding and handler reads and writes; the constructor replaces it
        /// with a newly created entity when none usable is passed in.
        /// </summary>
        private BELRELIOSettings _belrelioSettings;
        /// <summary>
        /// Set to true only when the display order dialog returns OK; it is public to read but can
        /// be set only from inside this form.
        /// </summary>
        public bool RefreshGrid { get; private set; }

        /// <summary>
        /// The three lists become the data sources of the lookups. Any exception during setup is
        /// logged and shown, and the form stays open with whatever bindings were added before the
        /// failure.
        /// </summary>
        public BELRELIOSettingsForm(BELRELIOSettings settings,
            List<GeneralLookupViewModel> productStatuses, List<GeneralLookupViewModel> productTypes, List<GeneralLookupViewModel> returnTypes)
        {
            InitializeComponent();

            try
            {

                _belrelioSettings = settings;

                // A null reference and a null entity are handled the same way: the first-run label
                // is shown, and a new entity is created with taxable and allow price change
                // switched on.
                if (_belrelioSettings == null || _belrelioSettings.IsNullEntity)
                {
                    lblFirstRun.Visible = true;
                    _belrelioSettings = BELRELIOSettings.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    _belrelioSettings.NPDIsTaxable = true;
                    _belrelioSettings.NPDAllowPriceChange = true;

                    // The new entity is persisted at once, before any control is bound to it.
                    _ = GlobalPM.Instance.SaveChanges();

                }

                // Each binding resolves its property name on the entity at runtime, so the strings
                // must match the entity's property names exactly. A name that does not match
                // throws here and ends up in the catch below.
                chkAllowQuantityUpdatesOnExisting.DataBindings.Add("Checked", _belrelioSettings, "AllowQuantityUpdatesOnExisting");
                chkAutoGenSkuExt.DataBindings.Add("Checked", _belrelioSettings, "AutoGenSkuExtOnLeave");
                chkAutoSearchSku.DataBindings.Add("Checked", _belrelioSettings, "AutoSearchSku");
                chkCloseOnSuccessfulSave.DataBindings.Add("Checked", _belrelioSettings, "CloseOnSuccessfulSave");
                chkDeleteKeyRemovesSelectedRow.DataBindings.Add("Checked", _belrelioSettings, "DeleteKeyRemovesSelectedRow");
                chkShowStoreShoreName.DataBindings.Add("Checked", _belrelioSettings, "ShowStoreShortName");
                chkWarnOnDelete.DataBindings.Add("Checked", _belrelioSettings, "WarnOnDelete");
                chkUseNewProductDefaults.DataBindings.Add("Checked",_belrelioSettings,"UseNewProductDefaults");
                chkCreateReceiving.DataBindings.Add("Checked",_belrelioSettings,"CreateReceivingDocuments");
                chkPromptBeforeClose.DataBindings.Add("Checked",_belrelioSettings,"PromptBeforeClose");

                chkDefaultSkuExtToSku.DataBindings.Add("Checked",_belrelioSettings,"SKUExtDefaultsToSKU");
                chkAutoSearchForSkuExt.DataBindings.Add("Checked",_belrelioSettings,"AutoSearchSKUExt");
                // These three check boxes also have CheckedChanged handlers that set the same
                // properties directly, in addition to the binding.
                chkAllTextToUpper.DataBindings.Add("Checked",_belrelioSettings,"AllTextToUpper");
                chkSkuToUpper.DataBindings.Add("Checked",_belrelioSettings,"SKUToUpper");
                chkClearSearchOnNoRecords.DataBindings.Add("Checked",_belrelioSettings,"ClearSearchOnNoRecords");


                chkIsTaxable.DataBindings.Add("Checked",_belrelioSettings,"NPDIsTaxable");
                chkIsUOM.DataBindings.Add("Checked",_belrelioSettings,"NPDIsUOM");
                chkIsVariablePrice.DataBindings.Add("Checked",_belrelioSettings,"NPDIsVariablePrice");
                chkAllowPriceChange.DataBindings.Add("Checked",_belrelioSettings,"NPDAllowPriceChange");
                chkAllowPriceLevel.DataBindings.Add("Checked",_belrelioSettings,"NPDAllowPriceLevel");
                chkApplyRestockingFee.DataBindings.Add("Checked",_belrelioSettings,"NPDApplyRestockingFee");
                chkEnableSN.DataBindings.Add("Checked",_belrelioSettings,"NPDEnableSN");
                chkEnforceSN.DataBindings.Add("Checked",_belrelioSettings,"NPDEnforceSN");
                chkIsCaseProduct.DataBindings.Add("Checked",_belrelioSettings,"NPDIsCaseProduct");
                chkIsFood.DataBindings.Add("Checked",_belrelioSettings,"NPDIsFood");
                chkIsNonCommission.DataBindings.Add("Checked",_belrelioSettings,"NPDNonCommission");
                chkNonDiscountable.DataBindings.Add("Checked",_belrelioSettings,"NPDNonDiscountable");
                chkIsNonInventory.DataBindings.Add("Checked",_belrelioSettings,"NPDNonInventory");
                chkIsNonReturnable.DataBindings.Add("Checked",_belrelioSettings,"NPDNonReturnable");
                chkIsTobacco.DataBindings.Add("Checked",_belrelioSettings,"NPDIsTobacco");
                chkIsWebItem.DataBindings.Add("Checked",_belrelioSettings,"NPDIsWebItem");
                chkSupplementalRequired.DataBindings.Add("Checked",_belrelioSettings,"NPDSupplementalTaxRequired");

                // The spin edits bind EditValue rather than Checked and start at 0 from the
                // designer.
                spinVarMinPrice.DataBindings.Add("EditValue", _belrelioSettings, "NPDVariablePriceMin");
                spinVarMaxPrice.DataBindings.Add("EditValue", _belrelioSettings, "NPDVariablePriceMax");


                // Each lookup shows the Display member and stores the Id member of
                // GeneralLookupViewModel.
                bsProductStatus.DataSource = productStatuses;
                bsProductType.DataSource = productTypes;
                bsReturnType.DataSource = returnTypes;

                // A missing or zero status id is replaced with the company's default product
                // status, or with 1 when no default is found. For example, a null id with no
                // default gives 1.
                if(_belrelioSettings.NPDProductStatusId == null || _belrelioSettings.NPDProductStatusId == 0 ) 
                { 
                    var ps = EntityTools.GetDefaultProductStatus(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                        GlobalPM.Instance.GetQueryStrategy());


                    _belrelioSettings.NPDProductStatusId = ps?.Id ?? 1;
                }

                // A negative return type id is clamped to 0; for example, -1 becomes 0.
                if (_belrelioSettings.NPDDefaultReturnTypeId < 0 )
                {
                    _belrelioSettings.NPDDefaultReturnTypeId = 0;
                }

                // The lookups are not data-bound: their values are pushed in here and copied back
                // to the entity by the Leave handlers.
                lookupProductStatus.EditValue = _belrelioSettings.NPDProductStatusId;
                lookupProductType.EditValue  = _belrelioSettings.NPDProductTypeId;
                lookupDefaultReturnType.EditValue  = _belrelioSettings.NPDDefaultReturnTypeId;


            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _ = XtraMessageBox.Show(ex.Message);
            }
        }

       
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveChanges runs only when the row state is Modified; an unchanged entity simply
                // closes with OK. If saving fails, DialogResult is never set, so the form stays
                // open.
                if(_belrelioSettings.RowState.Equals(DataRowState.Modified))
                {
                    _=GlobalPM.Instance.SaveChanges();
                }

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex,GlobalPM.Instance.ExCoreInfo);
                _=XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// These handlers write the same property that the binding on the control already targets.
        /// </summary>
        private void chkAllTextToUpper_CheckedChanged(object sender, EventArgs e)
        {
            _belrelioSettings.AllTextToUpper = chkAllTextToUpper.Checked; 
        }

        private void chkSkuToUpper_CheckedChanged(object sender, EventArgs e)
        {
            _belrelioSettings.SKUToUpper = chkSkuToUpper.Checked;
        }

        private void chkClearSearchOnNoRecords_CheckedChanged(object sender, EventArgs e)
        {
            _belrelioSettings.ClearSearchOnNoRecords = chkClearSearchOnNoRecords.Checked;
        }

        private void lookupProductStatus_Leave(object sender, EventArgs e)
        {

            try
            {
                // The selected value is turned into text and parsed as a long, and a null value
                // becomes 0. For example, an EditValue of 5 gives "5" and then 5. If parsing
                // fails, the exception is logged and the property keeps its old value.
                _belrelioSettings.NPDProductStatusId = long.Parse(lookupProductStatus.EditValue?.ToString() ?? "0");
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex,GlobalPM.Instance.ExCoreInfo,true);
            }
        }

        private void lookupProductType_Leave(object sender, EventArgs e)
        {

            try
            {
                _belrelioSettings.NPDProductTypeId = long.Parse(lookupProductType.EditValue?.ToString() ?? "0");
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void lookupDefaultReturnType_Leave(object sender, EventArgs e)
        {


            try
            {
                _belrelioSettings.NPDDefaultReturnTypeId = long.Parse(lookupDefaultReturnType.EditValue?.ToString() ?? "0");
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// The child dialog is modal and is disposed afterwards. OK sets RefreshGrid; any other
        /// result leaves the flag as it was instead of resetting it to false.
        /// </summary>
        private void btnDefineDisplayOrder_Click(object sender, EventArgs e)
        {
            using (var frm = new DefineInvGroupDisplayOrderForm())
            {
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshGrid = true;
                }
            }

            
        }
    }
}
