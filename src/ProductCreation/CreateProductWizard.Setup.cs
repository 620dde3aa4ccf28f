/*
 * Builds the product-creation wizard form: the constructor wires most editors to a
 * CreateProductViewModel through data bindings, copies checkbox flags from it once, and attaches
 * lookup, barcode-scanner and logging handlers. Scanned barcodes collect in a local list that the
 * barcode grid displays, after checks against that list and against barcodes already stored for
 * other products. Product types can be picked, cleared or created on the fly, and the wizard's
 * labels and captions take company-specific names where those are set. A Shopify web-store
 * provider lookup decides whether the web-item import and mapping-log lists are bound and log
 * entries are routed to their handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using XtraTextEdit = DevExpress.XtraEditors.TextEdit;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using RT_CoreUi;
using RT_CoreUi.Forms;
using RT_CoreUi.Forms.ProductForms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : XtraForm
    {
        /// <summary>
        /// Starts with an empty delegate, so raising the event needs no null check and does nothing
        /// when no one else has subscribed.
        /// </summary>
        public event LogEntryAdded AddLog = new LogEntryAdded(a => { });
        #region fields

        private string _logStringLoadData = String.Empty;
        private readonly object _lockObject = new object();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructors

        /// <summary>
        /// A null vendorId is stored as it stands; setup failures are logged and shown rather than
        /// thrown, so the form can still open with whatever setup finished before the error.
        /// </summary>
        public CreateProductWizard(long? vendorId)
        {
            // Must come first: the controls bound and configured below are created here, and
            // touching them earlier would throw.
            InitializeComponent();

            // Created before the try block, so this list exists even if any later setup step
            // throws.
            ResultingProductVendors = new EntityList<ProductVendor>();

            try
            {
                _barcodes = new List<GeneralLookupViewModel>();
                _vendorId = vendorId;
                _vm = new CreateProductViewModel(GlobalPM.Instance.CompanyCode);

                // These groups start hidden; the permission check further down may also hide
                // groupSku.
                groupSkuExtended.Visible = false;
                groupDesiredSKU.Visible = false;

                // -----------------------------
                // Main edit fields to view model.  Many of these bindings are in the designer (because they require no special concern)   
                // -----------------------------

                txtDescription.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(nameof(XtraTextEdit.EditValue), _vm, c => c.Description));
                // Brand
                txtReadonlyBrand.DataBindings.Add(EntityTools.NewDataBinding<BrandViewModel, string>(nameof(XtraTextEdit.EditValue), _vm.SelectedBrand, c => c.DisplayName));

                // extended description
                txtDescription2.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Description2));
                txtDescription3.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Description3));
                txtDescription4.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Description4));
                // The UDF editors bind their Text property, while most other editors bind
                // EditValue.
                txtUDF1.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.UDF1));
                txtUDF2.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.UDF2));
                txtUDF3.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.UDF3));
                txtUDF4.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.UDF4));
                txtUDF5.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.UDF5));
                txtUDF6.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.UDF6));
                // Color, Size1 and Size2 bind to the object in _vm.SimpleSize1Size2ColorCombo, and
                // the brand box to _vm.SelectedBrand, as those objects are at this moment; if the
                // view model later swaps in another instance, these bindings stay on the old one.
                txtSimpleColor.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm.SimpleSize1Size2ColorCombo, c => c.Color));
                txtInitialPrice.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.InitialPrice));
                txtMSRP.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.MSRP));
                txtMinAdvertisedPrice.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.MinAdvertisedPrice));
                txtBaseCost.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.BaseCost));

                txtSize1.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm.SimpleSize1Size2ColorCombo, c => c.Size1));
                txtSize2.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm.SimpleSize1Size2ColorCombo, c => c.Size2));

                txtSize1Description.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Size1Description));
                txtSize2Description.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Size2Description));

                // The nested editors bind the same Size1Description and Size2Description
                // properties as the editors above, so both pairs show one value held by the view
                // model.
                txtSize1Description_Nested.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Size1Description));
                txtSize2Description_Nested.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Size2Description));
                txtVendorStyle.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.VendorStyleGroup));
                txtManualSku.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.ManuallyEnteredSku));

                // Checkbox states are copied once rather than bound, so later changes to these
                // view-model properties do not reach the checkboxes through this code.
                chkAllowPriceChange.Checked = _vm.AllowPriceChange;
                chkApplyRestockingFee.Checked = _vm.ApplyRestockingFee;
                chkIsTaxable.Checked = _vm.IsTaxable;
                chkNonCommission.Checked = _vm.NonCommission;
                chkNonDiscount.Checked = _vm.NonDiscount;
                chkNonReturnable.Checked = _vm.NonReturnable;
                chkAllowPriceLevels.Checked = _vm.AllowPriceLevels;
                chkNonInventoryItem.Checked = _vm.NonInventoryItem;
                chkIsWebItem.Checked = _vm.IsWebItem;
                chkIsTobacco.Checked = _vm.IsTobacco;
                chkIsFood.Checked = _vm.IsFood;
                chkIsVariablePrice.Checked = _vm.IsVariablePrice;
                chkIsUOM.Checked = _vm.IsUOM;
                chkAlternateTaxRate.Checked = _vm.UseAlternateTaxRate;

                spinVarMinPrice.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.VariableMinPrice));
                spinVarMaxPrice.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.VariableMaxPrice));
                memoNotes.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.Text), _vm, c => c.InternalNotes));
                chkEnforceSn.Checked = _vm.EnforceSn;
                // Min, Max and MinAgeRequirement are int properties, bound to the spin editors'
                // EditValue.
                spinMin.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, int>(
                    nameof(SpinEdit.EditValue), _vm, c => c.Min));
                spinMax.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, int>(
                    nameof(SpinEdit.EditValue), _vm, c => c.Max));
                spinMinAgeRequirement.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, int>(
                    nameof(SpinEdit.EditValue), _vm, c => c.MinAgeRequirement));
                spinWholeSalePrice.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, decimal>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.WholesalePrice));

                txtDimesions.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.Dimensions));
                txtWeightUnit.DataBindings.Add(EntityTools.NewDataBinding<CreateProductViewModel, string>(
                    nameof(XtraTextEdit.EditValue), _vm, c => c.WeightUnit));

                // --------------------
                // A pattern for creating a new department, new category, etc and linking it to the dropdown
                // --------------------

                // department
                lookupDepartments.Properties.ButtonClick += lookupDepartments_Properties_ButtonClick;
                // Each lookup below follows one pattern: its button handler reacts to the editor's
                // buttons (for the product type, Delete clears and Plus opens a create dialog),
                // and its EditValueChanging handler copies the new choice into the view model.
                lookupDepartments.EditValueChanging += LookupDepartments_EditValueChanging; // update details

                // category
                lookupCategory.Properties.ButtonClick += lookupCategory_Properties_ButtonClick;
                lookupCategory.EditValueChanging += LookupCategory_EditValueChanging; // update details

                // sub category
                lookupSubCategory.Properties.ButtonClick += lookupSubCategory_Properties_ButtonClick;
                lookupSubCategory.EditValueChanging += LookupSubCategory_EditValueChanging; // update details

                // product status
                lookupProductStatus.Properties.ButtonClick += lookupProductStatus_Properties_ButtonClick;
                lookupProductStatus.EditValueChanging += LookupProductStatus_EditValueChanging; // update details

                // product type
                lookupProductType.Properties.ButtonClick += lookupProductType_Properties_ButtonClick;
                lookupProductType.EditValueChanging += LookupProductType_EditValueChanging;
                // The product type also resolves its choice on Leave, so the view model is set
                // from whatever id the editor holds when focus moves away.
                lookupProductType.Leave += LookupProductType_Leave;
                
                // brand
                lookupBrand.Properties.ButtonClick += lookupBrand_Properties_ButtonClick;
                lookupBrand.EditValueChanging += LookupBrand_EditValueChanging;

                // vendor
                lookupVendor.Properties.ButtonClick += lookupVendor_Properties_ButtonClick;
                lookupVendor.EditValueChanging += LookupVendor_EditValueChanging;

                #region rgProductOptions

                // default arrangement
                rgProductOptions.SelectedIndex = 0;

                #endregion rgProductOptions

                #region rgSkuCreation

                // default arrangement
                rgSkuCreation.SelectedIndex = 0;

                #endregion rgSkuCreation

                #region rgExtendedSkuCreation

                // Like the two radio groups above, this one opens on its first option.
                rgExtendedSkuCreation.SelectedIndex = 0;

                #endregion rgExtendedSkuCreation

                #region bsProductTypes

                // assign datasource

                bsProductTypes.DataSource = _vm.ProductTypes;

                #endregion bsProductTypes
                #region bsPriceLevelFormulas
                // The view-model property name is used as it stands.
                bsPriceLevelFormulas.DataSource = _vm.PriceLeveFormulas;
                #endregion bsPriceLevelFormulas

                #region barcodes

                // _barcodes is a plain List, which raises no change notices, so the scan handler
                // calls gvBarcodes.RefreshData itself after adding.
                bsBarcodes.DataSource = _barcodes;

                #endregion

                // Runs after chkIsTaxable was filled from _vm.IsTaxable, so the checkbox is
                // copied again to match the new value.
                _vm.IsTaxable = true;
                chkIsTaxable.Checked = _vm.IsTaxable;

                // Runs after the bindings are set up; it only changes captions and label texts,
                // not the bound values.
                SetCompanyLabels();

                // Without this permission both SKU groups are hidden, so no SKU can be typed in by
                // hand.
                if (!GlobalPM.Instance.EmployeeHasPermission("ALLOW_MANUAL_SKU_ENTRY"))
                {
                    groupDesiredSKU.Hide();
                    groupSku.Hide();
                }

                // start the barcode scanner
                barcodeScan1.SendScanOnly += BarcodeScan1_SendScanOnly;
                // The handler is attached before scan-only mode is switched on, so no scan is
                // raised without a listener.
                barcodeScan1.SetScanOnly();

                #region shopify stuff

                // Looks for this company's provider row named "Shopify"; DataSourceOnly makes the
                // query go to the data source rather than to entities already held in memory.
                var q = new RdbQuery(typeof(WebStoreProvider));

                q.AddClause(WebStoreProviderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ,
                    GlobalPM.Instance.CompanyCode);
                q.AddClause(WebStoreProviderDataRow.NameEntityColumn, EntityQueryOp.EQ,
                    "Shopify");

                // The null-conditional call turns a null result set into a null provider instead
                // of an exception.
                _provider =
                    GlobalPM.Instance.GetEntities<WebStoreProvider>(q, QueryStrategy.DataSourceOnly)?.FirstOrDefault();

                // Both a missing row and IdeaBlade's null entity count as disabled; only then are
                // the lists and the log handler below left unwired.
                _shopifyEnabled = _provider != null && !_provider.IsNullEntity;

                if (_shopifyEnabled)
                {
                    // set up the import list binding
                    bsAvailableWebItems.DataSource = _vm.WebItems;
                    // set up the log binding
                    bsMapItemsLogging.DataSource = _vm.MapItemLogs;

                    // Only in this case does raising AddLog reach a handler beyond the empty
                    // default.
                    AddLog += ShopifyGraphQL_AddLog;
                }

                #endregion
            }
            catch (Exception e)
            {
                // Logs the exception with the shared context and shows its message, then lets
                // construction finish.
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }

        #endregion

        #region events

        /// <summary>
        /// Adds a scanned barcode unless it is already in the list or already stored for another
        /// product; the quantity is ignored.
        /// </summary>
        private void BarcodeScan1_SendScanOnly(string barcode, decimal quantity)
        {
            // make sure it doesn't already exist
            var exists = _barcodes.FirstOrDefault(i => i.Display.IsEqual(barcode)) != null;

            // A barcode already in the local list is not added again, but the grid is still
            // refreshed.
            if (!exists)
            {
                // check for duplicate barcodes in other products
                var duplicateBarcode = EntityTools.GetProductIdByBarcode(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.CompanyCode, barcode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                // A product id above zero means a stored product already uses this barcode; the
                // method returns before adding or refreshing.
                if (duplicateBarcode > 0)
                {
                    XtraMessageBox.Show("Barcode already exists for a diferent product");
                    return;
                }

                // Ids follow the list count: with two barcodes already listed, the new entry gets
                // id 3.
                _barcodes.Add(new GeneralLookupViewModel(_barcodes.Count() + 1, barcode, false));
            }

            gvBarcodes.RefreshData();
        }

        /// <summary>
        /// A null EditValue gives a null string, TryParse fails and the selection is left
        /// unchanged.
        /// </summary>
        private void LookupProductType_Leave(object sender, EventArgs e)
        {
            try
            {
                if (long.TryParse(lookupProductType.EditValue?.ToString(), out var id))
                {
                    // An id that matches no loaded product type, or a null ProductTypes list, sets
                    // the selection to null.
                    _vm.SelectedProductType = _vm.ProductTypes?.FirstOrDefault(i => i.Id.Equals(id));
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Each label overrides both the grid column caption and the matching form label or tab
        /// text, but only when it is not blank; blank labels keep the designer's text.
        /// </summary>
        private void SetCompanyLabels()
        {
            var cl = GlobalPM.Instance.CompanyLabel;

            // A missing or null-entity company label leaves every caption as designed.
            if (cl != null && !cl.IsNullEntity)
            {
                if (!string.IsNullOrWhiteSpace(cl.Description1Label))
                {
                    colDescription.Caption = cl.Description1Label;
                    lblDescription.Text = cl.Description1Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.Description2Label))
                {
                    colDescription2.Caption = cl.Description2Label;
                    lblDescription2.Text = cl.Description2Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.Description3Label))
                {
                    colDescription3.Caption = cl.Description3Label;
                    lblDescription3.Text = cl.Description3Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.Description4Label))
                {
                    colDescription4.Caption = cl.Description4Label;
                    lblDescription4.Text = cl.Description4Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF1Label))
                {
                    colUDF1.Caption = cl.UDF1Label;
                    tabUDF1.Text = cl.UDF1Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF2Label))
                {
                    colUDF2.Caption = cl.UDF2Label;
                    tabUDF2.Text = cl.UDF2Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF3Label))
                {
                    colUDF3.Caption = cl.UDF3Label;
                    tabUDF3.Text = cl.UDF3Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF4Label))
                {
                    colUDF4.Caption = cl.UDF4Label;
                    tabUDF4.Text = cl.UDF4Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF5Label))
                {
                    colUDF5.Caption = cl.UDF5Label;
                    tabUDF5.Text = cl.UDF5Label;
                }

                if (!string.IsNullOrWhiteSpace(cl.UDF6Label))
                {
                    colUDF6.Caption = cl.UDF6Label;
                    tabUDF6.Text = cl.UDF6Label;
                }
            }
        }

        private void LookupColorAttribute_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        #region lookups

        /// <summary>
        /// Delete clears both the editor and the view-model selection so they stay in step; other
        /// button kinds than Delete and Plus are ignored.
        /// </summary>
        private void lookupProductType_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupProductType.EditValue = null;
                _vm.SelectedProductType = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                LaunchAddProductType();
            }
        }

        /// <summary>
        /// Opens the product-type dialog; on OK the new type is wrapped, added to the loaded list,
        /// selected and shown, while Cancel changes nothing.
        /// </summary>
        private void LaunchAddProductType()
        {
            try
            {
                using (var productTypeFrm = new AddOrUpdateProductType(GlobalPM.Instance.PersistenceManager,
                           GlobalPM.Instance.GetRtCoreFormParams()))
                {
                    if (productTypeFrm.ShowDialog() == DialogResult.OK)
                    {
                        // new type created
                        var newPt = new ProductTypeViewModel(productTypeFrm.ResultingProductType);
                        // If ProductTypes is null the add is skipped, yet the new type is still
                        // selected below.
                        _vm.ProductTypes?.Add(newPt);
                        _vm.SelectedProductType = newPt;
                        // Setting EditValue to the id lets the dropdown show the new type, since
                        // the list now holds it.
                        lookupProductType.EditValue = _vm.SelectedProductType.Id;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure while creating or adding the type is logged and shown instead of
                // closing the wizard.
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }

        #endregion lookups
        #endregion
        /// <summary>
        /// Lets the user pick a Shopify admin account and loads it by the chosen id; callers get
        /// null when the dialog is cancelled.
        /// </summary>
        private ShopifyAdminAccount GetAdminAccount()
        {
            var parms = GlobalPM.Instance.GetRtCoreFormParams();
            // The picker dialog is shown with this form's icon.
            parms.Logo = this.IconOptions.Icon;

            using (var f = new SelectShopifyAdminAccount(GlobalPM.Instance.PersistenceManager, parms))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return EntityTools.GetShopifyAdminAccountById(GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.GetQueryStrategy(), f.AdminId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }
            }

            // Reached on any result other than OK, so callers must handle a null account.
            return null;
        }
    }
}
