/*
 * A dialog for setting per-product order quantities for one vendor across several inventory
 * groups; it hands back the rows whose quantity is above zero. The constructor builds a view model
 * from the vendor, groups and line items, and binds its AvailableProducts to the grid. On Load the
 * apply-filter handler reads the date range. BuildSalesData then queries store quantities and
 * sales for each group and writes per-product sold and on-hand totals onto those same rows.
 * Buttons overwrite TotalQuantity on every row, and the add button copies rows with a positive
 * TotalQuantity into SelectedProducts before closing with OK.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public class MultiStoreProductVendorSelect : XtraForm
    {
        /// <summary>
        /// Holds the vendor id, the inventory groups and the AvailableProducts rows that the grid,
        /// BuildSalesData and every button handler read and write.
        /// </summary>
        private MultiStorePOProcutSelectViewModel _vm;
        private List<MultiStorePOLineItemViewModel> _origProductList;
        /// <summary>
        /// Starts as an empty list, so a caller that reads it after Cancel gets no products rather
        /// than null.
        /// </summary>
        public List<MultiStorePOLineItemViewModel> SelectedProducts { get; set; }
        /// <summary>
        /// One entry per product per inventory group. It is rebuilt on each BuildSalesData run and
        /// stays null until the first run.
        /// </summary>
        private List<ProductStoreQty> _productStoreQtys;
        /// <summary>
        /// Both bounds are copied from the date widget just before BuildSalesData runs, which reads
        /// them for every group's sales query.
        /// </summary>
        private DateTime _sDate;
        private DateTime _eDate;

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.TablePanel tablePanel4;
        private DevExpress.XtraEditors.TextEdit txtOrderCost;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtItemsToAdd;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.Utils.Layout.TablePanel tablePanel3;
        private DevExpress.XtraEditors.TextEdit txtTotalProducts;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblVendorName;
        private DevExpress.XtraGrid.GridControl gcProductsByVendor;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductsByVendor;
        private DevExpress.Utils.Layout.StackPanel stackPanelRight;
        private DevExpress.XtraEditors.SimpleButton btnAddSelectedQuantities;
        private DevExpress.XtraEditors.SimpleButton btnClearSelections;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private HeadOffice2_5.UserControls.Widgets.DateRangeWidget dateRangeWidget1;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilter;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.Windows.Forms.BindingSource bsProductList;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMFGPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalQuantity;
        private DevExpress.XtraEditors.SimpleButton btnOrderSoldQty;
        private System.ComponentModel.BackgroundWorker bgwBuildSalesData;
        private System.ComponentModel.BackgroundWorker bgwSetToSoldInRange;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSoldInRange;
        private DevExpress.XtraGrid.Columns.GridColumn colOnHandQty;
        private DevExpress.XtraEditors.LabelControl lblVendor;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colMin;
        private DevExpress.XtraGrid.Columns.GridColumn colMax;
        private System.ComponentModel.IContainer components = null;

        public MultiStoreProductVendorSelect(VendorViewModel vendor, List<StoreAllotmentViewModel> invGroups, List<MultiStorePOLineItemViewModel> multiStorePOLineItemViewModels)
        {
            InitializeComponent();
            _origProductList = multiStorePOLineItemViewModels;
            _vm = new MultiStorePOProcutSelectViewModel(vendor.Id, invGroups, multiStorePOLineItemViewModels);
            SelectedProducts = new List<MultiStorePOLineItemViewModel>();
            // The grid edits these same row objects, so quantities typed into ADD QTY are what the
            // button loops and the add filter see.
            bsProductList.DataSource = _vm.AvailableProducts;
            dateRangeWidget1.SetGroupHeader("Sales Date Range");

            lblVendor.Text = vendor.Name;
        }

        private void btnAddSelectedQuantities_Click(object sender, EventArgs e)
        {
            try
            {
               // Replaces any earlier selection rather than appending to it. Rows with zero or
               // negative quantity are dropped.
               SelectedProducts = _vm.AvailableProducts.Where(i => i.TotalQuantity > 0).ToList();
               DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
           
        }

        private void btnOrderSoldQty_Click(object sender, EventArgs e)
        {
            // Does nothing until sales data has been loaded with at least one store-quantity row.
            if (_productStoreQtys == null || _productStoreQtys.Count() == 0) return;
            var prodStoreQtysByProduct = _productStoreQtys.GroupBy(i => i.ProductId).ToDictionary(i=>i.Key, i=>i.ToList());
            foreach (var record in _vm.AvailableProducts.ToList())
            {
                // Orders exactly what sold in the chosen range. For example, 7 sold gives an ADD
                // QTY of 7, whatever the on-hand count is.
                record.TotalQuantity = record.TotalSoldInRange;
            }
            // Redraws the grid so values set in code appear without a cell edit.
            gvProductsByVendor.RefreshData();
        }

        #region entity methods

        /// <summary>
        /// Loads the store-quantity view rows that match both the given inventory group and the
        /// vendor. The service is disposed when the method returns.
        /// </summary>
        private EntityList<viewProductVendorQtySimple> GetInvStoreQuantites(long invGroupId, long vendorId)
        {
            var invStoreQtys = new EntityList<viewProductVendorQtySimple>();
            using var service = new viewProductVendorQtySimpleService();

            var pred = new RdbQuery(typeof(viewProductVendorQtySimple));
            pred.AddClause(
                viewProductVendorQtySimpleDataRow.InvGroupIdEntityColumn,
                IdeaBlade.Persistence.EntityQueryOp.EQ,
                invGroupId);

            pred.AddClause(
                viewProductVendorQtySimpleDataRow.VendorIdEntityColumn,
                IdeaBlade.Persistence.EntityQueryOp.EQ,
                vendorId);

            invStoreQtys.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                LoggingService.Instance, pred, GlobalPM.Instance.GetQueryStrategy(),
                GlobalPM.Instance.ExCoreInfo.LoggingLevel));
            return invStoreQtys;
        }
        #endregion
        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole synchronous rebuild, so repeated clicks
            // cannot start it again midway.
            btnApplyFilter.Enabled = false;
            if (!bgwBuildSalesData.IsBusy)
            {
                _sDate = dateRangeWidget1.GetStartDate();
                _eDate = dateRangeWidget1.GetEndDate();
                // Suspends grid painting while BuildSalesData changes many rows, then repaints
                // once.
                gcProductsByVendor.BeginUpdate();
                BuildSalesData();
                gcProductsByVendor.EndUpdate();
                gvProductsByVendor.RefreshData();
                progressPanel1.Hide();
                // Reached even when loading fails, because BuildSalesData catches and logs its own
                // exceptions.
                btnApplyFilter.Enabled = true;
            }
        }

        private void BuildSalesData()
        {
            try
            {
                var vendorAvailableProducts = _vm.AvailableProducts.ToList();
                // A fresh list each run keeps totals from an earlier date range from adding to the
                // new ones.
                _productStoreQtys = new List<ProductStoreQty>();
                var invGroupIds = _vm.InvGroups.ToList();
                foreach (var invGroup in invGroupIds)
                {
                    var invStoreQtys = GetInvStoreQuantites(invGroup.InvGroupId, _vm.VendorId);
                    var salesData = EntityTools.GetInvStoreQtySalesData(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                        invGroup.InvGroupId, _vm.VendorId, _sDate, _eDate, GlobalPM.Instance.GetQueryStrategy(),
                        LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    foreach (var invStoreQty in invStoreQtys?.ToList())
                    {
                        // Matches sales rows to the store-quantity row by product id within the
                        // current group. With no matching sales, both sums come out as 0.
                        var salesForProduct = salesData.Where(i => i.ProductId.Equals(invStoreQty.ProductId));
                        var totalSold = salesForProduct?.Sum(i => i.QuantitySold) ?? 0;
                        var totalUomSold = salesForProduct?.Sum(i => i.UOMQtySold) ?? 0;

                        // Missing store quantities and the store-quantity id become 0, so later
                        // sums never meet a null.
                        _productStoreQtys.Add(new ProductStoreQty(
                            invStoreQty.ProductId,
                            invGroup.InvGroupId,
                            invStoreQty.InvStoreQtyId ?? 0,
                            invStoreQty.StoreQuantity ?? 0,
                            totalSold,
                            invStoreQty.UOMStoreQty ?? 0,
                            totalUomSold,
                            invStoreQty.IsUOM
                            ));
                    }
                }

                // Returns with the rows' earlier TotalSoldInRange and OnHandQty left as they were,
                // since nothing below runs.
                if (_productStoreQtys == null || _productStoreQtys.Count() == 0) return;
                var prodStoreQtysByProduct = _productStoreQtys.GroupBy(i => i.ProductId).ToDictionary(i => i.Key, i => i.ToList());

                foreach (var record in vendorAvailableProducts)
                {
                    try
                    {
                        // Keys are unique product ids, so this yields at most one entry: the list
                        // for this product across all groups.
                        var productStoreQtyEntries = prodStoreQtysByProduct.Where(i => i.Key.Equals(record.Id)).ToList();

                        decimal soldQty = 0;
                        decimal onHandQty = 0;
                        foreach (var kvp in productStoreQtyEntries)
                        {
                            var prodStoreQtys = kvp.Value;
                            // Adds regular and UOM sales across groups. For example, group A with
                            // 4 sold plus 1 UOM and group B with 2 plus 0 gives 7.
                            soldQty += prodStoreQtys.Sum(i => i.QuantitySold + i.UOMQtySold);
                            // Sums stock in the same way across every group, which is what the
                            // on-hand note above the grid describes.
                            onHandQty += prodStoreQtys.Sum(i => i.StoreQty + i.UOMStoreQty);
                        }
                        // Assigned even when no entries matched, so such products show 0 for the
                        // new range.
                        record.TotalSoldInRange = soldQty;
                        record.OnHandQty = onHandQty;
                    }
                    catch (Exception ex)
                    {
                        // A failure on one product is logged and the loop moves on to the next
                        // product.
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    }

                }
            }
            catch (Exception ex)
            {
                // Logs without telling the user, and rows already updated before the failure keep
                // their new values.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwBuildSalesData_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bgwBuildSalesData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        private void bgwSetToSoldInRange_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwSetToSoldInRange_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Shows the rows' current values and hides the progress indicator.
            gvProductsByVendor.RefreshData();
            progressPanel1.Hide();
        }


        private void btnClearSelections_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while zeroing so the loop cannot be re-entered. With every quantity at
                // 0, the add button would select nothing.
                btnClearSelections.Enabled = false;
                foreach (var record in _vm.AvailableProducts.ToList())
                {
                    record.TotalQuantity = 0;
                }
                gvProductsByVendor.RefreshData();
                btnClearSelections.Enabled = true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes a modally shown form with Cancel. SelectedProducts keeps the value it had
            // before.
            DialogResult = DialogResult.Cancel;
        }

        private void MultiStoreProductVendorSelect_Load(object sender, EventArgs e)
        {
            // Runs the apply-filter handler so the grid opens with sold and on-hand totals for the
            // widget's starting dates.
            btnApplyFilter.PerformClick();
        }

        private void btnFillToMin_Click(object sender, EventArgs e)
        {
            foreach (var record in _vm.AvailableProducts.ToList())
            {
                // Sets the order quantity to Min itself, not the gap to Min. For example, Min 5
                // with 3 on hand still gives 5.
                record.TotalQuantity = record.Min;
            }
            gvProductsByVendor.RefreshData();
        }

        private void btnFillToMax_Click(object sender, EventArgs e)
        {
            foreach (var record in _vm.AvailableProducts.ToList())
            {
                // Likewise sets each row to its Max value, ignoring on-hand and sold figures.
                record.TotalQuantity = record.Max;
            }
            gvProductsByVendor.RefreshData();
        }

        /// <summary>
        /// Disposes the designer component container, which owns bsProductList, then the form's
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column layout: the grid with header and footer rows on the left, and the
        /// date widget with the buttons on the right. Catalog columns are read-only, while ADD QTY,
        /// Sold in Range and On Hand stay editable. ADD QTY shows a footer sum, rows sort by Sku
        /// descending, and the form opens maximized.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GridFormatRule gridFormatRule1 = new GridFormatRule();
            FormatConditionRuleValue formatConditionRuleValue1 = new FormatConditionRuleValue();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiStoreProductVendorSelect));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.txtOrderCost = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtItemsToAdd = new DevExpress.XtraEditors.TextEdit();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblVendor = new DevExpress.XtraEditors.LabelControl();
            this.txtTotalProducts = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVendorName = new DevExpress.XtraEditors.LabelControl();
            this.gcProductsByVendor = new DevExpress.XtraGrid.GridControl();
            this.bsProductList = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductsByVendor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMFGPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSoldInRange = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOnHandQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanelRight = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddSelectedQuantities = new DevExpress.XtraEditors.SimpleButton();
            this.btnOrderSoldQty = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSelections = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dateRangeWidget1 = new HeadOffice2_5.UserControls.Widgets.DateRangeWidget();
            this.btnApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwBuildSalesData = new System.ComponentModel.BackgroundWorker();
            this.bgwSetToSoldInRange = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemsToAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsByVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsByVendor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).BeginInit();
            this.stackPanelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.38F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 10.62F)});
            this.tablePanel1.Controls.Add(this.tablePanel4);
            this.tablePanel1.Controls.Add(this.tablePanel2);
            this.tablePanel1.Controls.Add(this.stackPanelRight);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 32F)});
            this.tablePanel1.Size = new System.Drawing.Size(1071, 586);
            this.tablePanel1.TabIndex = 1;
            // 
            // tablePanel4
            // 
            this.tablePanel1.SetColumn(this.tablePanel4, 0);
            this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel4.Controls.Add(this.txtOrderCost);
            this.tablePanel4.Controls.Add(this.labelControl3);
            this.tablePanel4.Controls.Add(this.labelControl2);
            this.tablePanel4.Controls.Add(this.txtItemsToAdd);
            this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel4.Location = new System.Drawing.Point(3, 548);
            this.tablePanel4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel4.Name = "tablePanel4";
            this.tablePanel1.SetRow(this.tablePanel4, 1);
            this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel4.Size = new System.Drawing.Size(855, 34);
            this.tablePanel4.TabIndex = 4;
            // 
            // txtOrderCost
            // 
            this.tablePanel4.SetColumn(this.txtOrderCost, 4);
            this.txtOrderCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrderCost.Location = new System.Drawing.Point(740, 4);
            this.txtOrderCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtOrderCost.Name = "txtOrderCost";
            this.tablePanel4.SetRow(this.txtOrderCost, 0);
            this.txtOrderCost.Size = new System.Drawing.Size(112, 24);
            this.txtOrderCost.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.tablePanel4.SetColumn(this.labelControl3, 3);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(652, 4);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel4.SetRow(this.labelControl3, 0);
            this.labelControl3.Size = new System.Drawing.Size(82, 26);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Selected Cost:";
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.tablePanel4.SetColumn(this.labelControl2, 0);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 4);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel4.SetRow(this.labelControl2, 0);
            this.labelControl2.Size = new System.Drawing.Size(86, 26);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Items To Add";
            // 
            // txtItemsToAdd
            // 
            this.tablePanel4.SetColumn(this.txtItemsToAdd, 1);
            this.txtItemsToAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemsToAdd.Location = new System.Drawing.Point(95, 4);
            this.txtItemsToAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtItemsToAdd.Name = "txtItemsToAdd";
            this.txtItemsToAdd.Properties.ReadOnly = true;
            this.txtItemsToAdd.Properties.UseReadOnlyAppearance = false;
            this.tablePanel4.SetRow(this.txtItemsToAdd, 0);
            this.txtItemsToAdd.Size = new System.Drawing.Size(94, 24);
            this.txtItemsToAdd.TabIndex = 3;
            // 
            // tablePanel2
            // 
            this.tablePanel2.AutoSize = true;
            this.tablePanel1.SetColumn(this.tablePanel2, 0);
            this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel2.Controls.Add(this.tablePanel3);
            this.tablePanel2.Controls.Add(this.gcProductsByVendor);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(3, 4);
            this.tablePanel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel1.SetRow(this.tablePanel2, 0);
            this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F)});
            this.tablePanel2.Size = new System.Drawing.Size(855, 536);
            this.tablePanel2.TabIndex = 3;
            // 
            // tablePanel3
            // 
            this.tablePanel2.SetColumn(this.tablePanel3, 0);
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 8.6F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 51.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 50F)});
            this.tablePanel3.Controls.Add(this.labelControl4);
            this.tablePanel3.Controls.Add(this.lblVendor);
            this.tablePanel3.Controls.Add(this.txtTotalProducts);
            this.tablePanel3.Controls.Add(this.labelControl1);
            this.tablePanel3.Controls.Add(this.lblVendorName);
            this.tablePanel3.Location = new System.Drawing.Point(3, 4);
            this.tablePanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel2.SetRow(this.tablePanel3, 0);
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel3.Size = new System.Drawing.Size(849, 62);
            this.tablePanel3.TabIndex = 1;
            // 
            // labelControl4
            // 
            this.tablePanel3.SetColumn(this.labelControl4, 0);
            this.tablePanel3.SetColumnSpan(this.labelControl4, 2);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 35);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel3.SetRow(this.labelControl4, 1);
            this.labelControl4.Size = new System.Drawing.Size(603, 24);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "\'On Hand Qty\' represents the sum total available stock for all stores";
            // 
            // lblVendor
            // 
            this.lblVendor.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendor.Appearance.Options.UseFont = true;
            this.tablePanel3.SetColumn(this.lblVendor, 1);
            this.lblVendor.Location = new System.Drawing.Point(73, 5);
            this.lblVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendor.Name = "lblVendor";
            this.tablePanel3.SetRow(this.lblVendor, 0);
            this.lblVendor.Size = new System.Drawing.Size(12, 21);
            this.lblVendor.TabIndex = 3;
            this.lblVendor.Text = "--";
            // 
            // txtTotalProducts
            // 
            this.tablePanel3.SetColumn(this.txtTotalProducts, 3);
            this.txtTotalProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalProducts.Location = new System.Drawing.Point(747, 4);
            this.txtTotalProducts.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalProducts.Name = "txtTotalProducts";
            this.txtTotalProducts.Properties.ReadOnly = true;
            this.txtTotalProducts.Properties.UseReadOnlyAppearance = false;
            this.tablePanel3.SetRow(this.txtTotalProducts, 0);
            this.txtTotalProducts.Size = new System.Drawing.Size(99, 24);
            this.txtTotalProducts.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.tablePanel3.SetColumn(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(612, 4);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel3.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(129, 24);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Total Vendor Catalog ";
            // 
            // lblVendorName
            // 
            this.lblVendorName.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendorName.Appearance.Options.UseFont = true;
            this.tablePanel3.SetColumn(this.lblVendorName, 0);
            this.lblVendorName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblVendorName.Location = new System.Drawing.Point(3, 4);
            this.lblVendorName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendorName.Name = "lblVendorName";
            this.tablePanel3.SetRow(this.lblVendorName, 0);
            this.lblVendorName.Size = new System.Drawing.Size(64, 24);
            this.lblVendorName.TabIndex = 2;
            this.lblVendorName.Text = "Vendor: ";
            // 
            // gcProductsByVendor
            // 
            this.tablePanel2.SetColumn(this.gcProductsByVendor, 0);
            this.gcProductsByVendor.DataSource = this.bsProductList;
            this.gcProductsByVendor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductsByVendor.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductsByVendor.Location = new System.Drawing.Point(3, 74);
            this.gcProductsByVendor.MainView = this.gvProductsByVendor;
            this.gcProductsByVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductsByVendor.Name = "gcProductsByVendor";
            this.tablePanel2.SetRow(this.gcProductsByVendor, 1);
            this.gcProductsByVendor.Size = new System.Drawing.Size(849, 458);
            this.gcProductsByVendor.TabIndex = 0;
            this.gcProductsByVendor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductsByVendor});
            // 
            // bsProductList
            // 
            this.bsProductList.DataSource = typeof(HeadOffice2_5.ViewModels.MultiStorePOLineItemViewModel);
            // 
            // gvProductsByVendor
            // 
            this.gvProductsByVendor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVendorItemNum,
            this.colMFGPartNum,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colCost,
            this.colTotalQuantity,
            this.colTotalSoldInRange,
            this.colOnHandQty,
            this.colMin,
            this.colMax});
            this.gvProductsByVendor.DetailHeight = 458;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.PredefinedName = "Green Fill";
            formatConditionRuleValue1.Value1 = ((short)(0));
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvProductsByVendor.FormatRules.Add(gridFormatRule1);
            this.gvProductsByVendor.GridControl = this.gcProductsByVendor;
            this.gvProductsByVendor.Name = "gvProductsByVendor";
            this.gvProductsByVendor.OptionsCustomization.AllowGroup = false;
            this.gvProductsByVendor.OptionsView.ShowAutoFilterRow = true;
            this.gvProductsByVendor.OptionsView.ShowFooter = true;
            this.gvProductsByVendor.OptionsView.ShowGroupPanel = false;
            this.gvProductsByVendor.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSku, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvProductsByVendor.Tag = "gvProductsBeVendor";
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 8;
            this.colVendorItemNum.Width = 94;
            // 
            // colMFGPartNum
            // 
            this.colMFGPartNum.FieldName = "MFGPartNum";
            this.colMFGPartNum.Name = "colMFGPartNum";
            this.colMFGPartNum.OptionsColumn.AllowEdit = false;
            this.colMFGPartNum.Visible = true;
            this.colMFGPartNum.VisibleIndex = 9;
            this.colMFGPartNum.Width = 94;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 5;
            this.colSku.Width = 94;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.Caption = "SkuExt";
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 6;
            this.colSkuExtended.Width = 94;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 10;
            this.colDescription.Width = 94;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 11;
            this.colSize1.Width = 94;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 12;
            this.colSize2.Width = 94;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 13;
            this.colColor.Width = 94;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 14;
            this.colDepartment.Width = 94;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 15;
            this.colCategory.Width = 94;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 16;
            this.colSubCategory.Width = 118;
            // 
            // colCost
            // 
            this.colCost.DisplayFormat.FormatString = "C3";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "Cost";
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 7;
            this.colCost.Width = 81;
            // 
            // colTotalQuantity
            // 
            this.colTotalQuantity.AppearanceCell.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.colTotalQuantity.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colTotalQuantity.AppearanceCell.Options.UseBackColor = true;
            this.colTotalQuantity.AppearanceCell.Options.UseFont = true;
            this.colTotalQuantity.AppearanceCell.Options.UseTextOptions = true;
            this.colTotalQuantity.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalQuantity.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.colTotalQuantity.AppearanceHeader.Options.UseFont = true;
            this.colTotalQuantity.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalQuantity.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTotalQuantity.Caption = "ADD QTY";
            this.colTotalQuantity.FieldName = "TotalQuantity";
            this.colTotalQuantity.Name = "colTotalQuantity";
            this.colTotalQuantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalQuantity", "SUM={0:0.##}")});
            this.colTotalQuantity.Visible = true;
            this.colTotalQuantity.VisibleIndex = 0;
            this.colTotalQuantity.Width = 113;
            // 
            // colTotalSoldInRange
            // 
            this.colTotalSoldInRange.Caption = "Sold in Range";
            this.colTotalSoldInRange.FieldName = "TotalSoldInRange";
            this.colTotalSoldInRange.Name = "colTotalSoldInRange";
            this.colTotalSoldInRange.Visible = true;
            this.colTotalSoldInRange.VisibleIndex = 2;
            this.colTotalSoldInRange.Width = 104;
            // 
            // colOnHandQty
            // 
            this.colOnHandQty.FieldName = "OnHandQty";
            this.colOnHandQty.Name = "colOnHandQty";
            this.colOnHandQty.Visible = true;
            this.colOnHandQty.VisibleIndex = 1;
            this.colOnHandQty.Width = 104;
            // 
            // colMin
            // 
            this.colMin.FieldName = "Min";
            this.colMin.MinWidth = 50;
            this.colMin.Name = "colMin";
            this.colMin.OptionsColumn.AllowEdit = false;
            this.colMin.Visible = true;
            this.colMin.VisibleIndex = 3;
            this.colMin.Width = 53;
            // 
            // colMax
            // 
            this.colMax.FieldName = "Max";
            this.colMax.MinWidth = 50;
            this.colMax.Name = "colMax";
            this.colMax.OptionsColumn.AllowEdit = false;
            this.colMax.Visible = true;
            this.colMax.VisibleIndex = 4;
            this.colMax.Width = 65;
            // 
            // stackPanelRight
            // 
            this.stackPanelRight.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanelRight, 1);
            this.stackPanelRight.Controls.Add(this.dateRangeWidget1);
            this.stackPanelRight.Controls.Add(this.btnApplyFilter);
            this.stackPanelRight.Controls.Add(this.btnAddSelectedQuantities);
            this.stackPanelRight.Controls.Add(this.btnOrderSoldQty);
            this.stackPanelRight.Controls.Add(this.btnClearSelections);
            this.stackPanelRight.Controls.Add(this.btnCancel);
            this.stackPanelRight.Controls.Add(this.progressPanel1);
            this.stackPanelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanelRight.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanelRight.Location = new System.Drawing.Point(864, 4);
            this.stackPanelRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanelRight.Name = "stackPanelRight";
            this.tablePanel1.SetRow(this.stackPanelRight, 0);
            this.tablePanel1.SetRowSpan(this.stackPanelRight, 2);
            this.stackPanelRight.Size = new System.Drawing.Size(204, 578);
            this.stackPanelRight.TabIndex = 1;
            // 
            // btnAddSelectedQuantities
            // 
            this.btnAddSelectedQuantities.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddSelectedQuantities.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddSelectedQuantities.Appearance.Options.UseBackColor = true;
            this.btnAddSelectedQuantities.Appearance.Options.UseFont = true;
            this.btnAddSelectedQuantities.Location = new System.Drawing.Point(3, 138);
            this.btnAddSelectedQuantities.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddSelectedQuantities.Name = "btnAddSelectedQuantities";
            this.btnAddSelectedQuantities.Size = new System.Drawing.Size(198, 27);
            this.btnAddSelectedQuantities.TabIndex = 0;
            this.btnAddSelectedQuantities.Text = "Add Selected Quantities";
            this.btnAddSelectedQuantities.Click += new System.EventHandler(this.btnAddSelectedQuantities_Click);
            // 
            // btnOrderSoldQty
            // 
            this.btnOrderSoldQty.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnOrderSoldQty.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrderSoldQty.Appearance.Options.UseBackColor = true;
            this.btnOrderSoldQty.Appearance.Options.UseFont = true;
            this.btnOrderSoldQty.Location = new System.Drawing.Point(3, 173);
            this.btnOrderSoldQty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOrderSoldQty.Name = "btnOrderSoldQty";
            this.btnOrderSoldQty.Size = new System.Drawing.Size(198, 27);
            this.btnOrderSoldQty.TabIndex = 8;
            this.btnOrderSoldQty.Text = "Order Total Sold in Range";
            this.btnOrderSoldQty.Click += new System.EventHandler(this.btnOrderSoldQty_Click);
            // 
            // btnClearSelections
            // 
            this.btnClearSelections.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClearSelections.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearSelections.Appearance.Options.UseBackColor = true;
            this.btnClearSelections.Appearance.Options.UseFont = true;
            this.btnClearSelections.Location = new System.Drawing.Point(3, 208);
            this.btnClearSelections.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearSelections.Name = "btnClearSelections";
            this.btnClearSelections.Size = new System.Drawing.Size(198, 27);
            this.btnClearSelections.TabIndex = 1;
            this.btnClearSelections.Text = "Clear Selections";
            this.btnClearSelections.Click += new System.EventHandler(this.btnClearSelections_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(3, 243);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(198, 27);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // dateRangeWidget1
            // 
            this.dateRangeWidget1.Location = new System.Drawing.Point(3, 3);
            this.dateRangeWidget1.MinimumSize = new System.Drawing.Size(167, 92);
            this.dateRangeWidget1.Name = "dateRangeWidget1";
            this.dateRangeWidget1.Size = new System.Drawing.Size(198, 93);
            this.dateRangeWidget1.TabIndex = 4;
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApplyFilter.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApplyFilter.Appearance.Options.UseBackColor = true;
            this.btnApplyFilter.Appearance.Options.UseFont = true;
            this.btnApplyFilter.Location = new System.Drawing.Point(3, 103);
            this.btnApplyFilter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(198, 27);
            this.btnApplyFilter.TabIndex = 5;
            this.btnApplyFilter.Text = "Apply FIlter";
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(19, 277);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(166, 65);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwBuildSalesData
            // 
            this.bgwBuildSalesData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBuildSalesData_DoWork);
            this.bgwBuildSalesData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBuildSalesData_RunWorkerCompleted);
            // 
            // bgwSetToSoldInRange
            // 
            this.bgwSetToSoldInRange.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSetToSoldInRange_DoWork);
            this.bgwSetToSoldInRange.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSetToSoldInRange_RunWorkerCompleted);
            // 
            // MultiStoreProductVendorSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 586);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MultiStoreProductVendorSelect.IconOptions.Icon")));
            this.Name = "MultiStoreProductVendorSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multi-Store Vendor Product Select";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MultiStoreProductVendorSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).EndInit();
            this.tablePanel4.ResumeLayout(false);
            this.tablePanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemsToAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).EndInit();
            this.tablePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).EndInit();
            this.tablePanel3.ResumeLayout(false);
            this.tablePanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsByVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsByVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanelRight)).EndInit();
            this.stackPanelRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
