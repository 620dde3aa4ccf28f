/*
 * Runs a multi-page wizard that adds size and color variants to an existing sku group. The
 * constructor starts a background load of products and lookup lists into the view model, and the
 * completion handler binds those collections to the form. btnNext_Click moves through the pages in
 * order: pick a sku group, set attributes, sizes and colors, compile combinations, preview the
 * products, create the real products, then build store quantities for the selected inventory
 * groups. The steps that take longest run on BackgroundWorkers that read and write the same _vm
 * the UI handlers use, so the navigation buttons are disabled while each worker runs and are
 * turned back on in its RunWorkerCompleted handler.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid.Data;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Forms.ProductForms;
using RT2_5.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraPivotGrid;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using EntityServices.Enums;
using EntityServices.Models;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Controls;

namespace HeadOffice2_5.Wizards
{
    public partial class AddToProductStyleWizard : XtraForm
    {
        /// <summary>
        /// Created once in the constructor and never replaced, so every handler and every worker
        /// thread works on the same instance.
        /// </summary>
        private AddProductStyleWizardViewModel _vm = null;
        /// <summary>
        /// Written in bgwCreateRealEntities_DoWork and read in its RunWorkerCompleted handler,
        /// which runs only after DoWork has returned.
        /// </summary>
        private bool _successfulCreation = false;

        /// <summary>
        /// skuGroup is handed to the view model. If that leaves _vm.Sku non-blank, the
        /// load-completion handler preselects that group; with the default empty string the user
        /// picks a group through the search box.
        /// </summary>
        public AddToProductStyleWizard(String skuGroup = "")
        {
            InitializeComponent();
            _vm = new AddProductStyleWizardViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel, skuGroup);
            progressPanel1.Show();
            bgwLoadProducts.RunWorkerAsync();
            // Matches the value that radioGroup1 case 0 sets, so a user who never touches the
            // radio group still gets sequential extended skus.
            _vm.SkuExtendedMethodology = "Sequential";
        }

        private void searchProducts_CloseUp(object sender, CloseUpEventArgs e)
        {
            // e.Value is the ValueMember (Sku) of the chosen row. When nothing is chosen it is
            // null, and SetSku then does nothing.
            string sku = e.Value?.ToString();
            SetSku(sku);

        }

        /// <summary>
        /// Rebuilds the selected sku group and copies the first product's attributes into the
        /// Modify page editors. A null or blank sku leaves the previous selection and editors
        /// untouched.
        /// </summary>
        private void SetSku(string sku)
        {
            if (!String.IsNullOrWhiteSpace(sku))
            {
                // The collection is cleared in place rather than replaced, so the instance bound
                // to bsSkuGroup stays the same one.
                _vm.ProductSkuGroup.Clear();
                _vm.FirstProductInGroup = null;
                // Matching uses string.Equals, so it is exact and case-sensitive. For example, sku
                // "1001" with three variants in CurrentProducts gives a three-row group.
                var skuGroup = _vm.CurrentProducts.Where(i => i.Sku.Equals(sku)).ToList();
                foreach (var product in skuGroup)
                {
                    _vm.ProductSkuGroup.Add(product);
                }

                bsSkuGroup.DataSource = _vm.ProductSkuGroup;

                _vm.FirstProductInGroup = _vm.ProductSkuGroup?.FirstOrDefault();
                lblSkuValue.Text = _vm.FirstProductInGroup.Sku;
                lblDescriptionValue.Text = _vm.FirstProductInGroup.Description;
                lblDepartmentValue.Text = _vm.FirstProductInGroup.Department;
                lblCategoryValue.Text = _vm.FirstProductInGroup.Category;
                lblSubCategoryValue.Text = _vm.FirstProductInGroup.SubCategory;
                lblBrandValue.Text = _vm.FirstProductInGroup.Brand;
                chkAllowPriceChange.Checked = _vm.FirstProductInGroup.AllowPriceChange;
                chkApplyRestockingFee.Checked = _vm.FirstProductInGroup.ApplyRestockingFee;
                chkIsFood.Checked = _vm.FirstProductInGroup.IsFood;
                chkIsTobacco.Checked = _vm.FirstProductInGroup.IsTobacco;
                chkIsNonReturnable.Checked = _vm.FirstProductInGroup.IsNonReturnable;
                chkIsTaxable.Checked = _vm.FirstProductInGroup.IsTaxable;

                // Unlike the neighbouring checkboxes, the supplemental flag comes from the view
                // model and not from the product.
                chkSupplementalTax.Checked = _vm.IsSupplemental;
                chkNonCommission.Checked = _vm.FirstProductInGroup.NonCommission;
                chkNonDiscountable.Checked = _vm.FirstProductInGroup.IsNonDiscount;
                chkNonCommission.Checked = _vm.FirstProductInGroup.NonCommission;

                chkNonInventory.Checked = _vm.FirstProductInGroup.IsNonInventory;
                chkEnforeSN.Checked = _vm.FirstProductInGroup.EnforceSN;

                spinMinAdvertisedPrice.EditValue = _vm.FirstProductInGroup.MinAdvertisedPrice;
                spinMSRP.EditValue = _vm.FirstProductInGroup.MSRP;
                spinBaseCost.EditValue = _vm.FirstProductInGroup.AverageCost;
                spinPrice.EditValue = _vm.FirstProductInGroup.CatalogPrice;
                // Min and Max start from the company defaults, not from the selected product.
                spinMax.EditValue = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;
                spinMin.EditValue = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
                spinWholesale.EditValue = _vm.WholeSalePrice;

                // The lookup only shows the id. SelectedProductStatus has to be set separately
                // because lookupProductStatus_CloseUp fires only when the user picks a value.
                lookupProductStatus.EditValue = _vm.FirstProductInGroup.ProductStatusId;
                // A status id of zero or less clears the previous product's SelectedProductStatus.
                if (_vm.FirstProductInGroup.ProductStatusId > 0)
                {
                    _vm.SelectedProductStatus = _vm.ProductStatuses.FirstOrDefault(i => i.Id.Equals(_vm.FirstProductInGroup.ProductStatusId));
                }
                else
                {
                    _vm.SelectedProductStatus = null;
                }

                // The group collection was changed in place, so the grid is refreshed explicitly.
                gvExistingProductsInGroup.RefreshData();
            }
        }

        /// <summary>
        /// Runs on a worker thread and only fills view model collections. No control is touched
        /// here; binding waits for the completion handler on the UI thread.
        /// </summary>
        private void bgwLoadProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.LoadProducts();
            _vm.LoadColors();
            _vm.LoadProductStatuses();
            _vm.LoadProductTypes();
            _vm.LoadVendors();
            _vm.LoadInvGroups();
        }

        private void bgwLoadProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_vm.Sku))
            {
                // Preselects the group given to the constructor. This needs CurrentProducts and
                // ProductStatuses, which DoWork has already loaded.
                SetSku(_vm.Sku);
            }
            progressPanel1.Hide();
            // The binding sources are attached here because controls may only be touched on the UI
            // thread.
            bsProducts.DataSource = _vm.CurrentProducts;
            bsColors.DataSource = _vm.Colors;
            bsProductStatuses.DataSource = _vm.ProductStatuses;
            bsSelectedColors.DataSource = _vm.SelectedColors;
            bsProductTypes.DataSource = _vm.ProductTypes;
            bsInvGroup.DataSource = _vm.InvGroups;
            bsVendor.DataSource = _vm.Vendors;
            bsSize1.DataSource = _vm.Size1List;
            bsSize2.DataSource = _vm.Size2List;
        }

        /// <summary>
        /// Each branch handles the page that is currently shown. Pages advance only from here, and
        /// a branch that starts a worker disables buttons that the worker's completion handler
        /// turns back on.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTabPage == tabProductSeletion)
            {
                // The null-conditional makes a missing group count the same as an empty one.
                if (_vm.ProductSkuGroup?.Count > 0)
                {
                    tabControl.SelectedTabPage = tabPageModify;
                    lblDescription.Text = "Description: " +
                                          _vm.ProductSkuGroup.FirstOrDefault()?.Description;
                    btnBack.Show();
                }
                else
                {
                    XtraMessageBox.Show("No Product has been selected!");
                }
            }
            else if (tabControl.SelectedTabPage == tabPageModify)
            {
                // SelectedVendor is set only in lookupVendor_CloseUp, so the user must pick a
                // vendor from the lookup before leaving this page.
                if (_vm.SelectedVendor == null)
                {
                    XtraMessageBox.Show("No Vendor Selected!");
                }
                else
                {
                    tabControl.SelectedTabPage = tabPagePreviewCombinations;
                    progressProcessing.Show();
                    // The new variants take the sku of the group's first product.
                    _vm.Sku = _vm.FirstProductInGroup.Sku;
                    // These casts rely on EditValue holding a decimal; the designer starts each of
                    // these spin editors at decimal zero.
                    _vm.BaseCost = (decimal)spinBaseCost.EditValue;
                    _vm.Price = (decimal)spinPrice.EditValue;
                    _vm.MinAdvertisedPrice = (decimal)spinMinAdvertisedPrice.EditValue;
                    _vm.MSRP = (decimal)spinMSRP.EditValue;
                    _vm.VendorItemNum = txtVendorItemNum.EditValue?.ToString();
                    _vm.AllowPriceChange = chkAllowPriceChange.Checked;
                    _vm.ApplyRestockingFee = chkApplyRestockingFee.Checked;
                    _vm.IsFood = chkIsFood.Checked;
                    _vm.IsNonDiscount = chkNonDiscountable.Checked;
                    _vm.IsNonReturnable = chkIsNonReturnable.Checked;
                    _vm.IsVariablePrice = chkIsVariablePrice.Checked;
                    _vm.IsUOM = chkIsUOM.Checked;
                    _vm.IsTaxable = chkIsTaxable.Checked;
                    _vm.IsTobacco = chkIsTobacco.Checked;
                    _vm.IsSupplemental = chkSupplementalTax.Checked;
                    _vm.IsNonCommission = chkNonCommission.Checked;
                    _vm.IsNonInventory = chkNonInventory.Checked;
                    _vm.EnforceSN = chkEnforeSN.Checked;
                    _vm.EnableSN = chkEnableSN.Checked;
                    _vm.WholeSalePrice = spinWholesale.Value;
                    // The pivot stays disabled while CompileCombinations rebuilds the list it will
                    // be bound to. It is re-enabled together with the navigation buttons in
                    // bgwProcessRequest_RunWorkerCompleted.
                    pivotCombinations.Enabled = false;
                    bgwProcessRequest.RunWorkerAsync();

                    btnBack.Enabled = false;
                    btnFinish.Enabled = false;
                    btnNext.Enabled = false;
                }
            }
            else if (tabControl.SelectedTabPage == tabPagePreviewCombinations)
            {
                tabControl.SelectedTabPage = tabPageReview;
                // The review grid stays disabled until bgwCreateProductsTemp_RunWorkerCompleted
                // binds ProductsToCreate.
                gcReviewProducts.Enabled = false;
                btnNext.Enabled = false;
                bgwCreateProductsTemp.RunWorkerAsync();
            }
            else if (tabControl.SelectedTabPage == tabPageReview)
            {
                // Real products are created in the background while the wizard moves on. Apply
                // reads CreatedProducts, so Next and Apply stay off until the worker finishes.
                btnNext.Enabled = false;
                btnApply.Enabled = false;
                bgwCreateRealEntities.RunWorkerAsync();
                tabControl.SelectedTabPage = tabPageSelectStores;
            }
            else if (tabControl.SelectedTabPage == tabPageSelectStores)
            {
                // On success only Finish stays visible and the Complete page is shown. On failure
                // the user stays on the stores page and can press Next again.
                if (_vm.CreateInvStoreQuantities())
                {
                    XtraMessageBox.Show("Store Quantites Created!");
                    btnNext.Hide();
                    btnFinish.Show();
                    btnFinish.Enabled = true;
                    btnNext.Hide();
                    btnBack.Hide();
                    tabControl.SelectedTabPage = tabComplete;
                }
                else
                {
                    XtraMessageBox.Show("Error creating Store Quantites!");
                }


            }
        }

        /// <summary>
        /// Only the Modify and Review pages have a Back action. On any other page the click changes
        /// nothing.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTabPage == tabPageModify)
            {
                tabControl.SelectedTabPage = tabProductSeletion;
                btnBack.Hide();
                btnNext.Show();
                btnFinish.Hide();
            }
            else if (tabControl.SelectedTabPage == tabPageReview)
            {
                tabControl.SelectedTabPage = tabPageModify;
                btnNext.Show();
                btnFinish.Hide();
            }
        }

        /// <summary>
        /// Adds the typed size unless Size1List already has an item with the same Name, using an
        /// exact, case-sensitive match. The text box is cleared either way, so typing "32" twice
        /// leaves one row.
        /// </summary>
        private void btnAddSize1_Click(object sender, EventArgs e)
        {
            string size1 = txtSize1.EditValue?.ToString();
            if (!string.IsNullOrWhiteSpace(size1))
            {
                var existing = _vm.Size1List.FirstOrDefault(i => i.Name.Equals(size1));
                if (existing == null)
                {
                    // The typed text is used as both name and description of the new size item.
                    _vm.Size1List.Add(new SizeTemplateItemViewModel(size1, size1, true));
                }

                gvSize1.RefreshData();
            }

            txtSize1.EditValue = string.Empty;
        }

        private void lookupColor_CloseUp(object sender, CloseUpEventArgs e)
        {
            // The parse fails when the lookup is cleared or closed without a value, and then
            // nothing is added.
            if (long.TryParse(e.Value?.ToString(), out long id))
            {
                var color = _vm.Colors.FirstOrDefault(i => i.Id.Equals(id));
                // There is no check for an existing entry, so picking the same color twice adds it
                // twice. Clearing EditValue afterwards readies the lookup for the next pick.
                _vm.SelectedColors.Add(color);
                gvColors.RefreshData();
                lookupColor.EditValue = null;
            }
        }

        private void lookupColor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // The dialog gets a copy of the current colors. A color it creates is added both
                // to the master list and to the multi-color selection.
                using (ProductCreation.AddColor diag = new ProductCreation.AddColor(
                    _vm.Colors?.ToList() ?? new List<ColorViewModel>()))
                {
                    if (diag.ShowDialog() == DialogResult.OK)
                    {
                        RT2_5.Models.Color color = diag.ResultingColor;
                        var newColor = new ColorViewModel(color);
                        _vm.Colors.Add(newColor);
                        _vm.SelectedColors.Add(newColor);
                        gvColors.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as btnAddSize1_Click, applied to Size2List.
        /// </summary>
        private void btnAddSize2_Click(object sender, EventArgs e)
        {
            string size2 = txtSize2.EditValue?.ToString();
            if (!string.IsNullOrWhiteSpace(size2))
            {
                var existing = _vm.Size2List.FirstOrDefault(i => i.Name.Equals(size2));
                if (existing == null)
                {
                    _vm.Size2List.Add(new SizeTemplateItemViewModel(size2, size2, true));
                }

                gvSize2.RefreshData();
            }

            txtSize2.EditValue = string.Empty;
        }

        /// <summary>
        /// A chosen template replaces everything in Size1List rather than appending to it.
        /// Cancelling the dialog leaves the list unchanged.
        /// </summary>
        private void btnTemplateSize1_Click(object sender, EventArgs e)
        {
            using (SelectSizeTemplatePrompt diag = new SelectSizeTemplatePrompt(
                GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
            {
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    // The list is cleared and refilled in place, so the instance bound to bsSize1
                    // stays valid.
                    _vm.Size1List.Clear();
                    foreach (var item in diag.SelectedSizeTemplate.SizeTemplateItems.ToList())
                    {
                        _vm.Size1List.Add(item);
                    }

                    gvSize1.RefreshData();
                }
            }
        }

        /// <summary>
        /// Same as btnTemplateSize1_Click, but for Size2List.
        /// </summary>
        private void btnTemplateSize2_Click(object sender, EventArgs e)
        {
            using (SelectSizeTemplatePrompt diag = new SelectSizeTemplatePrompt(
                GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
            {
                if (diag.ShowDialog() == DialogResult.OK)
                {
                    _vm.Size2List.Clear();
                    foreach (var item in diag.SelectedSizeTemplate.SizeTemplateItems.ToList())
                    {
                        _vm.Size2List.Add(item);
                    }

                    gvSize2.RefreshData();
                }
            }
        }

        private void lookupSingleColor_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (long.TryParse(e.Value?.ToString(), out long id))
            {
                var color = _vm.Colors.FirstOrDefault(i => i.Id.Equals(id));
                // This only records the choice. bgwProcessRequest_DoWork later turns it into the
                // one-entry SelectedColors list.
                _vm.SingleColor = color;
            }
        }

        private void lookupSingleColor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                using (ProductCreation.AddColor diag = new ProductCreation.AddColor(
                    _vm.Colors?.ToList() ?? new List<ColorViewModel>()))
                {
                    if (diag.ShowDialog() == DialogResult.OK)
                    {
                        RT2_5.Models.Color color = diag.ResultingColor;
                        var newColor = new ColorViewModel(color);
                        // SingleColor is assigned directly because setting EditValue in code does
                        // not raise CloseUp; that assignment only makes the lookup show the new
                        // color.
                        _vm.SingleColor = newColor;
                        _vm.Colors.Add(newColor);
                        lookupSingleColor.EditValue = newColor.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the radio index into a methodology string that the view model interprets. Any
        /// index other than 0–2 leaves the previous value.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (radioGroup1.SelectedIndex)
            {
                case 0:
                    _vm.SkuExtendedMethodology = "Sequential";
                    break;
                case 1:
                    _vm.SkuExtendedMethodology = "Size1Size2Color";
                    break;
                case 2:
                    _vm.SkuExtendedMethodology = "Size1Size2";
                    break;
            }
        }

        /// <summary>
        /// Keeps the color state consistent with the chosen mode. No Color clears both the single
        /// color and the multi list. Single Color clears the multi list and shows the single
        /// lookup. Multi-Color clears the single color and shows the color group.
        /// </summary>
        private void rgColorOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (rgColorOptions.SelectedIndex)
            {
                case 0:
                    lblSingleColor.Hide();
                    lookupSingleColor.Hide();
                    _vm.SingleColor = null;
                    _vm.SelectedColors.Clear();
                    gvColors.RefreshData();
                    lookupSingleColor.EditValue = null;
                    groupColors.Hide();
                    lookupColor.EditValue = null;
                    _vm.SelectedColors.Clear();


                    break;
                case 1:
                    // Single-color mode does not reset SingleColor, so an earlier single choice
                    // survives a switch back to this mode.
                    groupColors.Hide();
                    lookupColor.EditValue = null;
                    _vm.SelectedColors.Clear();

                    lookupSingleColor.Show();
                    lblSingleColor.Show();
                    break;
                case 2:
                    lblSingleColor.Hide();
                    lookupSingleColor.Hide();
                    _vm.SingleColor = null;
                    lookupSingleColor.EditValue = null;
                    groupColors.Show();
                    break;
            }
        }

        private void searchProducts_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void bgwProcessRequest_DoWork(object sender, DoWorkEventArgs e)
        {
            // A single color replaces whatever the multi list held. The change to SelectedColors
            // is marshalled to the UI thread because gvColors is bound to that list. Invoke blocks
            // until it finishes, so CompileCombinations sees the updated list.
            if (_vm.SingleColor != null)
            {
                Invoke((Action)(() =>
                {
                    _vm.SelectedColors.Clear();
                    _vm.SelectedColors.Add(_vm.SingleColor);
                }));
            }

            _vm.CompileCombinations();
        }

        private void bgwProcessRequest_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressProcessing.Hide();
            // The pivot edit handlers use ListSourceRowIndex from this bound list as an index into
            // NestedSize1Size2ColorCombinations, so both lists must keep the same order.
            bsCombinations.DataSource = _vm.NestedSize1Size2ColorCombinations?.ToList();
            pivotCombinations.Enabled = true;
            btnBack.Enabled = true;
            btnNext.Enabled = true;
        }

        private void lookupProductStatus_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (long.TryParse(e.Value?.ToString(), out long id))
            {
                _vm.SelectedProductStatus = _vm.ProductStatuses.FirstOrDefault(i => i.Id.Equals(id));
            }
        }

        private void lookupProductType_CloseUp(object sender, CloseUpEventArgs e)
        {

        }

        /// <summary>
        /// Fills the two Custom summary fields of the combinations pivot. For Selected, the cell
        /// takes the value of the last drill-down row whose value converts to bool; rows that fail
        /// to convert are skipped. For example, rows true then false give false. VendorStyleGroup
        /// uses the PivotGridTools helper.
        /// </summary>
        private void pivotCombinations_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;

            if (e.DataField.SummaryType == PivotSummaryType.Custom)
            {
                if (e.DataField == fieldSelected)
                {
                    bool total = false;
                    System.Collections.IList ds = e.CreateDrillDownDataSource();
                    for (int i = 0; i < ds.Count; i++)
                    {
                        try
                        {
                            PivotDrillDownDataRow row = ds[i] as PivotDrillDownDataRow;
                            if (row == null) continue;
                            var val = row[fieldName];
                            total = Convert.ToBoolean(val);
                        }
                        catch
                        {
                        }
                    }

                    e.CustomValue = total;
                }

                if (e.DataField == fieldVendorStyleGroup)
                {
                    e.CustomValue =
                        PivotGridTools.CustomSummary_ShowUnique(e, e.DataField.FieldName);
                }
            }
        }

        /// <summary>
        /// An edit on an aggregated pivot cell is pushed down to every source row under that cell.
        /// </summary>
        private void pivotCombinations_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.DataField == fieldSelected)
            {
                ChangeCellValueIsCreate(e, e.Editor.EditValue?.ToString());
            }

            if (e.DataField == fieldVendorStyleGroup)
            {
                ChangeCellValueString(e, e.Editor.EditValue?.ToString());
            }

        }

        /// <summary>
        /// Parses newValue with bool.Parse and writes it to every source row in the cell's
        /// drill-down. For example, ticking the total for Size1 "32" sets Selected on every Size2
        /// and color under it. A null value throws at the first parse, before any SetValue, so no
        /// row changes and the exception is logged.
        /// </summary>
        private void ChangeCellValueIsCreate(EditValueChangedEventArgs e, string newValue)
        {
            try
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                for (int i = 0; i < ds.RowCount; i++)
                {
                    var rowindex = ds[i].ListSourceRowIndex;
                    var item = _vm.NestedSize1Size2ColorCombinations[rowindex];
                    ds.SetValue(i, e.DataField, bool.Parse(newValue));
                    var val = item.Selected;
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Writes the same string into every source row under the edited cell, for example one
        /// vendor style group for all colors of one size.
        /// </summary>
        private void ChangeCellValueString(EditValueChangedEventArgs e, string value)
        {
            try
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                for (int i = 0; i < ds.RowCount; i++)
                {
                    var rowindex = ds[i].ListSourceRowIndex;
                    var item = _vm.NestedSize1Size2ColorCombinations[rowindex];
                    ds.SetValue(i, e.DataField, value);
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwCreateProductsTemp_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds ProductsToCreate from the combinations marked Selected in the pivot.
            _vm.CreateProductsPreview();
        }

        private void bgwCreateProductsTemp_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsReviewProducts.DataSource = _vm.ProductsToCreate;
            gcReviewProducts.Enabled = true;
            btnNext.Enabled = true;
        }

        /// <summary>
        /// Makes one store-quantity row for each pairing of a selected inventory group and a
        /// created product, so 2 groups and 6 products give 12 rows. Each press rebuilds the whole
        /// list. If an exception occurs it is logged and the binding is not updated.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            _vm.InvStoreQuantitiesToCreate = new ObservableCollection<InvStoreQtyViewModel>();
            try
            {
                var invGroups = _vm.InvGroups?.Where(i => i.Selected).ToList();
                foreach (var invGroupViewModel in invGroups)
                {
                    var products = _vm.CreatedProducts?.ToList();
                    foreach (var product in products)
                    {
                        InvStoreQtyViewModel invStoreQtyViewModel = new InvStoreQtyViewModel(product, invGroupViewModel.InvGroupId, invGroupViewModel.Name);
                        invStoreQtyViewModel.OnOrderQty = 0;
                        invStoreQtyViewModel.Selected = true;
                        invStoreQtyViewModel.IsOrderable = true;
                        invStoreQtyViewModel.Min = product.DefaultMin;
                        invStoreQtyViewModel.Max = product.DefaultMax;
                        // StorePrice falls back to the product price only when the constructor
                        // left it at zero.
                        if (invStoreQtyViewModel.StorePrice == 0)
                        {
                            invStoreQtyViewModel.StorePrice = product.Price;
                        }
                        _vm.InvStoreQuantitiesToCreate.Add(invStoreQtyViewModel);
                    }
                }

                bsInvStoreQuantities.DataSource = _vm.InvStoreQuantitiesToCreate;
                // Reassigning DataSource makes the pivot rebind to the newly replaced collection.
                pivotInvStoreQuantities.DataSource = bsInvStoreQuantities;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lookupVendor_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (long.TryParse(e.Value?.ToString(), out long id))
            {
                _vm.SelectedVendor = _vm.Vendors.FirstOrDefault(i => i.Id.Equals(id));
            }
        }

        private void bgwCreateRealEntities_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result goes to a field because DoWork sets no e.Result; the completion handler
            // reads the field.
            _successfulCreation = _vm.CreateRealProducts();
        }

        private void bgwCreateRealEntities_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Next and Apply come back whether creation succeeded or failed. Back is hidden only
            // after a success.
            btnNext.Enabled = true;
            btnApply.Enabled = true;
            if (_successfulCreation)
            {
                XtraMessageBox.Show("Products Created successfully!");
                btnBack.Hide();
            }
            else
            {
                XtraMessageBox.Show("Issues Creating Products");
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            // Updates the items directly and then refreshes the pivot so the custom Selected
            // summaries are recomputed.
            var items = _vm.NestedSize1Size2ColorCombinations?.ToList();
            foreach (var item in items)
            {
                item.Selected = true;
            }
            pivotCombinations.RefreshData();
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            var items = _vm.NestedSize1Size2ColorCombinations?.ToList();
            foreach (var item in items)
            {
                item.Selected = false;
            }
            pivotCombinations.RefreshData();
        }

        private void btnClearSize1List_Click(object sender, EventArgs e)
        {
            // Clearing in place keeps the instance bound to bsSize1, so only a grid refresh is
            // needed.
            _vm.Size1List.Clear();
            gvSize1.RefreshData();
        }

        private void btnClearColors_Click(object sender, EventArgs e)
        {
            _vm.SelectedColors.Clear();
            gvColors.RefreshData();
        }

        private void btnClearSizeList2_Click(object sender, EventArgs e)
        {
            _vm.Size2List.Clear();
            gvSize2.RefreshData();
        }

        private void tabPageModify_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
