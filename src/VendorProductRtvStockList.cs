/*
 * Dialog that lists one vendor's active products with store quantities, min/max and sales in a
 * date range, and lets the user type return quantities per product. On load and on each filter, a
 * BackgroundWorker runs the database queries off the UI thread and builds a fresh list of
 * view-model rows, which RunWorkerCompleted then binds to the grid. Edits in the grid are clamped
 * against the stock on hand, and the item and cost totals are recalculated. The caller shows the
 * form modally and reads Products afterwards: the rows with a positive quantity on OK, or null on
 * Cancel. The grid layout is loaded in the constructor and saved again when the form closes.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    public partial class VendorProductRtvStockList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Vendor passed in by the caller; its VendorId filters the product, sales and layout
        /// queries.
        /// </summary>
        private Vendor _vendor;
        /// <summary>
        /// Rows bound to the grid through bsProductsByVendor; it is replaced wholesale after every
        /// fetch, so code that holds an older reference sees stale rows.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<EntityServices.ViewModels.VendorProductOrderViewModel> _internalProductSelection;
        /// <summary>
        /// Inventory group whose store quantities and sales are read for each row.
        /// </summary>
        private long _invGroupId;
        /// <summary>
        /// Raw product/vendor rows from the last query; when a query fails, it keeps whatever it
        /// held before.
        /// </summary>
        private EntityList<viewProductVendorSimple> _viewProductVendorsResults;
        /// <summary>
        /// Row under the grid focus, set by FocusedRowChanged and read by CellValueChanged to clamp
        /// the typed quantity.
        /// </summary>
        private VendorProductOrderViewModel _selectedProductVendorItem;
        /// <summary>
        /// Sales window read by the worker; it defaults to the last seven days and is replaced from
        /// the date widget when a filter is applied.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;

        /// <summary>
        /// Builds the form and the empty collections so Products and the grid are never null before
        /// the first fetch; no data is loaded until the Load event.
        /// </summary>
        public VendorProductRtvStockList(Vendor selectedVendor,
            long invGroupId)
        {
            InitializeComponent();
            _vendor = selectedVendor;
            Products = new List<VendorProductOrderViewModel>();
            _internalProductSelection = new System.Collections.ObjectModel.ObservableCollection<VendorProductOrderViewModel>();
            _invGroupId = invGroupId;

            // Default sales window: now minus seven days through now, with the time of day kept on
            // both ends.
            _startDate = DateTime.Now.AddDays(-7);
            _endDate = DateTime.Now;

            // The layout is loaded before the captions are set, so the company captions are
            // applied over whatever the loaded layout contains.
            LoadEmployeeLayout();
            SetCustomLabels();
        }

        /// <summary>
        /// Replaces the Description and UDF column captions with the company's labels when they are
        /// not blank; a null CompanyLabel makes every check false through the null-conditional, so
        /// all designer captions stay.
        /// </summary>
        private void SetCustomLabels()
        {
            var globalLevel = GlobalPM.Instance;
            try
            {
                var companyLabel = globalLevel.CompanyLabel;
                if (!string.IsNullOrWhiteSpace(companyLabel?.Description1Label))
                {
                    this.colDescription.Caption = companyLabel.Description1Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.Description2Label))
                {
                    this.colDescription2.Caption = companyLabel.Description2Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.Description3Label))
                {
                    this.colDescription3.Caption = companyLabel.Description3Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.Description4Label))
                {
                    this.colDescription4.Caption = companyLabel.Description4Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF1Label))
                {
                    this.colUDF1.Caption = companyLabel.UDF1Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
                {
                    this.colUDF2.Caption = companyLabel.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
                {
                    this.colUDF2.Caption = companyLabel.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF3Label))
                {
                    this.colUDF3.Caption = companyLabel.UDF3Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF4Label))
                {
                    this.colUDF4.Caption = companyLabel.UDF4Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF5Label))
                {
                    this.colUDF5.Caption = companyLabel.UDF5Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF6Label))
                {
                    this.colUDF6.Caption = companyLabel.UDF6Label;
                }
            }
            catch (Exception ex)
            {
                // A failure here only logs, leaving the captions set so far in place.
                LoggingService.Instance.LogException(ex, globalLevel.ExCoreInfo);
            }

        }

        /// <summary>
        /// Result read by the caller after the dialog closes: empty before any button is pressed,
        /// null after Cancel, and only positive-quantity rows after Add.
        /// </summary>
        public List<EntityServices.ViewModels.VendorProductOrderViewModel> Products { get; set; }

        /// <summary>
        /// Retrieves an embedded EmployeeLayout stored in the database. If nothing is stored then the layout comes from the embedded design in the form.
        /// </summary>
        private void LoadEmployeeLayout()
        {
            // The cost permission is passed to the layout loader together with the grid view.
            var hasCostPermission = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager,
                this.gvProductsByVendor,
                hasCostPermission,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
            SetCompanyLabels();
        }

        /// <summary>
        /// Same caption override as SetCustomLabels, but skipped entirely when the label entity is
        /// missing or is a null entity.
        /// </summary>
        private void SetCompanyLabels()
        {
            var globalLevel = GlobalPM.Instance;
            var companyLabel = globalLevel.CompanyLabel;

            if (companyLabel != null && !companyLabel.IsNullEntity)
            {
                if (!string.IsNullOrWhiteSpace(companyLabel.Description1Label))
                {
                    this.colDescription.Caption = companyLabel.Description1Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.Description2Label))
                {
                    this.colDescription2.Caption = companyLabel.Description2Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.Description3Label))
                {
                    this.colDescription3.Caption = companyLabel.Description3Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.Description4Label))
                {
                    this.colDescription4.Caption = companyLabel.Description4Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.UDF1Label))
                {
                    this.colUDF1.Caption = companyLabel.UDF1Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.UDF2Label))
                {
                    this.colUDF2.Caption = companyLabel.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.UDF3Label))
                {
                    this.colUDF3.Caption = companyLabel.UDF3Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.UDF4Label))
                {
                    this.colUDF4.Caption = companyLabel.UDF4Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.UDF5Label))
                {
                    this.colUDF5.Caption = companyLabel.UDF5Label;
                }
                if (!string.IsNullOrWhiteSpace(companyLabel.UDF6Label))
                {
                    this.colUDF6.Caption = companyLabel.UDF6Label;
                }
            }
        }


        /// <summary>
        ///  Save current layout using the embedded resource to set where to save the embedded layout
        /// </summary>
        public void SaveEmployeeLayout()
        {
            // Stores the grid view's current layout under the view's Name, so renaming
            // gvProductsByVendor separates new layouts from those already saved.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager,
                gvProductsByVendor,
                gvProductsByVendor.Name,
                GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }
        private void VendorProductList_Load(object sender, EventArgs e)
        {
            try
            {
                // The panel is hidden again in RunWorkerCompleted, on both success and error.
                this.progressPanel1.Show();
                // The widget is seeded with the default window so that a later Apply Filter reads
                // back the same dates unless the user changes them.
                this.dateRangeWidget1.SetDates(_startDate, _endDate);
                bgwFetchData.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Retrieves all the ProductVendors given a vendor Id (only what's what we need per our use case).
        /// </summary>
        private void GetProductVendorsByVendorId()
        {
            var totalStopWatch = Stopwatch.StartNew();

            try
            {
                // Runs on the worker thread and touches no controls, only the vendor field and the
                // result field.
                using (var viewProductVendorSimpleService = new viewProductVendorSimpleService())
                {
                    var timerProductVendorsQuery = Stopwatch.StartNew();
                    var query = new RdbQuery(typeof(viewProductVendorSimple));
                    // Four clauses, combined in the query: this vendor, allowed on normal purchase
                    // orders, product active and product/vendor link active.
                    query.AddClause(viewProductVendorSimpleDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, _vendor.VendorId);
                    query.AddClause(viewProductVendorSimpleDataRow.AllowOnNormPoEntityColumn, EntityQueryOp.EQ, true);
                    query.AddClause(viewProductVendorSimpleDataRow.ProductInactiveEntityColumn, EntityQueryOp.EQ, 0);
                    query.AddClause(viewProductVendorSimpleDataRow.ProductVendorInactiveEntityColumn, EntityQueryOp.EQ, 0);
                    _viewProductVendorsResults =
                        viewProductVendorSimpleService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Logs the elapsed time of the query alone; the total for the method is logged
                    // below, even when an exception was caught.
                    LoggingService.Instance.LogTrace(LogLineUtil.Timing("ToEntityList", ref timerProductVendorsQuery), GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed here, so DoWork carries on with the previous
                // value of _viewProductVendorsResults.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            LoggingService.Instance.LogTrace(LogLineUtil.Timing("GetProductVendorsByVendorId", ref totalStopWatch), GlobalPM.Instance.LoggingLevel);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clear any selections
            Products = null;
            // Setting DialogResult on a modal form closes it, which also runs FormClosing and
            // saves the layout.
            DialogResult = DialogResult.Cancel;
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void btnClearSelections_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing changes unless the user confirms with OK.
                var result = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to reset all selections to 0?", this.Text, MessageBoxButtons.OKCancel);
                if (result == DialogResult.OK)
                {
                    // BeginUpdate/EndUpdate holds grid repaints until every row has been reset.
                    gcProductsByVendor.BeginUpdate();
                    for (int i = 0; i < _internalProductSelection.Count; i++)
                    {
                        _internalProductSelection[i].Quantity = 0;
                        // Recomputed on every pass, so after the loop the item total reads 0 and
                        // the cost reads zero in currency format.
                        this.txtItemsToAdd.Text = _internalProductSelection.Sum(x => x.Quantity).ToString();
                        this.txtOrderCost.Text = 0m.ToString("C");
                    }
                    gcProductsByVendor.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rows left at zero are dropped; the chosen rows are the same view-model objects that are
        /// bound to the grid.
        /// </summary>
        private void btnAddSelectedQuantities_Click(object sender, EventArgs e)
        {
            // Pass the selection back to the orders page
            Products = _internalProductSelection
                .Where(i => i.Quantity > 0)
                .ToList();
            DialogResult = DialogResult.OK;
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Worker-thread body: reads the products, the store quantities for the group and the sales
        /// for the date window, then joins them by ProductId into new rows returned through
        /// e.Result. Any exception thrown here reaches RunWorkerCompleted as e.Error.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Get all the data
            GetProductVendorsByVendorId();
            // Get all qty's for this vendor by id
            var storeQtyDict = GetInvStoreQuantites();
            // Sales are looked up for the company, inventory group, vendor and the current
            // _startDate.._endDate window.
            var productSalesByVendorInvGroupAndDate =
                EntityTools.GetInvStoreQtySalesData(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, this._invGroupId, this._vendor.VendorId, _startDate, _endDate, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // The rows are built in a new list on the worker thread, and the bound list is replaced
            // in RunWorkerCompleted, which drops any quantities the user had entered.
            var newSelection = new System.Collections.ObjectModel.ObservableCollection<VendorProductOrderViewModel>();
            foreach (var item in _viewProductVendorsResults?.ToList())
            {
                // Linear search per product; the first sales row with a matching ProductId is
                // used.
                var foundSales = productSalesByVendorInvGroupAndDate?.FirstOrDefault(i => i.ProductId.Equals(item.ProductId));
                // TryGetValue leaves quantity null when the group has no store record for the
                // product, which selects the else branch below.
                storeQtyDict.TryGetValue(item.ProductId, out var quantity);
                if (quantity != null)
                {
                    // Store quantity, min and max come from the group's record; the UOM store
                    // quantity is copied separately.
                    VendorProductOrderViewModel newRow = new VendorProductOrderViewModel(item, quantity.StoreQty, quantity.Min, quantity.Max)
                    {
                        UOMAvailableQty = quantity.UOMStoreQty
                    };

                    if (foundSales != null)
                    {
                        // Units sold and UOM units sold are added, with nulls counted as 0; for
                        // example 5 sold and a null UOM figure give 5.
                        newRow.TotalSoldInRange = foundSales.QuantitySold.GetValueOrDefault() + foundSales.UOMQtySold.GetValueOrDefault();
                    }

                    newSelection.Add(newRow);
                }
                else
                {
                    // Products without a store record still appear, with store quantity, min and
                    // max all zero.
                    VendorProductOrderViewModel newRow = new VendorProductOrderViewModel(item, 0, 0, 0);

                    if (foundSales != null)
                    {
                        newRow.TotalSoldInRange = foundSales.QuantitySold.GetValueOrDefault() + foundSales.UOMQtySold.GetValueOrDefault();
                    }

                    newSelection.Add(newRow);
                }
            }
            e.Result = newSelection;

        }

        /// <summary>
        /// Runs on the UI thread after DoWork, and is where the new rows are bound and the filter
        /// button is enabled again.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressPanel1.Hide();
            // On error the previous rows stay bound and the user can retry the filter.
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message);
                this.btnApplyFilter.Enabled = true;
                return;
            }
            // The cast matches the collection type built in DoWork; a different result type would
            // throw here.
            _internalProductSelection = (System.Collections.ObjectModel.ObservableCollection<VendorProductOrderViewModel>)e.Result;
            Stopwatch timer = Stopwatch.StartNew();
            this.bsProductsByVendor.DataSource = _internalProductSelection;
            this.txtTotalProducts.Text = _internalProductSelection.Count.ToString();
            LoggingService.Instance.LogTrace(LogLineUtil.Timing("bgwFetchData_RunWorkerCompleted", ref timer), GlobalPM.Instance.LoggingLevel);
            this.btnApplyFilter.Enabled = true;
            // Forces the view to redraw against the new data source.
            this.gvProductsByVendor.RefreshData();
        }

        /// <summary>
        /// Wraps the sales stored procedure for the given group and dates, using the form's vendor
        /// and the global company code.
        /// </summary>
        private EntityList<procProductSalesByVendorInvGroupAndDate> GetInvStoreQtySalesData(long invGroupId, DateTime startDate, DateTime endDate)
        {
            using (var procProductSalesByVendorInvGroupAndDateService = new procProductSalesByVendorInvGroupAndDateService())
            {
                return procProductSalesByVendorInvGroupAndDateService.SearchBy(
                    GlobalPM.Instance.PersistenceManager,
                    new procProductSalesByVendorInvGroupAndDateSearchDTO
                        (GlobalPM.Instance.CompanyCode,
                        invGroupId,
                        _vendor.VendorId,
                        startDate,
                        endDate),
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }
        }

        /// <summary>
        /// Maps ProductId to that product's store quantity, UOM quantity, min and max within the
        /// form's inventory group.
        /// </summary>
        private Dictionary<long, ProductCountRecord> GetInvStoreQuantites()
        {
            var currentInvStoreQtys = new Dictionary<long, ProductCountRecord>();
            using (var viewSimpleInvGroupQtyListService = new viewSimpleInvGroupQtyListService())
            {
                var query = new RdbQuery(typeof(viewSimpleInvGroupQtyList));
                query.AddClause(viewSimpleInvGroupQtyListDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, this._invGroupId);
                var viewSimpleInvGroupQtyLists =
                    viewSimpleInvGroupQtyListService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var qty in viewSimpleInvGroupQtyLists?.ToList())
                {
                    // Dictionary.Add throws on a repeated ProductId, which ends the fetch with an
                    // error.
                    currentInvStoreQtys.Add(qty.ProductId, new ProductCountRecord()
                    {
                        InvStoreQtyId = qty.Id,
                        StoreQty = qty.StoreQuantity,
                        UOMStoreQty = qty.UOMStoreQty,
                        Min = qty.Min,
                        Max = qty.Max
                    });
                }
            }

            return currentInvStoreQtys;
        }

        private void gvProductsByVendor_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles belong to special rows such as the auto-filter row, which have no
            // entry in the list.
            if (e.FocusedRowHandle > -1)
            {
                // Converts the visible row handle to the index in the bound list, so sorting and
                // filtering (the view sorts by AverageCost) still find the right row.
                var rowHandle = gvProductsByVendor.GetDataSourceRowIndex(e.FocusedRowHandle);
                this._selectedProductVendorItem = _internalProductSelection[rowHandle];
            }
        }

        /// <summary>
        /// Clamps the typed quantity for the focused row and then recalculates the totals over all
        /// rows.
        /// </summary>
        private void gvProductsByVendor_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Cap at stock on hand when stock is zero or more; for example, with 4 on hand,
                // typing 10 stores 4.
                if ((decimal)Convert.ToInt32(e.Value) > _selectedProductVendorItem.AvailableQty && _selectedProductVendorItem.AvailableQty >= 0)
                {
                    // Shouldn't be allowed to exceed the qty on hand amount
                    this._selectedProductVendorItem.Quantity = _selectedProductVendorItem.AvailableQty;
                }

                // If we have nothing on hand
                if (Convert.ToInt32(e.Value) > 0 && _selectedProductVendorItem.AvailableQty < 0)
                {
                    // Negative stock on hand allows no return, so any positive entry is reset to
                    // 0.
                    this._selectedProductVendorItem.Quantity = 0;
                }
                // If they type a negative number, reset back to zero
                if (Convert.ToInt32(e.Value) < 0)
                {
                    // The three checks run in order on the typed value, and the last one that
                    // matches sets Quantity.
                    this._selectedProductVendorItem.Quantity = 0;
                }
                // Writes the raw edited value to the console.
                Console.WriteLine($"Quantity Changed to:{e.Value}");
                // The item total is the sum of every row's Quantity, including rows hidden by the
                // auto-filter.
                this.txtItemsToAdd.Text = _internalProductSelection.Sum(i => i.Quantity).ToString();
                // The cost is the sum of Quantity times Cost over all rows, written as a plain
                // decimal; for example 2 at 3.50 plus 1 at 4.00 gives 11.00.
                this.txtOrderCost.Text = _internalProductSelection.Sum(i => (i.Quantity * i.Cost)).ToString();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }


        }

        /// <summary>
        /// Disables the button so a second click cannot start another fetch; RunWorkerCompleted
        /// enables it again.
        /// </summary>
        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            btnApplyFilter.Enabled = false;
            if (!bgwFetchData.IsBusy)
            {
                // The dates are copied into the fields before the worker starts because DoWork
                // reads the fields, not the widget.
                _startDate = this.dateRangeWidget1.GetStartDate();
                _endDate = this.dateRangeWidget1.GetEndDate();
                this.bgwFetchData.RunWorkerAsync();
            }
            else
            {
                // A fetch already running means no new one starts, so the button is enabled
                // straight away.
                btnApplyFilter.Enabled = true;
            }
        }

        private void gcProductsByVendor_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets every row's quantity to its min and repaints; txtItemsToAdd and txtOrderCost are
        /// not recalculated.
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _internalProductSelection.Count; i++)
                {
                    var item = _internalProductSelection[i];
                    _internalProductSelection[i].Quantity = item.Min;
                }
                gvProductsByVendor.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Sets every row's quantity to its max; the totals boxes are likewise left unchanged.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _internalProductSelection.Count; i++)
                {
                    var item = _internalProductSelection[i];
                    _internalProductSelection[i].Quantity = item.Max;
                }
                gvProductsByVendor.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Sets every row's quantity to what it sold in the range, with zero or negative sales
        /// giving 0.
        /// </summary>
        private void btnOrderSoldQty_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _internalProductSelection.Count; i++)
                {
                    var item = _internalProductSelection[i];
                    decimal quantity = item.TotalSoldInRange > 0 ? item.TotalSoldInRange : 0;
                    _internalProductSelection[i].Quantity = quantity;
                }
                gvProductsByVendor.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Persists the grid layout on every close path, whether OK, Cancel or the window's close
        /// box.
        /// </summary>
        private void VendorProductList_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveEmployeeLayout();
        }

    }

}
