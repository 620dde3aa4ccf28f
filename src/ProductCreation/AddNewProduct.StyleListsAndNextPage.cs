/*
 * Code-behind for a wizard form that creates products, either a single item or a style item built
 * from size and color lists. On load it shows a progress panel, sets _loading and starts
 * bgwGetData; while _loading is true, Next clicks are ignored. Check boxes swap which controls are
 * shown, and the button handlers edit the Size1TemplateItems, Size2TemplateItems and Colors lists
 * on _vm, which back the grids through binding sources. wizardControl1_NextClick validates the
 * current page and picks the next one from the style, price level, advanced and inventory check
 * boxes. BuildProductEntities rolls back any earlier cached attempt, then checks the SKU values
 * and hands off to style generation or single-product creation.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EntityServices.ViewModels;
using EntityServices.Services;
using RT2_5.Models;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence.Rdb;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : XtraForm
    {
        /// <summary>
        /// Copies each company label that is not blank onto both the edit label and the matching
        /// grid column caption, so the form and the grid use the same names. A blank or whitespace
        /// label leaves the designer text in place, and a null CompanyLabel changes nothing.
        /// </summary>
        private void SetUpLabels()
        {
            // The instance is read outside the try block so the catch block can still pass its
            // ExCoreInfo to the logger.
            var gpm = GlobalPM.Instance;
            try
            {
                var label = gpm.CompanyLabel;
                if (label != null)
                {
                    if(!string.IsNullOrWhiteSpace(label.Description1Label))
                    {
                        lblDescription.Text = label.Description1Label;
                        colDescription.Caption = label.Description1Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.Description2Label))
                    {
                        lblDescription2.Text = label.Description2Label;
                        colDescription2.Caption = label.Description2Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.Description3Label))
                    {
                        lblDescription3.Text = label.Description3Label;
                        colDescription3.Caption = label.Description3Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.Description4Label))
                    {
                        lblDescription4.Text = label.Description4Label;
                        colDescription4.Caption = label.Description4Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF1Label))
                    {
                        lblUDF1.Text = label.UDF1Label;
                        colUDF1.Caption = label.UDF1Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF2Label))
                    {
                        lblUDF2.Text = label.UDF2Label;
                        colUDF2.Caption = label.UDF2Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF3Label))
                    {
                        lblUDF3.Text = label.UDF3Label;
                        colUDF3.Caption = label.UDF3Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF4Label))
                    {
                        lblUDF4.Text = label.UDF4Label;
                        colUDF4.Caption = label.UDF4Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF5Label))
                    {
                        lblUDF5.Text = label.UDF5Label;
                        colUDF5.Caption = label.UDF5Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF6Label))
                    {
                        lblUDF6.Text = label.UDF6Label;
                        colUDF6.Caption = label.UDF6Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF7Label))
                    {
                        lblUDF7.Text = label.UDF7Label;
                        colUDF7.Caption = label.UDF7Label;
                    }
                    if (!string.IsNullOrWhiteSpace(label.UDF8Label))
                    {
                        lblUDF8.Text = label.UDF8Label;
                        colUDF8.Caption = label.UDF8Label;
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are only logged, never shown, so a failure here leaves the default
                // captions without telling the user.
                LoggingService.Instance.LogException(e, gpm.ExCoreInfo);
            }
        }

        /// <summary>
        /// Setting _loading before the worker starts makes wizardControl1_NextClick swallow every
        /// Next click for as long as _loading stays true.
        /// </summary>
        private void AddNewProduct_Load(object sender, EventArgs e)
        {
            progressPanel1.Show();
            _loading = true;
            bgwGetData.RunWorkerAsync();
        }

        /// <summary>
        /// One flag drives two sets of controls that are never visible together. The style grids,
        /// template buttons and add and remove buttons appear when the box is checked, and the
        /// plain size and color tables appear when it is unchecked.
        /// </summary>
        private void chkStyleItem_CheckedChanged(object sender, EventArgs e)
        {
            var isStyleItem = chkStyleItem.Checked;
            lblStyleTitle.Visible = isStyleItem;
            rgSkuExt.Visible = isStyleItem;
            gcSize1Items.Visible = isStyleItem;
            gcSize2Items.Visible = isStyleItem;
            gcAddedColors.Visible = isStyleItem;
            btnAddColor.Visible = isStyleItem;
            btnAddToSize1.Visible = isStyleItem;
            btnColorTemplates.Visible = isStyleItem;
            btnRemoveSize1.Visible = isStyleItem;
            btnRemoveSize2.Visible = isStyleItem;
            btnTemplate1.Visible = isStyleItem;
            btnTemplate2.Visible = isStyleItem;
            btnRemoveColor.Visible = isStyleItem;
            
            tblSize1Desc.Visible = !isStyleItem;
            tblSize2Desc.Visible = !isStyleItem;
            tblSize1.Visible = !isStyleItem;
            tblSize2.Visible = !isStyleItem;        //These are the normal Controls on alternate visibility
            tblColor.Visible = !isStyleItem;
        }

        /// <summary>
        /// Index 0 is the auto SKU option, as the Next handler shows. Any higher index shows the
        /// manual SKU panel and clears the held SKU and its generated flag, so a generated value is
        /// not carried into manual entry. Switching back to 0 hides the panel but leaves Sku as it
        /// is; the Next handler generates it again.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnlSKU.Visible = radioGroup1.SelectedIndex > 0;
            if (pnlSKU.Visible)
            {
                _vm.SkuGenerated = false;
                _vm.Sku = string.Empty;
            }
        }

        private void radioGroup1_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void panelControl6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lookupProductType_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The Delete button only clears the lookup's value. It does not touch any view-model
            // list.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupProductType.EditValue = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // The Plus button opens the status dialog. A new status is added and selected
                // there, not here.
                LaunchAddProductStatus();
            }
        }
        /// <summary>
        /// If the dialog returns OK, the new status is wrapped in a view model, appended to
        /// _vm.ProductStatuses and selected in lookupProductStatus by its Id. On cancel nothing
        /// changes. The using block disposes the dialog either way.
        /// </summary>
        private void LaunchAddProductStatus()
        {
            try
            {
                using (var frm = new NewProductStatus())
                {
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        var ds = frm.NewStatus;
                        var vm = new ProductStatusViewModel(ds);
                        // The status must be in the list before EditValue is set, so the lookup
                        // has a matching Id to select.
                        _vm.ProductStatuses.Add(vm);
                        lookupProductStatus.EditValue = vm.Id;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Unchecking Taxable clears the four dependent tax boxes before hiding them, so no hidden
        /// box stays checked. Checking it again shows them unchecked, without restoring their
        /// earlier values.
        /// </summary>
        private void chkTaxable_CheckedChanged(object sender, EventArgs e)
        {
            bool cboxTaxableChecked = chkTaxable.Checked;
            if (!chkTaxable.Checked)
            {
                chkAlternateTaxRate.Checked = false;
                chkFood.Checked = false;
                chkTobacco.Checked = false;
                chkUseSupplementalTax.Checked = false;
            }
            chkAlternateTaxRate.Visible = cboxTaxableChecked;
            chkFood.Visible = cboxTaxableChecked;
            chkTobacco.Visible = cboxTaxableChecked;
            chkUseSupplementalTax.Visible = cboxTaxableChecked;
        }

        private void chkPriceLevels_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        #region Style Product Creation
        private void gcSize1Items_Click(object sender, EventArgs e)
        {

        }

        private void gcAddedColors_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Adds the typed size to the size 1 list only when no item has exactly the same Size1
        /// string; the match is ordinal and case-sensitive. A duplicate shows a message and returns
        /// early, leaving the text box filled so it can be edited.
        /// </summary>
        private void btnAddToSize1_Click(object sender, EventArgs e)
        {
            var size1 = txtNested_Size1.Text;
            if (!string.IsNullOrWhiteSpace(size1))
            {
                if(_vm.Size1TemplateItems?.FirstOrDefault(o=> o.Size1 == size1) == null)
                {
                    _vm.Size1TemplateItems.Add(new SizeTemplateItemViewModel(string.Empty, size1, true));
                }
                else
                {
                    XtraMessageBox.Show("Size is already in the list!");
                    return;
                }
                
                // Rebinding on every add points the grid at whatever list instance _vm holds now,
                // since btnTemplate1_Click can replace that list with another one.
                bsSize1Items.DataSource = _vm?.Size1TemplateItems;
                gcSize1Items.DataSource = bsSize1Items;
                gvSize1List.RefreshData();
                // The text box is cleared only after a successful add.
                txtNested_Size1.Text = string.Empty;

            }
        }

        /// <summary>
        /// Works like the size 1 add, but matches on Name and creates a ColorViewModel with only
        /// Name set. Exceptions are logged and their message shown.
        /// </summary>
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            try
            {
                var color = txtColor.Text;
                if (!string.IsNullOrWhiteSpace(color))
                {
                    if (_vm.Colors?.FirstOrDefault(o => o.Name == color) == null)
                    {
                        var cid = _vm.Colors?.OrderByDescending(o=>o.Id).FirstOrDefault()?.Id;
                        _vm.Colors.Add(new ColorViewModel() { Name = color });
                    }
                    else
                    {
                        XtraMessageBox.Show("Size is already in the list!");
                        return;
                    }

                    // The grid is rebound to the current Colors list before it refreshes, for the
                    // same reason as the size lists.
                    bsColors.DataSource = _vm?.Colors;
                    gcAddedColors.DataSource = bsColors;
                    gvAddedColors.RefreshData();
                    txtColor.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same pattern as the size 1 add, but it checks and fills Size2TemplateItems and the size
        /// 2 grid.
        /// </summary>
        private void btnAddToSize2_Click(object sender, EventArgs e)
        {
            try
            {
                var size2 = txtNested_Size2.Text;
                if (!string.IsNullOrWhiteSpace(size2))
                {
                    if (_vm.Size2TemplateItems?.FirstOrDefault(o => o.Size2 == size2) == null)
                    {
                        _vm.Size2TemplateItems.Add(new SizeTemplateItemViewModel(string.Empty, size2, true));
                    }
                    else
                    {
                        XtraMessageBox.Show("Size is already in the list!");
                        return;
                    }

                    bsSize2Items.DataSource = _vm?.Size2TemplateItems;
                    gcSize2Items.DataSource = bsSize2Items;
                    gvSize2List.RefreshData();
                    txtNested_Size2.Text = string.Empty;

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Choosing a template replaces the whole size 1 list with the template's items; it does
        /// not merge them. Sizes added by hand before this are dropped from the grid.
        /// </summary>
        private void btnTemplate1_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new SelectSizeTemplatePrompt())
                {
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _vm.Size1TemplateItems = frm.SelectedSizeTemplate.SizeTemplateItems;
                    }
                }

                // The grid is rebound only when the list has items. After a cancel, a list that is
                // not empty is simply rebound as it stands.
                if(_vm.Size1TemplateItems != null && _vm.Size1TemplateItems.Count() > 0)
                {
                    bsSize1Items.DataSource = _vm.Size1TemplateItems;
                    gcSize1Items.DataSource = bsSize1Items;
                    gvSize1List.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as btnTemplate1_Click but for size 2. Both slots use the same prompt, so either one
        /// can take any template.
        /// </summary>
        private void btnTemplate2_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new SelectSizeTemplatePrompt())
                {
                    DialogResult result = frm.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        _vm.Size2TemplateItems = frm.SelectedSizeTemplate.SizeTemplateItems;
                    }
                }

                if (_vm.Size2TemplateItems != null && _vm.Size2TemplateItems.Count() > 0)
                {
                    bsSize2Items.DataSource = _vm.Size2TemplateItems;
                    gcSize2Items.DataSource = bsSize2Items;
                    gvSize2List.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The focused data-source row index is used directly as an index into Size1TemplateItems.
        /// This depends on the grid being bound to that same list. When no row is focused the index
        /// is negative and nothing is removed.
        /// </summary>
        private void btnRemoveSize1_Click(object sender, EventArgs e)
        {
            try
            {
                var index = gvSize1List.GetFocusedDataSourceRowIndex();
                if(index >= 0)
                {
                    var size = _vm.Size1TemplateItems[index];
                    if(size != null)
                    {
                        _vm.Size1TemplateItems.Remove(size);
                        gvSize1List.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the size 1 removal, using the size 2 grid and list.
        /// </summary>
        private void btnRemoveSize2_Click(object sender, EventArgs e)
        {
            try
            {
                var index = gvSize2List.GetFocusedDataSourceRowIndex();
                if (index >= 0)
                {
                    var size = _vm.Size2TemplateItems[index];
                    if (size != null)
                    {
                        _vm.Size2TemplateItems.Remove(size);
                        gvSize2List.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the size removals, with an added count check so an empty Colors list is never
        /// indexed.
        /// </summary>
        private void btnRemoveColor_Click(object sender, EventArgs e)
        {
            try
            {
                var index = gvAddedColors.GetFocusedDataSourceRowIndex();
                if (index >= 0 && _vm.Colors.Count() > 0)
                {
                    var color = _vm.Colors[index];
                    if (color != null)
                    {
                        _vm.Colors.Remove(color);
                        gvAddedColors.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion Style Product Creation

        /// <summary>
        /// Setting e.Handled keeps the wizard from moving to its default next page. Returning with
        /// Handled set and no page change keeps the user on the current page. Setting SelectedPage
        /// and then Handled jumps to a chosen page. Leaving the handler without Handled lets the
        /// wizard go on to its default next page.
        /// </summary>
        private void wizardControl1_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if(_loading)
            {
                e.Handled = true;
                return;
            }

            #region Product Settings (Page)
            if (wizardControl1.SelectedPage == pageProductSettings)
            {
                #region SKU Settings
                if (radioGroup1.SelectedIndex == 0) //Auto SKU
                {
                    _vm.SkuGenerated = true;
                    // The auto SKU is generated each time Next is pressed on this page, so going
                    // back and forward fetches a fresh value.
                    _vm.Sku = GetSku(false);
                }
                else if (radioGroup1.SelectedIndex == 1) //Manual SKU
                {
                    _vm.SkuGenerated = false;
                    // A manual SKU can only pass once the view model marks it as validated. This
                    // handler does not validate it.
                    if (!_vm.ManualSkuValidated)
                    {
                        XtraMessageBox.Show("Manually Entered Sku has not been validated!");
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("Select an Option for you SKU Generation method.");
                    e.Handled = true;
                    return;
                }
                #endregion SKU Settings
            }
            #endregion Product Settings (Page)
            #region Product Properties (Page)
            else if (wizardControl1.SelectedPage == pageProperties)
            {
                // Failing validation keeps the user on the page; ValidateRequiredFields has
                // already shown the message. A non-style product skips the size and color page and
                // jumps to price levels or images. A style product falls through to the wizard's
                // default next page.
                if (ValidateRequiredFields())
                {
                    if (!chkStyleItem.Checked)
                    {
                        wizardControl1.SelectedPage = chkPriceLevels.Checked ? pagePriceLevels : pageProductImages;
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    e.Handled = true;
                    return;
                }
            }
            #endregion Product Properties (Page)
            #region Style Item Settings
            else if (wizardControl1.SelectedPage == pageSizeAndColor)
            {
                // Blocks when any selected combination is flagged as conflicting with an existing
                // product. Rows that are not selected are ignored.
                if (_vm.NestedSize1Size2ColorCombinations.Count(i => i.Selected && i.SkuExtIsAvailable == false) > 0)
                {
                    XtraMessageBox.Show("There are SkuExtended that conflict with existing products! Highlighted in red");

                    e.Handled = true;
                    return;
                }

                // A selected row whose SkuExt is empty, or starts with "SKUEXT", counts as not set
                // and blocks moving on.
                var invalidRows = _vm.NestedSize1Size2ColorCombinations.Where(i => i.Selected && (string.IsNullOrEmpty(i.SkuExt) || i.SkuExt.StartsWith("SKUEXT")));
                if (invalidRows.Count() > 0)
                {
                    XtraMessageBox.Show("There are SkuExtended that have not been set yet. Please set the SkuExt or deselect the problem row.");
                    e.Handled = true;
                    return;
                }

                // The price levels page comes first if it is checked. Otherwise a basic setup
                // (Advanced unchecked) goes straight to review, and an advanced one goes to
                // images. For example, with both boxes unchecked the next page is review.
                wizardControl1.SelectedPage = chkPriceLevels.Checked ? pagePriceLevels : (chkAdvanced.Checked == false) ? pageReviewProducts : pageProductImages;
                e.Handled = true;
                return;
            }
            #endregion Style Item Settings
            #region Price Levels (Page) (If selected)
            else if (wizardControl1.SelectedPage == pagePriceLevels)
            {
                // In a basic setup the images page is skipped. In an advanced setup the handler
                // falls through to the wizard's default next page.
                if (chkAdvanced.Checked == false)
                {
                    //Skip Images, since this is just a basic setup
                    wizardControl1.SelectedPage = pageReviewProducts;
                    e.Handled = true;
                    return;
                }
            }
            #endregion Price Levels (Page) (If selected)
            #region Generate Products (Page)
            else if (wizardControl1.SelectedPage == pageReviewProducts)
            {
                
                // Handled is always set on this page. After a failed save the user stays on
                // review. After a successful save the wizard moves to the stores page when
                // inventory is tracked, and otherwise closes the form with OK.
                if(SaveProducts())
                {
                    XtraMessageBox.Show("Products Created!");
                    if (chkTrackInventory.Checked)
                    {
                        wizardControl1.SelectedPage = pageStores;
                    }
                    else DialogResult = DialogResult.OK;
                }
                e.Handled = true;
                return;
            }
            #endregion Generate Products (Page)
            #region Initial Quantities (Page)
            else if (wizardControl1.SelectedPage == pageStores)
            {
                // At least one store quantity is required before leaving this page.
                if (_vm.InvStoreQuantitiesToCreate.Count() == 0)
                {
                    XtraMessageBox.Show("No Quantities have been added!");
                    e.Handled = true;
                    return;
                }
                else if (_receivingCreated == false)
                {
                    // Answering No keeps the user on the page. Answering Yes creates the initial
                    // quantities. A failure there shows a message, but Handled is not set, so the
                    // wizard's default Next action still runs.
                    if (XtraMessageBox.Show("Receiving Documents Have not been created!\r\nContinue without creating receiving documents?", "Create Receiving Documents?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Handled = true;
                        return;
                    }
                    else
                    {
                        if (!CreateInitialInvStoreQuantities())
                        {
                            XtraMessageBox.Show("Error Creating Quantities");
                        }
                    }
                }
            }
            #endregion Initial Quantities (Page)

        }

        /// <summary>
        /// Collects every missing required field into one message, with the header first and one
        /// field per line. It returns true only when nothing is missing.
        /// </summary>
        private bool ValidateRequiredFields()
        {
            var gpm = GlobalPM.Instance;
            var label = gpm.CompanyLabel;
            string errMsg = "The following fields are required to continue:";
            string errString = string.Empty;
            if(string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                // The required-field message uses the company's own label for Description 1 when
                // one is set.
                errString += Environment.NewLine + (string.IsNullOrWhiteSpace(label?.Description1Label) ? "Description" : label.Description1Label) + " is required";
            }
            if(lookupVendor.EditValue == null)
            {
                errString += Environment.NewLine + "Vendor";
            }
            if (lookupDepartments.EditValue == null)
            {
                // This extra newline is added only when an earlier field is already listed.
                if(!string.IsNullOrWhiteSpace(errString)) { errString += Environment.NewLine; }
                errString += Environment.NewLine + "Department";
            }

            if (string.IsNullOrWhiteSpace(errString)) return true;

            XtraMessageBox.Show(errMsg + errString);

            return false;
        }

        /// <summary>
        /// Returns false, and builds nothing, whenever a check fails. Otherwise it returns the
        /// result of the style or single-product creation call.
        /// </summary>
        private bool BuildProductEntities()
        {
            // Entities cached by an earlier build are dropped, and the GlobalPM checkpoint is
            // rolled back, so this call starts from the checkpoint state instead of adding to the
            // previous attempt.
            if (_cachedBeforeSave.Count() > 0)
            {
                _cachedBeforeSave.Clear();
                GlobalPM.Instance.RollbackCheckpoint();
            }

            // For a style item, every selected combination must have a SkuExt that is not blank
            // and is still available. The first row that fails ends the loop with false.
            if (chkStyleItem.Checked) 
            {
                foreach (var row in _vm.NestedSize1Size2ColorCombinations)
                {
                    // A blank SkuExt on a selected combination row stops the whole build quietly
                    // with no message. Deselected rows are skipped.
                    if (!row.Selected) continue;
                    if(string.IsNullOrWhiteSpace(row.SkuExt)) return false;
                    // Availability is checked again through the view model at build time, instead
                    // of relying on the SkuExtIsAvailable flag the size and color page checked.
                    if (!_vm.IsSkuAvailable(row.SkuExt))
                    {
                        XtraMessageBox.Show("SkuExt " + row.SkuExt + " already exists! Please update before continuing", "Conflict", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                   
                }
                // Products are generated from the style only after every selected row has passed
                // both checks.
                return GenerateProductsFromStyle();
            }
            else
            {
                // With auto-assign on, a fresh SKU is fetched with GetSku(true). If it differs
                // from the one held, both Sku and SkuExt are replaced with the new value and the
                // user is told.
                if(_vm.AutoAssignSku)
                {
                    var latestSku = GetSku(true);
                    if (_vm.Sku != latestSku) {
                        _vm.Sku = GetSku(true);
                        _vm.SkuExt = _vm.Sku;
                        XtraMessageBox.Show("The Genereated SKU has since been claimed by another workstation, the new SKU is: " + _vm.Sku);
                    }
                }
                else if(string.IsNullOrEmpty(_vm.Sku))
                {
                    XtraMessageBox.Show("Sku cannot be empty! Check settings on the first page.");
                    return false;
                }
                
                // A blank SkuExt falls back to the SKU. For example, Sku "1001" with a blank
                // SkuExt creates the product with both set to "1001".
                if(string.IsNullOrWhiteSpace(_vm.SkuExt))
                {
                    _vm.SkuExt = _vm.Sku;
                }
                return CreateProductFromSelections(GlobalPM.Instance, _vm.Sku, _vm.SkuExt);
            }
        }


    }
}
