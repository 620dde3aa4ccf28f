/*
 * The holder unlocks one group of columns with a Start, Edit or SetEditable method, then ends the
 * edit with the matching Save or Cancel method. Saving reloads the products by id, copies grid
 * values onto them through a per-column delegate and stores only the ones that changed. Cancelling
 * re-runs the query. Work progress goes out through RT_CoreMessage, and SetGridTag picks the
 * layout file that records the employee's columns.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls.Products
{
    // The company's catalogue a page (PageSize rows) at a time, filtered by Sku; prices, the
    // inactive flag and the vendor cost can be edited in the grid and saved back to the products.
    public partial class ProductPagedListUC : XtraUserControl
    {
        /// <summary>
        /// Becomes query.Top, so a filter that matches more rows still shows only the first 500 in
        /// SkuExtended order.
        /// </summary>
        private const int PageSize = 500;
        /// <summary>
        /// These names go out with RT_CoreMessage so the holder can tell which save started,
        /// finished or was cancelled.
        /// </summary>
        private const string BGW_SAVEPRICEEDITS = "bgwSavePriceEdits";
        private const string BGW_SAVEINACTIVEEDITS = "bgwSaveInactiveEdits";
        private const string BGW_SAVEVENDORCOSTEDITS = "bgwSaveVendorCostEdits";

        public event Action<RT_CoreMessageEnum, object> RT_CoreMessage = delegate { };

        private readonly PersistenceManager _pm;
        private readonly QueryStrategy _strategy;
        private readonly ILoggingService _logger;
        private readonly ExCoreInfo _exCoreInfo;
        /// <summary>
        /// Gates both the editing of the average cost column and the copying of its value when
        /// saving.
        /// </summary>
        private readonly bool _canUpdateAverageCost;
        /// <summary>
        /// This list is the grid's data source. ApplyFilters replaces it, so the grid is rebound
        /// after every query.
        /// </summary>
        private BindingList<ProductViewModel> _products = new BindingList<ProductViewModel>();

        public ProductPagedListUC(PersistenceManager pm, QueryStrategy strategy, ILoggingService logger, ExCoreInfo exCoreInfo,
            CompanyLabel companyLabel, bool canUpdateAverageCost, bool canSeeCost)
        {
            InitializeComponent();
            _pm = pm;
            _strategy = strategy;
            _logger = logger;
            _exCoreInfo = exCoreInfo;
            _canUpdateAverageCost = canUpdateAverageCost;
            // Hiding the cost columns does not stop SaveVendorCosts from copying them, because it
            // reads the row values directly.
            colLastCost.Visible = canSeeCost;
            colAverageCost.Visible = canSeeCost;
            gridProducts.DataSource = _products;
        }

        /// <summary>
        /// The tag has to be set before RestoreEmployeeLayout runs, because LayoutFile is null
        /// while the tag is null.
        /// </summary>
        public void SetGridTag(string tag)
        {
            gvProducts.Tag = tag;
            RestoreEmployeeLayout();
        }

        /// <summary>
        /// Passing false removes the menu. Passing true builds a new one-item menu each time.
        /// </summary>
        public void EnableContextMenu(bool enable)
        {
            if (!enable)
            {
                gridProducts.ContextMenuStrip = null;
                return;
            }
            var menu = new ContextMenuStrip();
            menu.Items.Add("Export to CSV", null, (s, e) => ExportGrid());
            gridProducts.ContextMenuStrip = menu;
        }

        public void SetAndApplyFilters(ProductsFilterProperties filters)
        {
            txtSku.Text = filters.Sku;
            ApplyFilters();
        }

        public void SetApplyFiltersGreen()
        {
            btnApplyFilters.Appearance.BackColor = System.Drawing.Color.LightGreen;
        }

        /// <summary>
        /// Resets the green highlight set by SetApplyFiltersGreen. A blank Sku box queries only by
        /// company code.
        /// </summary>
        public void ApplyFilters()
        {
            btnApplyFilters.Appearance.BackColor = System.Drawing.Color.Empty;
            RdbQuery query = new RdbQuery(typeof(viewProductCatalog));
            query.AddClause(viewProductCatalogDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            if (!string.IsNullOrWhiteSpace(txtSku.Text))
            {
                query.AddClause(viewProductCatalogDataRow.SkuEntityColumn, EntityQueryOp.StartsWith, txtSku.Text.Trim());
                // Joins the Sku prefix clause to the company clause, so rows must match both.
                query.AddOperator(EntityBooleanOp.And);
            }
            query.AddOrderBy(viewProductCatalogDataRow.SkuExtendedEntityColumn);
            query.Top = PageSize;
            try
            {
                // If the query throws, the exception is logged and the grid keeps its previous
                // list.
                _products = new BindingList<ProductViewModel>(_pm.GetEntities<viewProductCatalog>(query, _strategy).Select(p => new ProductViewModel(p)).ToList());
                gridProducts.DataSource = _products;
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, _exCoreInfo, false);
            }
        }

        private void btnApplyFilters_Click(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        public ProductViewModel GetSelected()
        {
            // Returns null when no row is focused or the focused row is not a ProductViewModel.
            return gvProducts.GetFocusedRow() as ProductViewModel;
        }

        public bool MoveNext()
        {
            // With RowCount 3 and row 2 focused, 2 >= 2 returns false and focus stays on the last
            // row.
            if (gvProducts.FocusedRowHandle >= gvProducts.RowCount - 1) return false;
            gvProducts.FocusedRowHandle++;
            return true;
        }

        public bool MovePrevious()
        {
            if (gvProducts.FocusedRowHandle <= 0) return false;
            gvProducts.FocusedRowHandle--;
            return true;
        }

        public void UpdateProductInGrid(ProductViewModel product)
        {
            // Matches on ProductId. Replacing the item raises the BindingList change notice so the
            // grid row redraws. An unknown id changes nothing.
            var index = _products.ToList().FindIndex(p => p.ProductId == product.ProductId);
            if (index >= 0)
            {
                _products[index] = product;
            }
        }

        public List<ProductViewModel> GetVisibleVms()
        {
            var visible = new List<ProductViewModel>();
            // Row handles 0 to RowCount-1 follow the view's current sorting and filtering, so the
            // result is in on-screen order.
            for (int i = 0; i < gvProducts.RowCount; i++)
            {
                if (gvProducts.GetRow(i) is ProductViewModel row)
                {
                    visible.Add(row);
                }
            }
            return visible;
        }

        public GridControl GetGridControl()
        {
            return gridProducts;
        }

        private void ExportGrid()
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV (*.csv)|*.csv", FileName = "Products.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    gvProducts.ExportToCsv(dialog.FileName);
                }
            }
        }

        public void StartPriceEdits()
        {
            colPrice.OptionsColumn.AllowEdit = true;
        }

        /// <summary>
        /// The delegate returns false for an unchanged price, so that product is left out of the
        /// save.
        /// </summary>
        public void SavePriceEdits()
        {
            SaveEdits(BGW_SAVEPRICEEDITS, colPrice, (product, row) =>
            {
                if (product.Price == row.Price) return false;
                product.Price = row.Price;
                return true;
            });
        }

        public void CancelPriceEdits()
        {
            CancelEdits(BGW_SAVEPRICEEDITS, colPrice);
        }

        public void EditInactiveStatus()
        {
            colInactive.OptionsColumn.AllowEdit = true;
        }

        public void SaveInactiveEdits()
        {
            SaveEdits(BGW_SAVEINACTIVEEDITS, colInactive, (product, row) =>
            {
                if (product.Inactive == row.Inactive) return false;
                product.Inactive = row.Inactive;
                return true;
            });
        }

        public void CancelInactiveEdits()
        {
            CancelEdits(BGW_SAVEINACTIVEEDITS, colInactive);
        }

        public void SetVendorCostColumnEditable(bool editable)
        {
            colLastCost.OptionsColumn.AllowEdit = editable;
            colAverageCost.OptionsColumn.AllowEdit = editable && _canUpdateAverageCost;
        }

        public void SaveVendorCosts()
        {
            SaveEdits(BGW_SAVEVENDORCOSTEDITS, colLastCost, (product, row) =>
            {
                // The change is worked out before the values are copied. For example, a last cost
                // of 5 against 5 and an average cost of 4 against 6 counts as changed only when
                // average cost updates are allowed.
                bool changed = product.LastCost != row.LastCost || (_canUpdateAverageCost && product.AverageCost != row.AverageCost);
                product.LastCost = row.LastCost;
                if (_canUpdateAverageCost)
                {
                    product.AverageCost = row.AverageCost;
                }
                return changed;
            });
            // SaveEdits only locks colLastCost, so the average cost column is locked here. This
            // runs even if the save failed.
            colAverageCost.OptionsColumn.AllowEdit = false;
        }

        public void CancelVendorCostEdits()
        {
            colAverageCost.OptionsColumn.AllowEdit = false;
            CancelEdits(BGW_SAVEVENDORCOSTEDITS, colLastCost);
        }

        // Copies the edited rows onto their products and saves those that changed, telling the
        // holder when the work starts and ends by the worker's name.
        private void SaveEdits(string work, GridColumn column, Func<Product, ProductViewModel, bool> apply)
        {
            // WorkStarted is raised before the try and WorkCompleted after the catch, so the
            // holder gets both on success and on failure.
            RT_CoreMessage(RT_CoreMessageEnum.WorkStarted, work);
            try
            {
                // Commits the value still open in the cell editor to its row before the rows are
                // read.
                gvProducts.CloseEditor();
                var changed = new EntityList<Entity>();
                using (var service = new ProductService())
                {
                    // ToDictionary throws on a duplicate Id, and the catch logs it. Rows whose
                    // product is not returned are skipped.
                    var products = service.GetByIdList(_pm, _products.Select(p => p.ProductId), _logger, _strategy, _exCoreInfo).ToDictionary(p => p.Id);
                    foreach (var row in _products)
                    {
                        // Thanks to short-circuiting, apply runs only when the product was found.
                        if (products.TryGetValue(row.ProductId, out Product product) && apply(product, row))
                        {
                            changed.Add(product);
                        }
                    }
                }
                if (changed.Count > 0)
                {
                    GlobalPM.Instance.SaveEntitesSafely(changed, _logger, _exCoreInfo?.LoggingLevel);
                }
                // Runs only when nothing threw, so a failed save leaves the column editable for
                // another attempt.
                column.OptionsColumn.AllowEdit = false;
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, _exCoreInfo, false);
            }
            RT_CoreMessage(RT_CoreMessageEnum.WorkCompleted, work);
        }

        private void CancelEdits(string work, GridColumn column)
        {
            column.OptionsColumn.AllowEdit = false;
            // Reloading from the query discards every unsaved grid edit, not just the ones in this
            // column.
            ApplyFilters();
            RT_CoreMessage(RT_CoreMessageEnum.Cancel, work);
        }

        // The columns the employee left visible, in their order, kept per grid tag in the user
        // layouts folder.
        private string LayoutFile => string.IsNullOrWhiteSpace(GlobalPM.Instance.UserLayoutsDirectory) || gvProducts.Tag == null
            ? null : Path.Combine(GlobalPM.Instance.UserLayoutsDirectory, gvProducts.Tag + ".layout");

        /// <summary>
        /// Writes the visible columns' field names, one per line, in display order.
        /// </summary>
        public void SaveEmployeeLayout()
        {
            if (LayoutFile == null) return;
            Directory.CreateDirectory(GlobalPM.Instance.UserLayoutsDirectory);
            File.WriteAllLines(LayoutFile, gvProducts.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName));
        }

        private void RestoreEmployeeLayout()
        {
            if (LayoutFile == null || !File.Exists(LayoutFile)) return;
            var fields = File.ReadAllLines(LayoutFile).ToList();
            foreach (GridColumn column in gvProducts.Columns)
            {
                // IndexOf gives a column's line in the file, or -1 if it is absent. For a file
                // holding Sku then Price, Sku gets index 0, Price gets 1, and every other column
                // is hidden.
                column.VisibleIndex = fields.IndexOf(column.FieldName);
                column.Visible = column.VisibleIndex >= 0;
            }
        }
    }
}
