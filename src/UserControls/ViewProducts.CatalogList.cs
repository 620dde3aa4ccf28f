/*
 * Product catalog screen: a BackgroundWorker fetches the company's catalog rows, wraps each in a
 * ProductViewModel, and the UI thread swaps that list in as the grid's data source. A fetch starts
 * on load, on each timer tick, on the refresh button and after the dialogs that can change
 * products, and a fetch already running makes new requests no-ops. Price edit mode stops the
 * timer, snapshots every row's costs and opens three columns for typing; Save picks the changed
 * rows and Cancel restores them. Column order and widths go to a per-user file on every change and
 * are read back on load.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.Reports.Forms;
using HeadOffice2_5.Wizards;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ViewProducts : DevExpress.XtraEditors.XtraUserControl
    {
        public event ProductSelected ProductSelected;
        /// <summary>
        /// The empty delegate lets handlers raise this event when nothing is subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// Stores the gvProducts layout under the view's own name through LayoutsManager, apart
        /// from the column file that SaveGridLayout writes.
        /// </summary>
        public void SaveEmployeeLayout()
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProducts, gvProducts.Name,
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        // Stops the refresh timer and the paged product fetch before the screen goes.
        public void KillProcesses()
        {
            syncInterval.Stop();
            if (bgwPagedProductGet.IsBusy) bgwPagedProductGet.CancelAsync();
        }

        /// <summary>
        /// The list the grid is bound to; each fetch replaces it rather than refilling it, and
        /// FocusedProduct and the tooltip index into it by data-source row index, so it must stay
        /// the same list as gcProductList.DataSource.
        /// </summary>
        private List<ProductViewModel> _productVMs = new List<ProductViewModel>();
        /// <summary>
        /// Rows chosen by Save for the price-save worker; rebuilt on every Save.
        /// </summary>
        private List<ProductViewModel> _priceEditVMs = new List<ProductViewModel>();
        // Average cost and MSRP of each row when price editing began, so that Save picks the rows whose costs changed
        // and Cancel puts them back.
        private Dictionary<ProductViewModel, (decimal AverageCost, decimal MSRP)> _costsAtEdit = new Dictionary<ProductViewModel, (decimal AverageCost, decimal MSRP)>();
        private List<ProductViewModel> _inactiveEditVMs = new List<ProductViewModel>();
        private List<ProductViewModel> _vendorCostEdits = new List<ProductViewModel>();
        private string _priceEditResultMessage = string.Empty;
        private string _inactiveEditResultMessage = string.Empty;
        /// <summary>
        /// Stays false until Load has applied the saved column layout, so column events raised
        /// while that layout is applied don't write a half-restored layout back to the file.
        /// </summary>
        private bool _initializationComplete;
        /// <summary>
        /// Read by the fetch on the worker thread; when false the query leaves out inactive
        /// products.
        /// </summary>
        private bool _includeInactive;
        /// <summary>
        /// Decides whether the company quantity column is shown after each fetch.
        /// </summary>
        private bool _includeQty;
        private bool _editInactive;

        public ViewProducts()
        {
            InitializeComponent();
            // Each bulk-edit panel is shown only to employees holding its permission; the designer hides them.
            stackPriceEdits.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_EDIT_CATALOG_PRICE_IN_LIST");
            pnlSetInactive.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MASS_EDIT_INACTIVE_STATUS");
            stackPanelVendorCost.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            // The three edit buttons take btnPrintGrid's width so they line up with the toolbar
            // buttons.
            btnEditPrices.Width = btnEditVendorCost.Width = btnMarkInactive.Width = btnPrintGrid.Width;
        }

        private void ViewProduct_Load(object sender, EventArgs e)
        {
            // Fields and check boxes start from the saved user settings, so the first fetch
            // already honours the saved inactive and quantity choices.
            _includeInactive = chkIncludeInactive.Checked = Properties.Settings.Default.ProductList_IncludeInactive;
            _includeQty = chkIncludeCompanyQty.Checked = Properties.Settings.Default.ProductList_IncludeCompanyQty;
            chkRefreshAutomatically.Checked = Properties.Settings.Default.ProductList_AutoRefresh;
            spinSyncIntervalMinutes.EditValue = Properties.Settings.Default.ProductList_AutoRefresh_Interval_Min;
            // Whole minutes from the setting, at least one: a setting of 0 gives 60,000 ms, 5
            // gives 300,000 ms.
            syncInterval.Interval = Math.Max(1, Properties.Settings.Default.ProductList_AutoRefresh_Interval_Min) * 60 * 1000;
            // The grid shows the empty list until the first fetch completes.
            gcProductList.DataSource = _productVMs;
            if (System.IO.File.Exists(LayoutFile))
            {
                // Each line holds field name, visible index and width separated by tabs, for
                // example "Sku", "0", "87" puts Sku first at width 87; lines without exactly three
                // parts and names with no matching column are skipped, and a non-numeric index or
                // width makes int.Parse throw.
                foreach (var parts in System.IO.File.ReadAllLines(LayoutFile).Select(l => l.Split('\t')).Where(p => p.Length == 3))
                {
                    var column = gvProducts.Columns[parts[0]];
                    if (column == null) continue;
                    column.VisibleIndex = int.Parse(parts[1]);
                    column.Width = int.Parse(parts[2]);
                }
            }
            // Set only after the layout is applied so SaveGridLayout starts reacting from here on.
            _initializationComplete = true;
            progressPanel1.Show();
            DoTick();
        }

        private void DoTick()
        {
            // A request while a fetch is running is dropped rather than queued, because
            // RunWorkerAsync on a busy worker throws.
            if (!bgwPagedProductGet.IsBusy) bgwPagedProductGet.RunWorkerAsync();
        }

        private void syncInterval_Tick(object sender, EventArgs e) => DoTick();

        private void bgwPagedProductGet_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls: it filters by company code
            // always, adds the inactive filter only when inactive products are excluded, and hands
            // the new list to the completion handler through e.Result.
            RdbQuery query = new RdbQuery(typeof(viewProductCatalog));
            query.AddClause(viewProductCatalogDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            if (!_includeInactive) query.AddClause(viewProductCatalogDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            e.Result = GlobalPM.Instance.GetEntities<viewProductCatalog>(query, GlobalPM.Instance.GetQueryStrategy())
                .Select(p => new ProductViewModel(p)).ToList();
        }

        private void bgwPagedProductGet_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hidden on both success and failure.
            progressPanel1.Hide();
            if (e.Error != null)
            {
                // On error the failure is logged and the grid keeps the previous list.
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo, false);
                return;
            }
            // Replacing and rebinding here, on the UI thread, is the only place a fetch result
            // reaches the grid.
            _productVMs = (List<ProductViewModel>)e.Result;
            gcProductList.DataSource = _productVMs;
            colCompanyQty.Visible = _includeQty;
            gvProducts.RefreshData();
        }

        private void btnCatalogRefresh_Click(object sender, EventArgs e)
        {
            progressPanel1.Show();
            DoTick();
        }

        private ProductViewModel FocusedProduct()
        {
            // Maps the focused row to its data-source index; a negative index (no data row
            // focused) or one past the current list gives null.
            int index = gvProducts.GetFocusedDataSourceRowIndex();
            return index > -1 && index < _productVMs.Count ? _productVMs[index] : null;
        }

        private void ShowModal(Form form)
        {
            // ShowDialog blocks until the form closes, then using disposes it, so callers can
            // refetch right after this returns.
            using (form) form.ShowDialog(this);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            ShowModal(new CreateProductWizard(null));
            // Refetches so a product made in the wizard shows up.
            DoTick();
        }

        private void btnEditSelected_Click(object sender, EventArgs e)
        {
            var pvm = FocusedProduct();
            if (pvm == null) return;
            // Loads the full Product entity by id; if none is found nothing opens.
            RdbQuery query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.EQ, pvm.ProductId);
            var product = GlobalPM.Instance.GetEntity<Product>(query);
            if (product.IsNullEntity) return;
            // The edit form opens read-only for employees without EDIT_PRODUCT.
            ShowModal(new ProductEdit(product, !GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT")));
            DoTick();
        }

        private void btnViewVendorsForSelected_Click(object sender, EventArgs e)
        {
            var pvm = FocusedProduct();
            if (pvm != null) ShowModal(new ViewProductVendors(pvm.SkuExtended));
        }

        private void btnManageSizeColorTemplates_Click(object sender, EventArgs e)
        {
            // The template form is built here: each control fills its own tab page, and disposing
            // the form after the dialog also disposes these child controls.
            var form = new XtraForm { Text = "Size and Color Templates", Width = 900, Height = 600, StartPosition = FormStartPosition.CenterParent };
            var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            foreach (var (title, control) in new (string, Control)[] { ("Sizes", new SizeTemplates()), ("Colors", new ColorTemplates()) })
            {
                var page = new DevExpress.XtraTab.XtraTabPage { Text = title };
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                tabs.TabPages.Add(page);
            }
            form.Controls.Add(tabs);
            ShowModal(form);
        }

        private void btnViewStyleMatrix_Click(object sender, EventArgs e)
        {
            var pvm = FocusedProduct();
            if (pvm != null) ShowModal(new StyleMatrix(pvm.Sku));
        }

        private void btnAddToProductStyle_Click(object sender, EventArgs e)
        {
            var pvm = FocusedProduct();
            if (pvm == null) return;
            ShowModal(new AddToStyleGroupSimple(pvm.Sku, pvm.PrimaryVendor));
            DoTick();
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            // Both label buttons open the same CustomLabelList; they differ only in the check made
            // first, a focused product here and at least one grid row below.
            if (FocusedProduct() != null) ShowModal(new CustomLabelList());
        }

        private void btnPrintLabelVisible_Click(object sender, EventArgs e)
        {
            if (gvProducts.RowCount > 0) ShowModal(new CustomLabelList());
        }

        private void btnOnHandQuantities_Click(object sender, EventArgs e)
        {
            // With no focused product, 0 is passed as the product id.
            ShowModal(new OnHandQuantitiesFilterable(FocusedProduct()?.ProductId ?? 0));
        }

        private void btnEditPrices_Click(object sender, EventArgs e)
        {
            // The timer is stopped so a refresh can't replace _productVMs in the middle of
            // editing; the snapshot is keyed by each view model object, so it only matches rows of
            // the list present now.
            syncInterval.Stop();
            _costsAtEdit = _productVMs.ToDictionary(p => p, p => (p.AverageCost, p.MSRP));
            // Only these three columns become editable, marked green until Cancel puts them back.
            foreach (var column in new[] { colCatalogPrice, colAverageCost, colMSRP })
            {
                column.OptionsColumn.AllowEdit = true;
                column.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            }
            btnEditPrices.Hide();
            btnSaveEdits.Show();
            btnCancelEdits.Show();
        }

        private void btnSaveEdits_Click(object sender, EventArgs e)
        {
            // Pushes the value still in an open cell editor into the view model before changed
            // rows are picked; without it the last typed cell would be missed.
            gvProducts.PostEditor();
            gvProducts.UpdateCurrentRow();
            // A second click while a save is running does nothing.
            if (bgwSavePriceEdits.IsBusy) return;
            // A row is picked if its price differs from Orig_CatalogPrice, if it is
            // variable-priced and VariableMinPrice differs from the price, or if its costs moved
            // since edit began; for example price 10 both ways but AverageCost 4 → 4.5 is still
            // picked through the snapshot.
            _priceEditVMs = _productVMs.Where(p => p.Orig_CatalogPrice != p.CalculatedPrice || p.IsVariablePrice && p.VariableMinPrice != p.CalculatedPrice
                || _costsAtEdit.TryGetValue(p, out var costs) && costs != (p.AverageCost, p.MSRP)).ToList();
            progressPanelSaveEdits.Show();
            bgwSavePriceEdits.RunWorkerAsync();
        }

        private void btnCancelEdits_Click(object sender, EventArgs e)
        {
            // Only rows whose price was changed are set back to Orig_CatalogPrice.
            foreach (var pvm in _productVMs.Where(p => p.Orig_CatalogPrice != p.CalculatedPrice))
            {
                pvm.CalculatedPrice = pvm.Orig_CatalogPrice;
            }
            // Average cost and MSRP come back from the snapshot taken when editing began, for
            // every row in it.
            foreach (var edit in _costsAtEdit)
            {
                (edit.Key.AverageCost, edit.Key.MSRP) = edit.Value;
            }
            foreach (var column in new[] { colCatalogPrice, colAverageCost, colMSRP })
            {
                column.OptionsColumn.AllowEdit = false;
                // The normal back color is copied from colSku's cells instead of being hard-coded.
                column.AppearanceCell.BackColor = colSku.AppearanceCell.BackColor;
            }
            btnSaveEdits.Hide();
            btnCancelEdits.Hide();
            btnEditPrices.Show();
            gvProducts.RefreshData();
            // The timer resumes only when auto refresh is checked.
            if (chkRefreshAutomatically.Checked) syncInterval.Start();
        }

        private void btnEditProductVendorCost_Show()
        {
            // Restores the vendor cost button's margin and its btnPrintGrid width, and restarts
            // the timer when auto refresh is checked.
            stackPanelVendorCost.Margin = new Padding(0, 3, 0, 3);
            btnEditVendorCost.Width = btnPrintGrid.Width;
            btnEditVendorCost.Show();
            if (chkRefreshAutomatically.Checked) syncInterval.Start();
        }

        /// <summary>
        /// Kept per user under local application data; the content is the tab-separated lines
        /// SaveGridLayout writes.
        /// </summary>
        private static string LayoutFile => System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "HeadOffice2_5", "ProductListLayout.xml");

        private void SaveGridLayout()
        {
            // Ignored until Load has finished, then the folder is created if needed and the whole
            // file rewritten with one line per column, hidden ones included with visible index -1,
            // which Load applies back to hide them.
            if (!_initializationComplete) return;
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(LayoutFile));
            System.IO.File.WriteAllLines(LayoutFile, gvProducts.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>()
                .Select(c => $"{c.FieldName}\t{c.VisibleIndex}\t{c.Width}"));
        }

        /// <summary>
        /// Width, position and grouping changes each rewrite the full layout file.
        /// </summary>
        private void gridView1_ColumnWidthChanged(object sender, ColumnEventArgs e) => SaveGridLayout();

        private void gridView1_ColumnPositionChanged(object sender, EventArgs e) => SaveGridLayout();

        private void gridView1_EndGrouping(object sender, EventArgs e) => SaveGridLayout();

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            bool selected = FocusedProduct() != null;
            // These buttons act on one product, so they are enabled only while a product row is
            // focused.
            btnEditSelected.Enabled = btnViewVendorsForSelected.Enabled = btnViewStyleMatrix.Enabled = btnAddToProductStyle.Enabled = btnPrintLabel.Enabled = selected;
        }

        private void gvProducts_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Redraws the row after an Inactive or vendor cost change so the red-fill rule on
            // Inactive is applied at once.
            if (e.Column == colInactive || e.Column == colVendorCost) gvProducts.RefreshRow(e.RowHandle);
        }

        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips apply only to data cells of the product grid.
            if (e.SelectedControl != gcProductList) return;
            GridHitInfo hit = gvProducts.CalcHitInfo(e.ControlMousePosition);
            if (!hit.InRowCell) return;
            int index = gvProducts.GetDataSourceRowIndex(hit.RowHandle);
            if (index < 0) return;
            var pvm = _productVMs[index];
            // The key joins row handle and field name, so moving to another cell makes a new
            // tooltip showing that row's extended SKU and description.
            e.Info = new ToolTipControlInfo($"{hit.RowHandle}-{hit.Column.FieldName}", $"{pvm.SkuExtended} {pvm.Description}");
        }
    }
}
