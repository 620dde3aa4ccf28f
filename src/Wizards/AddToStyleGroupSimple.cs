/*
 * Provides a wizard for adding size/size/color variants to a style SKU, then reviewing and saving
 * them as products. The constructor starts a background worker that fills the view model's option,
 * color and vendor lists; only on completion are they bound to the binding sources and the pivot
 * grid, which shows Size1/Size2 as rows, Color as columns and a Selected checkbox per cell. The
 * Add buttons grow the view model's OptionsList with cross-products of existing values. Next moves
 * from Start to Review by generating products, then saves them and closes with OK; Back steps back
 * through the header-less tab pages.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Wizards
{
    public partial class AddToStyleGroupSimple : XtraForm
    {
        /// <summary>
        /// _vm owns every list the form binds to and is shared by the worker and the UI handlers;
        /// _sku is reused for loading, review generation and the post-save product lookup.
        /// </summary>
        AddToStyleGroupSimpleViewModel _vm;
        string _sku;

        /// <summary>
        /// Filled by SaveNewProducts on the Review step and left null until then; read by callers
        /// after the dialog returns OK.
        /// </summary>
        public List<Product> Results { get; set; }

        public AddToStyleGroupSimple(string sku, string vendorName)
        {
            InitializeComponent();

            _vm = new AddToStyleGroupSimpleViewModel(sku, vendorName);
            _sku = sku;
            lblStyle.Text = "Style: " + sku;

            // The load starts at once, so the grids and vendor lookup stay empty until
            // bgwLoadStyle_RunWorkerCompleted binds the filled lists.
            bgwLoadStyle.RunWorkerAsync();
        }

        private void bgwLoadStyle_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs off the UI thread, so it only fills view model lists; every control binding
            // waits for RunWorkerCompleted.
            _vm.SetOptionsList(_sku);
            _vm.SetColorOptions();
            _vm.SetVendors();
        }

        private void bgwLoadStyle_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form can be closed while the worker runs; binding to disposed controls is
            // skipped.
            if (IsDisposed) return;

            bsStyles.DataSource = _vm.OptionsList;
            bsColorOptions.DataSource = _vm.ColorOptions;
            bsVendors.DataSource = _vm.Vendors;
            pivotGridControl1.RefreshData();
            // Lookup values are vendor Ids, set by the Designer's ValueMember; a null
            // SelectedVendor leaves the lookup blank.
            lookupVendor.EditValue = _vm.SelectedVendor?.Id;
        }

        /// <summary>
        /// Summarises the custom Selected field per pivot cell: the cell shows true if any
        /// underlying row is selected. For example, a Size1 M / Color Red cell over rows false and
        /// true shows true.
        /// </summary>
        private void pivotGridControl1_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            var fieldName = e.DataField.FieldName;
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField == fieldSelected)
                {
                    var onColor = false;
                    var ds = e.CreateDrillDownDataSource();
                    for(var i = 0; i < ds.Count; i++)
                    {
                        try
                        {
                            var dr = ds[i] as PivotDrillDownDataRow;
                            var val = dr[fieldName];
                            // A null value converts to false; a value that cannot convert throws
                            // and is skipped by the empty catch, so it never marks the cell.
                            var selected = Convert.ToBoolean(val);
                            if (selected)
                                onColor = true;
                        }
                        catch { }
                    }

                    e.CustomValue = onColor;
                }
            }
        }

        private void pivotGridControl1_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.DataField == fieldSelected)
            {
                // The checkbox value is passed as text and parsed back with bool.Parse; a null
                // editor value makes the parse throw, which is logged.
                ChangeCellValueSelected(e, e.Editor.EditValue?.ToString());
            }
        }

        /// <summary>
        /// Writes the checked value to every underlying row of the edited cell through the
        /// drill-down source. ListSourceRowIndex is an index into OptionsList because bsStyles is
        /// bound to that list. Any failure is logged, and rows already set before it keep their new
        /// value.
        /// </summary>
        void ChangeCellValueSelected(EditValueChangedEventArgs e, string newValue)
        {
            try
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                for (int i = 0; i < ds.RowCount; i++)
                {
                    var index = ds[i].ListSourceRowIndex;
                    var currItem = _vm.OptionsList[index];
                    ds.SetValue(i, e.DataField, bool.Parse(newValue));
                    var selected = currItem.Selected;

                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Wired to the Add button beside Color, it adds the typed color for every existing Size1
        /// and Size2 pair. With Size1 {S, M} and Size2 {Short, Long}, adding Red creates four
        /// unselected rows with zero price. Distinct keeps null or empty sizes as values of their
        /// own, so those pairs get the color too.
        /// </summary>
        private void btnAddCombination_Click(object sender, EventArgs e)
        {
            var color = txtColor.Text;
            var sz1Opts = _vm.OptionsList?.Select(i => i.Size1).Distinct().ToList();
            var sz2Opts = _vm.OptionsList?.Select(i => i.Size2).Distinct().ToList();
            foreach(var sz1 in sz1Opts) { 
                if (sz2Opts?.Any() == false)
                {
                    var opt = new StyleSize1Size2Color(sz1, string.Empty, color, string.Empty, 0.00M, 0, false);
                    _vm.OptionsList.Add(opt);
                }
                else
                {
                    foreach (var sz2 in sz2Opts)
                    {
                        var opt = new StyleSize1Size2Color(sz1, sz2, color, string.Empty, 0.00M, 0, false);
                        _vm.OptionsList.Add(opt);
                    }
                }
            }

            pivotGridControl1.RefreshData();
        }

        private void btnAddSize1_Click(object sender, EventArgs e)
        {
            // Comparison is exact and case-sensitive, with a null Size1 treated as empty; an empty
            // text box is refused when any row has no Size1.
            var existing = _vm.OptionsList.FirstOrDefault(i => (i.Size1 ?? string.Empty).Equals(txtSize1.Text));
            if (existing != null)
            {
                XtraMessageBox.Show("Size1 Already Exists");
                return;
            }

            var sz1 = txtSize1.Text;
            var size2List = _vm.OptionsList.Select(i => i.Size2).Distinct().ToList();
            var colorList = _vm.OptionsList.Select(i => i.Color).Distinct().ToList();
            var opts = new List<StyleSize1Size2Color>();
            // Crosses the new size with existing Size2 and Color values. With Size2 {A} and colors
            // {Red, Blue}, two rows are added; with an empty OptionsList both lists are empty, so
            // one row with only the new size is added.
            if(size2List?.Any() == false)
            {
                if(colorList?.Any() == false)
                {
                    var opt = new StyleSize1Size2Color(sz1, string.Empty, string.Empty, string.Empty, 0.00M, 0, false);
                    _vm.OptionsList.Add(opt);
                }
                else
                    foreach (var color in colorList)
                    {
                        var opt = new StyleSize1Size2Color(sz1, string.Empty, color, string.Empty, 0.00M, 0, false);
                        _vm.OptionsList.Add(opt);
                    }
            }   
            else
                foreach (var sz2 in size2List)
                {
                    if (colorList?.Any() == false)
                    {
                        var opt = new StyleSize1Size2Color(sz1, sz2, string.Empty, string.Empty, 0.00M, 0, false);
                        _vm.OptionsList.Add(opt);
                    }
                    else
                        foreach (var color in colorList)
                        {
                            var opt = new StyleSize1Size2Color(sz1, sz2, color, string.Empty, 0.00M, 0, false);
                            _vm.OptionsList.Add(opt);
                        }
                }

            pivotGridControl1.RefreshData();
            // Clears the box so the same size is not resubmitted by a second click.
            txtSize1.EditValue = string.Empty;
        }

        /// <summary>
        /// Mirrors btnAddSize1_Click for Size2, crossed with existing Size1 and Color values; when
        /// OptionsList is empty, size1List is empty and nothing is added.
        /// </summary>
        private void btnAddSize2_Click(object sender, EventArgs e)
        {
            var existing = _vm.OptionsList.FirstOrDefault(i => (i.Size2 ?? string.Empty).Equals(txtSize2.Text));
            if (existing != null)
            {
                XtraMessageBox.Show("Size2 Already Exists");
                return;
            }

            var sz2 = txtSize2.Text;
            var size1List = _vm.OptionsList.Select(i => i.Size1).Distinct().ToList();
            var colorList = _vm.OptionsList.Select(i => i.Color).Distinct().ToList();
            var opts = new List<StyleSize1Size2Color>();
            foreach (var sz1 in size1List)
            {
                if (colorList?.Any() == false)
                {
                    var opt = new StyleSize1Size2Color(sz1, sz2, string.Empty, string.Empty, 0.00M, 0, false);
                    _vm.OptionsList.Add(opt);
                }
                else
                    foreach (var color in colorList)
                    {
                        var opt = new StyleSize1Size2Color(sz1, sz2, color, string.Empty, 0.00M, 0, false);
                        _vm.OptionsList.Add(opt);
                    }
            }

            pivotGridControl1.RefreshData();
            txtSize2.EditValue = string.Empty;
        }

        private void pivotGridControl1_ShowingEditor(object sender, CancelPivotCellEditEventArgs e)
        {
            
        }

        /// <summary>
        /// Start step: a vendor is required, then the review products are generated from the
        /// options and bound. Review step: after a non-null save, all products with this SKU are
        /// re-read and any not yet flagged as style items are flagged and saved together. Setting
        /// DialogResult closes the modal form.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if(xtraTabControl1.SelectedTabPage == tabPageStart)
            {
                if(_vm.SelectedVendor == null)
                {
                    XtraMessageBox.Show("Please Select A Vendor to proceed");
                    return;
                }

                btnBack.Enabled = true;
                _vm.GenerateReviewList(_sku);
                bsReviewData.DataSource = _vm.NewProducts;
                gvReview.RefreshData();
                xtraTabControl1.SelectedTabPage = tabPageReview;
            }
            else if(xtraTabControl1.SelectedTabPage == tabPageReview)
            {
                Results = _vm.SaveNewProducts();
                if (Results != null)
                {
                    var style = EntityTools.GetProductsBySku(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), 
                        GlobalPM.Instance.CompanyCode, _sku, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    var nonStyleItems = style.Where(i => !i.IsStyleItem).ToList();
                    // The extra save runs only when at least one product needs the flag.
                    if(nonStyleItems?.Count() > 0)
                    {
                        for(var i = 0; i < nonStyleItems.Count(); i++)
                        {
                            nonStyleItems[i].IsStyleItem = true;
                        }

                        GlobalPM.Instance.SaveChanges();
                    }

                    XtraMessageBox.Show($"Saved {Results.Count()} Products");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // On a null result the wizard stays on the Review page so the user can try
                    // again.
                    XtraMessageBox.Show("No Results Returned");
                }
            }
        }

        private void lookupVendor_CloseUp(object sender, CloseUpEventArgs e)
        {
            // A cleared or non-numeric value fails the parse, so SelectedVendor keeps its previous
            // value.
            if(long.TryParse(e.Value?.ToString(), out var id))
            {
                _vm.SelectedVendor = _vm.Vendors.FirstOrDefault(i => i.Id.Equals(id));
            }
        }

        /// <summary>
        /// Back is disabled on returning to Start, the first page; from Complete it goes to Review.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if(xtraTabControl1.SelectedTabPage == tabPageReview)
            {
                xtraTabControl1.SelectedTabPage = tabPageStart;
                btnBack.Enabled = false;
            }
            else if (xtraTabControl1.SelectedTabPage == tabPageComplete)
            {
                xtraTabControl1.SelectedTabPage = tabPageReview;
            }
        }

        private void pivotGridControl1_ShownEditor(object sender, PivotCellEditEventArgs e)
        {

        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each Start of the timer produce a single rebind of OptionsList,
            // about 500 ms later.
            refreshTimer.Stop();
            bsStyles.DataSource = _vm.OptionsList;
            pivotGridControl1.DataSource = bsStyles;
            pivotGridControl1.RefreshData();
        }

        private void repoSkuExt_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Rejects a SkuExtended edit when the trimmed value already exists in the database view or
        /// in any product generated for this review.
        /// </summary>
        private void gvReview_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Only validate the SKUExtended column
                if (gvReview.FocusedColumn.FieldName != "SkuExtended")
                    return;

                // GetFocusedDataSourceRowIndex returns the data source index rather than the
                // visual row handle, so it indexes NewProducts correctly even when the grid is
                // sorted or filtered.
                int rowHandle = gvReview.GetFocusedDataSourceRowIndex();
                if (rowHandle < 0)
                    return;

                var rowProduct = _vm.NewProducts[rowHandle];

                string newSku = Convert.ToString(e.Value)?.Trim();
                // Blank values skip both lookups and are accepted.
                if (string.IsNullOrWhiteSpace(newSku))
                    return; // no value, skip check

                var pm = GlobalPM.Instance.PersistenceManager;

                // Perform validation lookups
                var q = new RdbQuery(typeof(viewProductSkuExtendedList));
                q.AddClause(viewProductSkuExtendedListDataRow.SkuExtendedEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, newSku);

                var existing = EntityServices.Utilities.PmUtilities.GetEntities<viewProductSkuExtendedList>(pm, q,
                    GlobalPM.Instance.GetQueryStrategy());

                var loadedRows = _vm.NewProducts.Where(i => i.SkuExtended == newSku).Count();

                // ESC cancels the edit in the grid, as the error text tells the user.
                if (existing.Count > 0 || loadedRows > 0)
                {
                    e.Valid = false;
                    e.ErrorText = "This SKUExtended already exists. (Press ESC to cancel)";                    
                }
            }
            catch (Exception ex)
            {
                // Any failure during the lookups blocks the edit and shows the exception message.
                e.Valid = false;
                e.ErrorText = ex.Message ?? "";
            }
        }
    }
}
