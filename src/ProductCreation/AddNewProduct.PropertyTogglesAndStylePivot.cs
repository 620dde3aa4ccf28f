/*
 * Event handlers for a product-creation wizard form keep its controls consistent with each other
 * and with the shared view model _vm. Most handlers are checkbox toggles that show or hide
 * dependent panels, reset hidden inputs to zero or empty, or keep tax and serial-number options in
 * agreement. The department and category lookups filter the next lookup's binding source from _vm
 * lists. On the style page, btnBuildStyle_Click asks _vm to build size/color combinations and
 * assigns SKU extensions. pivotBuildStyles then shows them, writes cell edits back to the
 * underlying rows and summarises grouped cells. Wizard back navigation is redirected so the user
 * returns to the page that led forward.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using EntityServices;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.Reports;
using HeadOffice2_5.ViewModels;
using RT_CoreUi;
using RT_Shopify_Integration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : DevExpress.XtraEditors.XtraForm
    {
        #region Image Tab

        private void btnRemoveImage_Click(object sender, EventArgs e)
        {
            try
            {
                // This is an index into the grid's data source, not a visual row handle, and it is
                // used directly on _vm.Images, so the grid has to stay bound to that list in the
                // same order; a negative result means no row is focused and nothing is removed.
                int rowHandle = gvProductImages.GetFocusedDataSourceRowIndex();
                if (rowHandle > -1)
                {
                    ProductImageViewModel item = _vm.Images[rowHandle];
                    if (item != null)
                    {
                        _vm.Images.Remove(item);
                        // Redraws the grid from the shortened list so the removed image disappears
                        // at once.
                        gvProductImages.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }
        #endregion

        #region General Product Properties
        private void chkIsUOM_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The UOM store quantity column and the plain store quantity column are kept
                // mutually exclusive, so exactly one of them is visible.
                tblUOM.Visible = chkIsUOM.Checked;
                colUOMStoreQty.Visible = chkIsUOM.Checked;
                colStoreQuantity.Visible = !colUOMStoreQty.Visible;

                if (!chkIsUOM.Checked)
                {
                    // Clearing the weight unit when UOM is switched off keeps a hidden value from
                    // being saved with the product.
                    txtWeightUnit.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void chkIsVariablePrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var isVariablePrice = chkIsVariablePrice.Checked;
                tblMinPrice.Visible = isVariablePrice;
                tblMaxPrice.Visible = isVariablePrice;
                // Variable pricing replaces the single price with a min/max pair; whichever side
                // is hidden is zeroed below so only the visible price fields carry a value.
                tblPrice.Visible = !isVariablePrice;

                if (!isVariablePrice)
                {
                    spinVarMinPrice.EditValue = decimal.Zero;
                    spinVarMaxPrice.EditValue = decimal.Zero;
                }
                else
                {
                    spinPrice.EditValue = 0;
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void chkTobacco_CheckedChanged(object sender, EventArgs e)
        {
            // Tobacco, food and the alternate tax rate are kept mutually exclusive. Unchecking the
            // others raises their CheckedChanged handlers, but those act only on a checked state,
            // so the chain stops there.
            if (chkTobacco.Checked)
            {
                chkFood.Checked = false;
                chkAlternateTaxRate.Checked = false;
            }
        }

        private void chkFood_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFood.Checked)
            {
                chkTobacco.Checked = false;
                chkAlternateTaxRate.Checked = false;
            }
        }

        private void chkEnableSN_CheckedChanged(object sender, EventArgs e)
        {
            // Enforcing serial numbers requires them to be enabled, so turning SN off also clears
            // and hides the enforce option.
            if (!chkEnableSN.Checked)
            {
                chkEnforceSn.Checked = false;
            }

            chkEnforceSn.Visible = chkEnableSN.Checked;
        }

        private void chkEnforceSn_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEnforceSn.Checked)
            {
                // Checking enforce forces enable on, which raises chkEnableSN_CheckedChanged and
                // makes the enforce checkbox visible.
                chkEnableSN.Checked = true;
            }
        }

        private void chkIsAgeRestricted_CheckedChanged(object sender, EventArgs e)
        {
            var isRestricted = chkIsAgeRestricted.Checked;
            tblMinAge.Visible = isRestricted;
            if (!isRestricted)
            {
                // The minimum age is reset whenever the restriction is turned off, so a hidden age
                // requirement is not kept.
                spinMinAgeRequirement.EditValue = decimal.Zero;
            }
        }
        #endregion


        #region Tax Tab
        private void chkUseSupplementalTax_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseSupplementalTax.Checked)
            {
                // Supplemental tax only applies to taxable items, so it switches Taxable on;
                // unchecking it leaves Taxable as it was.
                chkTaxable.Checked = true;
            }
        }

        private void chkAlternateTaxRate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAlternateTaxRate.Checked)
            {
                // An alternate tax rate also implies taxable and clears tobacco and food, matching
                // the exclusivity kept by chkTobacco_CheckedChanged and chkFood_CheckedChanged.
                chkTaxable.Checked = true;
                chkTobacco.Checked = false;
                chkFood.Checked = false;
            }
        }

        #region Category/Sub Category

        private void LookupDepartments_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // EditValueChanging sees the pending value in e.NewValue, so the category list is
                // rebuilt before the department value is committed. Clearing the department hides
                // and clears the category lookup.
                if (e.NewValue == null)
                {
                    lookupCategory.Visible = false;
                    lookupCategory.EditValue = null;
                    return;
                }

                // The department value must parse as a long to match DepartmentCode; for example a
                // new value of 12 shows only categories whose DepartmentCode is 12.
                var isValid = long.TryParse(e.NewValue?.ToString(), out long deptCode);
                if (isValid)
                {
                    // When _vm.Categories is null, the lifted comparison null > 0 is false, so the
                    // binding source is emptied; the category lookup's visibility is left
                    // unchanged in that case.
                    if (_vm.Categories?.Count() > 0)
                    {
                        // The filter is left as a deferred query, so it is evaluated whenever the
                        // binding source enumerates it.
                        bsCategories.DataSource = _vm.Categories.Where(i => i.DepartmentCode.Equals(deptCode));
                        lookupCategory.Visible = true;
                    }
                    else
                    {
                        bsCategories.DataSource = null;
                    }
                }
                else
                {
                    lookupCategory.Visible = false;
                    lookupCategory.EditValue = null;
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void LookupCategory_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Mirrors the department handler one level down: clearing the category hides and
                // clears the subcategory lookup.
                if (e.NewValue == null)
                {
                    lookupSubCategory.Visible = false;
                    lookupSubCategory.EditValue = null;
                    return;
                }

                var isValid = long.TryParse(e.NewValue?.ToString(), out long catCode);
                if (isValid)
                {
                    // The subcategories are materialised with ToList; if _vm.SubCategories is null
                    // the data source becomes null, but the lookup is still made visible.
                    bsSubcategories.DataSource = _vm.SubCategories?.Where(i => i.CategoryCode.Equals(catCode)).ToList();
                    lookupSubCategory.Visible = true;
                }
                else
                {
                    lookupSubCategory.Visible = false;
                    lookupSubCategory.EditValue = null;
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void lookupSubCategory_CloseUp(object sender, CloseUpEventArgs e)
        {

        }
        #endregion
        #endregion

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void wizardControl1_PrevClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            //When going back, if price level wasn't checked but user got to Price Level by using sizes it would skip Properties Page because of the logic across Sizes and Pricelevel leaving user stranded in Price Level
            if (CantGoBack)
            {
                e.Handled = true;
            }
            else if (wizardControl1.SelectedPage == pagePriceLevels)
            {
                // For a style item, Back from price levels goes straight to the properties page.
                if (chkStyleItem.Checked)
                {
                    wizardControl1.SelectedPage = pageProperties;
                    e.Handled = true;
                }
            }
            else if (wizardControl1.SelectedPage == pageProductImages)
            {
                // Back from images returns to price levels when they were used, otherwise to
                // size/color for style items, otherwise to properties.
                wizardControl1.SelectedPage = chkPriceLevels.Checked ? pagePriceLevels : (chkStyleItem.Checked ? pageSizeAndColor : pageProperties);
                e.Handled = true;
            }
            else if (wizardControl1.SelectedPage == pageReviewProducts)
            {

            }
            else if (wizardControl1.SelectedPage == pageStores)
            {
                // Back is blocked on the stores page; the review page keeps the default
                // navigation.
                e.Handled = true;
            }
        }

        private void wizardControl1_Click(object sender, EventArgs e)
        {

        }

        private void btnBuildStyle_Click(object sender, EventArgs e)
        {
            try
            {
                // _vm builds the combinations, seeding each with the current price, MSRP, cost,
                // minimum advertised price, vendor item number and manufacturer part number; the
                // SKU extensions are then assigned in list order below.
                _vm.CompileSizeColorCombinations(spinPrice.Value, spinMSRP.Value,
                     spinBaseCost.Value, spinMinAdvertisedPrice.Value,
                     txtVendorItemNum.Text, txtMfgPartNum.Text);

                // Option 0 numbers extensions from the base SKU with a three-digit pad. For a base
                // SKU of ABC, combination 1 becomes ABC-001 and combination 12 becomes ABC-012.
                // PadLeft never truncates, so combination 1000 becomes ABC-1000.
                if (rgSkuExt.SelectedIndex == 0)
                {
                    var baseSku = _vm.Sku;
                    // If the combination list is null, index <= null is false, so the loop body
                    // never runs.
                    for (int index = 1; index <= _vm.NestedSize1Size2ColorCombinations?.Count(); index++)
                    {
                        var skuExt = $"{baseSku}-{index.ToString().PadLeft(3, '0')}";
                        _vm.NestedSize1Size2ColorCombinations[index - 1].SkuExt = skuExt;
                    }
                }
                else
                {
                    for (int index = 1; index <= _vm.NestedSize1Size2ColorCombinations?.Count(); index++)
                    {
                        // The other option gives placeholder extensions numbered from 1, such as
                        // SKUEXT-1, SKUEXT-2.
                        _vm.NestedSize1Size2ColorCombinations[index - 1].SkuExt = $"SKUEXT-{index}";
                    }
                }

                // The pivot is rebound to the rebuilt list and refreshed so it shows the new
                // combinations and extensions.
                bsStyles.DataSource = _vm.NestedSize1Size2ColorCombinations;
                pivotBuildStyles.RefreshData();
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void txtSize1Description_Nested_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // An empty or whitespace description falls back to the default caption Size1. The text
            // is shown on the nested label, the pivot field and the grid column.
            var text = ((TextEdit)sender)?.Text;
            if (string.IsNullOrWhiteSpace(text))
            {
                lblSize1.Text = "Size1";
            }
            else
            {
                lblSize1.Text = text;
            }

            fieldSize1.Caption = lblSize1.Text;
            colSize1.Caption = lblSize1.Text;
        }

        private void txtSize2Description_Nested_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The same caption logic for the second size dimension, applied to lblSize2,
            // fieldSize2 and colSize2.
            var text = ((TextEdit)sender)?.Text;
            if (string.IsNullOrWhiteSpace(text))
            {
                lblSize2.Text = "Size2";
            }
            else
            {
                lblSize2.Text = text;
            }

            fieldSize2.Caption = lblSize2.Text;
            colSize2.Caption = lblSize2.Text;
        }


        private void txtSize1Description_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The simple-size handler updates its own label and colSize1 but not the pivot field.
            // Because the nested handler also writes colSize1, the column shows whichever
            // description changed last.
            var text = ((TextEdit)sender)?.Text;
            if (string.IsNullOrWhiteSpace(text))
            {
                lblSimpleSize1.Text = "Size1";
            }
            else
            {
                lblSimpleSize1.Text = text;
            }
            colSize1.Caption = lblSimpleSize1.Text;
        }

        private void txtSize2Description_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The simple counterpart for size 2, sharing colSize2 with the nested handler in the
            // same way.
            var text = ((TextEdit)sender)?.Text;
            if (string.IsNullOrWhiteSpace(text))
            {
                lblSimpleSize2.Text = "Size2";
            }
            else
            {
                lblSimpleSize2.Text = text;
            }
            colSize2.Caption = lblSimpleSize2.Text;
        }

        private void flowLayoutPanel5_Paint(object sender, PaintEventArgs e)
        {

        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Posting the in-place checkbox editor pushes the toggle to the pivot grid as it
            // changes, so pivotBuildStyles_EditValueChanged can apply it to the underlying rows.
            pivotBuildStyles.PostEditor();
        }

        private void ChangeCellValueToString(EditValueChangedEventArgs e, object newValue)
        {
            // The drill-down source holds the underlying combination rows behind the edited cell.
            // String values are written only when that cell covers exactly one row, so an
            // aggregated cell showing [Multiple] is never overwritten for every row.
            var rowSource = e.CreateDrillDownDataSource();
            if (rowSource.RowCount == 1)
            {
                var oldValue = rowSource[0][e.DataField].ToString();
                if (e.DataField == fieldSkuExt)
                {
                    // Both the combination that already uses the new extension and the one holding
                    // the old extension are looked up before the cell is changed.
                    var targetItem = _vm.NestedSize1Size2ColorCombinations?.FirstOrDefault(i => i.SkuExt?.Equals(newValue?.ToString()) ?? false);
                    var oldSkuExtItem = _vm.NestedSize1Size2ColorCombinations?.FirstOrDefault(i => i.SkuExt?.Equals(oldValue?.ToString()) ?? false);

                    // The new extension counts as available only if no combination already uses it
                    // and _vm.IsSkuAvailable accepts it. The flag is stored on the combination
                    // that held the old value, which is the row being edited.
                    var isAvailable = targetItem == null ? _vm.IsSkuAvailable(newValue.ToString()) : false;
                    if (oldSkuExtItem != null)
                    {
                        oldSkuExtItem.SkuExtIsAvailable = isAvailable;
                    }

                }
                rowSource[0][e.DataField] = newValue?.ToString();
            }
        }


        private void ChangeCellValueToBool(EditValueChangedEventArgs e, object newValue)
        {
            var rowSource = e.CreateDrillDownDataSource();
            // Check box and decimal edits apply to every underlying row, so ticking or pricing a
            // grouped cell updates all the combinations under it.
            for (int i = 0; i < rowSource.RowCount; i++)
            {
                rowSource[i][e.DataField] = Convert.ToBoolean(newValue);
            }
        }

        private void ChangeCellValueDecimal(EditValueChangedEventArgs e, decimal newValue)
        {
            var rowSource = e.CreateDrillDownDataSource();
            for (int i = 0; i < rowSource.RowCount; i++)
            {
                rowSource[i][e.DataField] = newValue;
            }
        }

        private void pivotBuildStyles_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                // Edits are routed by data field: the create-combination flag as bool, price and
                // cost as decimal, and every other field as a single-row string edit.
                if (e.DataField == fieldCreateCombination)
                {
                    ChangeCellValueToBool(e, e.Editor.EditValue);
                }
                else if (e.DataField == fieldPrice || e.DataField == fieldCost)
                {
                    // The editor value is unboxed directly to decimal, so a price or cost editor
                    // has to supply a boxed decimal.
                    ChangeCellValueDecimal(e, (decimal)e.Editor.EditValue);
                }
                else
                {
                    ChangeCellValueToString(e, e.Editor.EditValue);
                }

                // A refresh recomputes the custom summaries so grouped cells reflect the rows just
                // changed.
                pivotBuildStyles.RefreshData();
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Failures are logged and also shown to the user, unlike the other handlers here,
                // which only log.
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void pivotBuildStyles_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                string name = e.DataField.FieldName;
                // Only fields with a Custom summary type are computed here; other fields keep the
                // pivot's built-in summaries.
                if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
                {
                    if (e.DataField == fieldCreateCombination)
                    {
                        bool ensCreateCombinationTrackerCheckbox = false;
                        IList drillDownRows = e.CreateDrillDownDataSource();
                        for (int i = 0; i < drillDownRows.Count; i++)
                        {
                            try
                            {
                                PivotDrillDownDataRow dataRow = drillDownRows[i] as PivotDrillDownDataRow;
                                object val = dataRow[name];
                                bool currCheckVal = Convert.ToBoolean(val);
                                // Each row overwrites the flag, so the grouped cell shows the
                                // value of the last row that converts to bool. Rows that fail to
                                // convert are skipped by the empty catch.
                                ensCreateCombinationTrackerCheckbox = currCheckVal;
                            }
                            catch { }
                        }
                        e.CustomValue = ensCreateCombinationTrackerCheckbox;
                    }
                    else if
                        (
                            e.DataField == fieldVendorStyleGroup || e.DataField == fieldSize1 || e.DataField == fieldSize2 || e.DataField == fieldColor
                            || e.DataField == fieldSkuExt

                        )
                    {
                        IList drillDownRows = e.CreateDrillDownDataSource();

                        List<string> uniqueRowValues = new List<string>();
                        string firstStringVal = "";
                        for (int i = 0; i < drillDownRows.Count; i++)
                        {
                            try
                            {
                                PivotDrillDownDataRow dataRow = drillDownRows[i] as PivotDrillDownDataRow;
                                object val = dataRow[name];
                                string currVal = Convert.ToString(val);

                                // Values that are already [Multiple] are ignored, so a nested
                                // summary does not count as a distinct value.
                                if (currVal != "[Multiple]")
                                {
                                    if (firstStringVal == "")
                                        firstStringVal = currVal;

                                    if (!uniqueRowValues.Contains(currVal))
                                        uniqueRowValues.Add(currVal);
                                }
                            }
                            catch { }

                        }
                        // One distinct value is shown as itself and more than one as [Multiple].
                        // For example Red, Red gives Red, while Red, Blue gives [Multiple]; with
                        // no rows the result is an empty string.
                        if (uniqueRowValues.Count > 1)
                            e.CustomValue = "[Multiple]";
                        else
                            e.CustomValue = firstStringVal;
                    }
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void chkIsCaseProduct_CheckedChanged(object sender, EventArgs e)
        {
            var isCaseProduct = chkIsCaseProduct.Checked;

            // Every case-related control follows the Case Product checkbox. Unlike the other
            // toggles, their values are not reset when hidden.
            lblCaseQty.Visible = isCaseProduct;
            spinCaseQuantity.Visible = isCaseProduct;
            lblCasePrice.Visible = isCaseProduct;
            spinCasePrice.Visible = isCaseProduct;
            chkByCaseOnly.Visible = isCaseProduct;
            txtCaseLabel.Visible = isCaseProduct;
            lblCaseLabel.Visible = isCaseProduct;
        }
        private void spinMin_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click_1(object sender, EventArgs e)
        {

        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl11_Click(object sender, EventArgs e)
        {

        }

        private void textEdit1_EditValueChanged_1(object sender, EventArgs e)
        {

        }
        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void txtCaseLabel_EditValueChanged(object sender, EventArgs e)
        {
            // An empty case label falls back to Case. A label of Box yields Box Quantity, Box
            // Price and Order/ Sell By Box Only.
            var caseLabel = string.IsNullOrEmpty(txtCaseLabel.Text) ? "Case" : txtCaseLabel.Text;
            lblCaseQty.Text = $"{caseLabel} Quantity";
            lblCasePrice.Text = $"{caseLabel} Price";
            chkByCaseOnly.Text = $"Order/ Sell By {caseLabel} Only";
        }

        private void lblMinAdvertisedPrice_Click(object sender, EventArgs e)
        {

        }

        private void txtSize1Description_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtSize1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtDescription2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblVendorName_Click(object sender, EventArgs e)
        {

        }

        private void tablePanel16_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tablePanel17_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtUDF2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void pageProperties_Click(object sender, EventArgs e)
        {

        }

        private void lblUDF6_Click(object sender, EventArgs e)
        {

        }

        private void panelControl3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void chkTrackInventory_CheckedChanged(object sender, EventArgs e)
        {
            var trackInventory = chkTrackInventory.Checked;
            tblMinQty.Visible = trackInventory;
            tblMaxQty.Visible = trackInventory;
            // Turning off inventory tracking hides the min/max quantity rows and resets both to
            // zero.
            if (!trackInventory)
            {
                spinMin.EditValue = 0;
                spinMax.EditValue = 0;
            }
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lblVarPriceMin_Click(object sender, EventArgs e)
        {

        }

        private void chkIsWebItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkStreamlined_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the streamlined option re-runs ConfigureUI in both directions.
            ConfigureUI();
        }
    }
}
