/*
 * Event handlers for a product-style form. They build a matrix of style rows, size lists and
 * colour lists, and write pivot-cell edits back into the view model's size/size/colour
 * combinations. Size and colour template dialogs append their items to the `_vm` lists. The styles
 * colour-template button fills blank `Color` values on style rows, first adding rows built from
 * the current UI inputs when there are too few. Pivot edits are routed by data field either
 * through the drill-down source or straight into `NestedSize1Size2ColorCombinations` by
 * list-source row index. Grids and the pivot are refreshed afterwards, and many handlers log
 * exceptions through `LoggingService` instead of rethrowing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;





namespace HeadOffice2_5.ProductCreation
{
    public partial class AddOrUpdateNewStyle : XtraForm
    {
        /// <summary>
        /// Assigns the colours of a chosen template, in template order, to style rows whose `Color`
        /// is blank. Example: a template with 5 colours and 2 blank rows adds 3 rows, then hands
        /// out the 5 colours across the blank rows. Cancelling the dialog returns before anything
        /// changes, including the refresh at the end.
        /// </summary>
        private void btnColorTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                ColorTemplateViewModel template = null;

                using (SelectColorTemplatePrompt form = new SelectColorTemplatePrompt(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        template = form.SelectedColorTemplate;
                    }
                    else
                    {
                        return; //user Cancelled
                    }
                }


                if (template != null)
                {
                    var colors = template.ColorTemplateItems;


                    // `matchCount` is the number of rows that can already take a colour. If it
                    // exceeds the colour count, `itemCount` goes negative and no rows are added.
                    var matchCount = _vm.Styles.Where(i => string.IsNullOrWhiteSpace(i.Color)).Count();
                    var itemCount = colors.Count() - matchCount;


                    for (int i = 0; i < itemCount; i++)
                    {
                        //find color list and insert a row
                        _vm.Styles.Add(GenerateNewItemFromUI());
                    }

                    int counter = 0;
                    // Blank rows are queried again after the additions, so any newly added row
                    // whose `Color` is blank is included in the count.
                    var matching = _vm.Styles.Where(i => string.IsNullOrWhiteSpace(i.Color)).ToList();
                    foreach (var item in matching)
                    {
                        // Stops once every template colour has been handed out; blank rows beyond
                        // that point keep a blank colour.
                        if (counter >= colors.Count)
                        {
                            return;
                        }

                        // Only the colour item's `Description` is copied onto the row.
                        item.Color = colors[counter].Description;
                        counter++;

                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            gvStyles.RefreshData();
            pivotStyles.RefreshData();

        }

        /// <summary>
        /// Appends one style row built from the current header fields, then refreshes both the grid
        /// and the pivot so they show it.
        /// </summary>
        private void btnAddStyle_Click(object sender, EventArgs e)
        {
            var newStyle = GenerateNewItemFromUI();

            if (newStyle != null)
            {
                _vm.Styles.Add(newStyle);

                gvStyles.RefreshData();
                pivotStyles.RefreshData();

            }


        }


        /// <summary>
        /// Copies the description, UDF and price inputs into a new row and gives it an unused
        /// `SkuExtended` based on `_vm.Sku`. If any step throws, the exception is logged and the
        /// row is still returned with whatever was filled before the failure.
        /// </summary>
        private StyleMatrixItemViewModel GenerateNewItemFromUI()
        {
            var newStyle = new StyleMatrixItemViewModel();

            try
            {
                newStyle.Description = txtDesc.Text;
                newStyle.Description2 = txtDesc2.Text;
                newStyle.Description3 = txtDesc3.Text;
                newStyle.Description4 = txtDesc4.Text;
                newStyle.UDF1 = txtUDF1.Text;
                newStyle.UDF2 = txtUDF2.Text;
                newStyle.UDF3 = txtUDF3.Text;
                newStyle.UDF4 = txtUDF4.Text;
                newStyle.UDF5 = txtUDF5.Text;
                newStyle.UDF6 = txtUDF6.Text;
                newStyle.UDF7 = txtUDF7.Text;
                newStyle.UDF8 = txtUDF8.Text;


                newStyle.CatalogPrice = txtBasePrice.Value;
                newStyle.LastCost = txtBaseCost.Value;
                newStyle.MSRP = spinMSRP.Value;
                newStyle.MinAdvertisedPrice = spinMinAdvPrice.Value;

                // Suffix is the current style count plus the OrigStyle count plus one. For
                // example, with 3 rows in Styles and 2 in OrigStyle, SKU "1000" gives "1000-6".
                // If that suffix is already used by a row in Styles or OrigStyle, the next free
                // number is used.
                var suffix = _vm.Styles.Count() + OrigStyle.Count() + 1;
                // The suffix only grows, so the loop ends at the first suffix not taken by any row
                // in either collection.
                while (_vm.Styles.Concat(OrigStyle).Any(s => s.SkuExtended == $"{_vm.Sku}-{suffix}"))
                    suffix++;
                newStyle.SkuExtended = $"{_vm.Sku}-{suffix}";

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return newStyle;
        }


        /// <summary>
        /// Deletes the focused row of the styles grid. The data-source row index from the grid is
        /// used directly as an index into `_vm.Styles`. A value of -1 means no data row has focus,
        /// and nothing is removed.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int focusedIndex = gvStyles.GetFocusedDataSourceRowIndex();

                if (focusedIndex > -1)
                {
                    StyleMatrixItemViewModel item = _vm.Styles[focusedIndex];
                    if (item != null)
                    {
                        _vm.Styles.Remove(item);
                        gvStyles.RefreshData();
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// For each source record behind the edited pivot cell, writes `newValue` into the edited
        /// field unless that record's combination is already `Selected`. `ListSourceRowIndex` is
        /// treated as an index into `NestedSize1Size2ColorCombinations`.
        /// </summary>
        private void ChangeCellValueIsCreate(EditValueChangedEventArgs e, byte newValue)
        {
            try
            {
                PivotDrillDownDataSource drillDown = e.CreateDrillDownDataSource();
                for (int i = 0; i < drillDown.RowCount; i++)
                {
                    int listRowIndex = drillDown[i].ListSourceRowIndex;
                    if (!_vm.NestedSize1Size2ColorCombinations[listRowIndex].Selected)
                        drillDown[i][e.DataField] = newValue;
                }


                pivotStyles.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Columns whose `FieldName` starts with "Sku" are ordered with `NaturalSort.NatCompare` on
        /// their string forms, and null values are passed as null. All other columns keep the
        /// grid's default sort because `Handled` stays false.
        /// </summary>
        private void gvStyles_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column?.FieldName?.StartsWith("Sku") == true)
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }
        private void stackPanel2_Paint(object sender, PaintEventArgs e)
        {



        }

        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for the next SKU, stores an empty string when the lookup returns null, and shows
        /// the value in both SKU controls.
        /// </summary>
        private void btnGenerateSKU_Click(object sender, EventArgs e)
        {
            _vm.Sku = GetNexSKUSequence(false) ?? "";
            txtSku.Text = _vm.Sku;
            lblSku2.Text = _vm.Sku;
        }



        /// <summary>
        /// Delegates to `EntityTools.GetNextAvailableSkuWithRetry` using the global persistence
        /// manager, company code, query strategy and logging service.
        /// </summary>
        public string GetNexSKUSequence(bool increment = false)
        {
            return EntityTools.GetNextAvailableSkuWithRetry(
                GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), false, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }





        /// <summary>
        /// Dispatches a pivot cell edit by which data field it belongs to. The create-combination
        /// value goes through `Convert.ToByte`, so a checked `true` becomes 1 and a null becomes 0.
        /// Size and colour edits pass the field's control `Name`, which the text handler switches
        /// on. The pivot is refreshed even when the field matches none of these branches.
        /// </summary>
        private void pivotStyles_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

            if (e.DataField == fieldCreateCombination)
            {
                ChangeCellValue(e, Convert.ToByte(e.Editor.EditValue));
            }
            else if (e.DataField == fieldSize1 || e.DataField == fieldSize2 || e.DataField == fieldColor)
            {
                ChangeCellValueText(e, e.Editor.EditValue?.ToString(), e.DataField.Name);
            }
            else if (e.DataField == fieldPrice)
            {
                ChangeDecimalValue(sender, e);
            }

            pivotStyles.RefreshData();
        }


        /// <summary>
        /// Applies one price to every source record aggregated in the edited cell. For example, a
        /// cell covering 3 combinations sets all 3 prices to the typed value. A null or non-numeric
        /// value leaves the data unchanged.
        /// </summary>
        private void ChangeDecimalValue(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                if (!(sender is PivotGridControl pivot)) return;
                if (e.Editor.EditValue == null) return;

                decimal newValue;
                if (!decimal.TryParse(e.Editor.EditValue.ToString(), out newValue)) return;

                // The drill-down for the cell's column and row index contains every list-source
                // record that feeds the cell.
                var pivotDataSource = pivot.CreateDrillDownDataSource(e.ColumnIndex, e.RowIndex);
                for (int i = 0; i < pivotDataSource.RowCount; i++)
                {
                    int? listRowIndex = pivotDataSource[i]?.ListSourceRowIndex;
                    // An invalid index exits the whole method, so records already handled keep the
                    // new price and the refresh below is skipped.
                    if (listRowIndex == null || listRowIndex < 0) return;

                    var size1Size2ColorCombo = _vm.NestedSize1Size2ColorCombinations[listRowIndex.Value];
                    size1Size2ColorCombo.Price = newValue;
                }


                pivotStyles.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Writes a text edit into the combination behind the edited cell. Only the first
        /// drill-down record is used, so if the cell aggregates several combinations, only one is
        /// changed. The method expects at least one drill-down record, and exceptions are not
        /// caught here.
        /// </summary>
        private void ChangeCellValueText(EditValueChangedEventArgs e, string value, string field)
        {


            var drillDown = e.CreateDrillDownDataSource();
            int? listRowIndex = drillDown[0]?.ListSourceRowIndex;
            if (listRowIndex == null || listRowIndex < 0) return;

            // The index is into the pivot's source, NestedSize1Size2ColorCombinations.
            var row = _vm.NestedSize1Size2ColorCombinations[(int)listRowIndex];

            // Cases match control names: `nameof(fieldSize1)` yields "fieldSize1". In each case, a
            // blank or whitespace-only value is stored as an empty string.
            switch (field)
            {
                case "fieldSkuExt":
                    row.SkuExt = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                    break;
                case nameof(fieldSize1):
                    row.Size1 = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                    break;
                case nameof(fieldSize2):
                    row.Size2 = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                    break;
                case nameof(fieldColor):
                    row.Color = string.IsNullOrWhiteSpace(value) ? string.Empty : value;
                    break;
                default:
                    break;
            }

        }



        private void pivotStyles_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            var datafield = e.DataField.FieldName;
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {



            }


        }

        private void groupSizeColorCombo_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Appends every item of the chosen size template to `Size1List`. Items are not checked for
        /// duplicates, so choosing the same template twice adds its sizes twice. Cancelling returns
        /// without any change.
        /// </summary>
        private void btnTemplate1_Click(object sender, EventArgs e)
        {
            try
            {

                //GetTemplate
                SizeTemplateViewModel template = new SizeTemplateViewModel();
                using (SelectSizeTemplatePrompt form = new SelectSizeTemplatePrompt(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        template = form.SelectedSizeTemplate;
                    }
                    else
                    {
                        return; //user Cancelled
                    }
                }

                if (template != null)
                {
                    foreach (var i in template.SizeTemplateItems)
                    {
                        _vm.Size1List.Add(i);
                    }
                    gvSize1List.RefreshData();
                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Same flow as the first size-template button, but fills `Size2List` and refreshes its
        /// grid.
        /// </summary>
        private void btnTemplate2_Click(object sender, EventArgs e)
        {
            try
            {

                //GetTemplate
                SizeTemplateViewModel template = null;
                using (SelectSizeTemplatePrompt form = new SelectSizeTemplatePrompt(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        template = form.SelectedSizeTemplate;
                    }
                    else
                    {
                        return; //user Cancelled
                    }
                }

                if (template != null)
                {
                    foreach (var i in template.SizeTemplateItems)
                    {
                        _vm.Size2List.Add(i);
                    }
                    gvSize2List.RefreshData();
                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Appends the chosen colour template's items to `AddedColors`. This differs from the
        /// styles colour button, which fills blank `Color` values on style rows. Cancelling skips
        /// the additions, but the styles grid and pivot are still refreshed at the end.
        /// </summary>
        private void btnColorTemplates_Click(object sender, EventArgs e)
        {

            try
            {
                //GetTemplate
                ColorTemplateViewModel template = new ColorTemplateViewModel();
                using (SelectColorTemplatePrompt form = new SelectColorTemplatePrompt(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        
                        template = form.SelectedColorTemplate;

                        //add template to Addded colors

                        if (template != null)
                        {
                            foreach (var i in template.ColorTemplateItems)
                            {
                                _vm.AddedColors.Add(i);
                            }
                            gvAddedColors.RefreshData();
                        }




                    }


                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            gvStyles.RefreshData();
            pivotStyles.RefreshData();
        }

        /// <summary>
        /// Removes the focused entry from `Size1List`, using the grid's data-source row index as
        /// the list index. A value of -1 means no data row has focus.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int focusedIndex = gvSize1List.GetFocusedDataSourceRowIndex();

                if (focusedIndex > -1)
                {
                    SizeTemplateItemViewModel item = _vm.Size1List[focusedIndex];
                    if (item != null)
                    {
                        _vm.Size1List.Remove(item);
                        gvSize1List.RefreshData();
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Same removal pattern for `Size2List` through its grid.
        /// </summary>
        private void repositoryItemButtonEdit3_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int focusedIndex = gvSize2List.GetFocusedDataSourceRowIndex();

                if (focusedIndex > -1)
                {
                    SizeTemplateItemViewModel item = _vm.Size2List[focusedIndex];
                    if (item != null)
                    {
                        _vm.Size2List.Remove(item);
                        gvSize2List.RefreshData();
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Same removal pattern for `AddedColors` through its grid.
        /// </summary>
        private void repositoryItemButtonEdit4_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                int focusedIndex = gvAddedColors.GetFocusedDataSourceRowIndex();

                if (focusedIndex > -1)
                {
                    ColorTemplateItemViewModel item = _vm.AddedColors[focusedIndex];
                    if (item != null)
                    {
                        _vm.AddedColors.Remove(item);
                        gvAddedColors.RefreshData();
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Commits the in-place check editor's value to the pivot as soon as it changes, instead of
        /// waiting for the editor to close.
        /// </summary>
        private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
        {
            pivotStyles.PostEditor();
        }

        private void pivotGridControl1_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

        }


        /// <summary>
        /// Writes `newValue` into the edited field for every source record behind the cell, with no
        /// `Selected` filter. The caller refreshes the pivot after this returns.
        /// </summary>
        private void ChangeCellValue(EditValueChangedEventArgs e, byte newValue)
        {

            PivotDrillDownDataSource drillDown = e.CreateDrillDownDataSource();
            for (int i = 0; i < drillDown.RowCount; i++)
            {
                drillDown[i][e.DataField] = newValue;
            }


        }

    }


}
