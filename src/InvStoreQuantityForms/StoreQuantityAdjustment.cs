/*
 * Lets a user pick an inventory group, collect products into a grid and overwrite their store
 * quantities. Inventory groups load on a background worker started in the constructor, and the
 * product lookup stays disabled until a group with a positive Id is chosen. Typing in the product
 * lookup starts a delayed stored-procedure search off the UI thread. Closing the dropdown fetches
 * the chosen product and appends it to the selectedProducts list that the grid is bound to. Saving
 * compares each row's edited Quantity with its loaded StoreQty, builds an audit record, updates
 * the matching InvStoreQty entity, queues web quantity pushes, then saves the whole batch.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Api2Cart_v1_1;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.RpcClasses;
using RT2_5.Models.Unmapped;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HeadOffice2_5.InvStoreQuantityForms
{
    public partial class StoreQuantityAdjustment : XtraForm
    {
        /// <summary>
        /// Backing list for bsItems, and the grid edits these objects in place. SetSelectedProducts
        /// is private and is called only in the constructor, before binding, so the bound instance
        /// stays the same for the form's life.
        /// </summary>
        private List<ProductSearchResultsViewModel> selectedProducts;
        /// <summary>
        /// The group the user has chosen. It is null until lookupInvGroup_EditValueChanged finds a
        /// match in InvGroups. It gates product search and supplies the group id for quantity reads
        /// and saves.
        /// </summary>
        private GeneralLookupViewModel _invGroup;
        public StoreQuantityAdjustment()
        {
            InitializeComponent();
            // The list must exist before bsItems binds to it two lines below.
            SetSelectedProducts(new List<ProductSearchResultsViewModel>());
            InvGroups = new List<GeneralLookupViewModel>();
            bsItems.DataSource = this.GetSelectedProducts();
            bsInvGroups.DataSource = InvGroups;
            // _invGroup is still null at this point, so product lookup starts disabled until a
            // group is selected.
            lookupProducts.Enabled = _invGroup?.Id > 0;
            lookupProducts.CloseUp += new CloseUpEventHandler(this.lookupProduct_CloseUp);
            lookupProducts.AutoSuggest += lookupProducts_AutoSuggest;
            // The group picker stays disabled until bgwLoadInvGroups_RunWorkerCompleted runs, so
            // the user cannot pick from a half-filled InvGroups list.
            lookupInvGroup.Enabled = false;
            bgwLoadInvGroups.RunWorkerAsync();
        }
        /// <summary>
        /// Awaits the background passthrough search and returns the List as an ICollection, the
        /// type that QuerySuggestions takes.
        /// </summary>
        public async Task<ICollection> QueryAsync(string searchText, long invGroupId)
        {
            return await GetDataAsync(searchText, invGroupId);
        }
        private void lookupProducts_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            try
            {
                // With no group chosen, it returns without setting up any query.
                if (_invGroup == null)
                    return;

                string filter = e.Text?.ToString() ?? string.Empty;
                if (string.IsNullOrWhiteSpace(filter))
                {
                    e.Cancel = true;
                    return;
                }

                // The 400 ms delay is tied to e.CancellationToken. If the editor cancels the token
                // before the delay ends, the continuation is skipped and no database search runs.
                var delayTask = Task.Delay(400, e.CancellationToken);

                e.QuerySuggestions = delayTask.ContinueWith(
                        async _ => await QueryAsync(filter, GlobalPM.Instance.InvGroupId),
                        e.CancellationToken)
                    .Unwrap();     // flatten Task<Task<ICollection>> → Task<ICollection>
            }
            catch (Exception ex)
            {
                // Only exceptions raised while the query is being set up land here. Faults inside
                // the queued search surface through the returned task instead.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        public List<ProductSearchResultsViewModel> GetSelectedProducts()
        {
            return selectedProducts;
        }

        private void SetSelectedProducts(List<ProductSearchResultsViewModel> value)
        {
            selectedProducts = value;
        }
        /// <summary>
        /// Builds a T-SQL batch that calls procSearchProducts for the first 50 matches (offset 0)
        /// and maps each returned row by column position into a view model. Single quotes are
        /// stripped from filter because it is spliced into an N'...' literal, so O'Neil becomes
        /// ONeil. The group id placed in the SQL comes from the _invGroup field. This method runs
        /// on a thread-pool thread through GetDataAsync.
        /// </summary>
        public List<ProductSearchResultsViewModel> GetDataViaPassthrough(string filter, long invGroupId)
        {
            filter = filter.Replace("'", "");
            List<ProductSearchResultsViewModel> result = new List<ProductSearchResultsViewModel>();

            string pass = @"DECLARE	@return_value int EXEC	@return_value = [dbo].[procSearchProducts] @pSearchValue = N'" + filter + "', " +
            $"@pInvGroupId = {_invGroup?.Id}, " +
            $"@pOffsetRows = 0, @pFetchRows = 50 ";

            // Creates the runtime entity type that the passthrough query materializes into. Its
            // rows are then read as DynamicEntity ItemArrays.
            Type type = EntityTools.CreateType(typeof(int), "ProductSearchResultsPassThru", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            IEntityQuery query = new PassthruRdbQuery(type, pass);
            IList<DynamicEntity> entities = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);
            if (entities != null)
            {
                if (entities.Count() > 0)
                {
                    foreach (DynamicEntity entity in entities)
                    {
                        // Skips rows that are empty or whose first column, the product Id, is
                        // null.
                        if (entity.ItemArray?.Any() == true && 
                            (entity.ItemArray?.FirstOrDefault() != null))
                        {
                            // Column positions 0–20 must match the procedure's result set in this
                            // order: Id, Sku, SkuExtended, four descriptions, two sizes, Color,
                            // Price, PrimaryVendor, UDF1–UDF8, StoreQty.
                            var itemarray = new ItemArrayUtilities(entity.ItemArray);
                            var Id = itemarray.GetLong(0);
                            var Sku = itemarray.GetString(1);
                            var SkuExtended = itemarray.GetString(2);
                            var Description = itemarray.GetString(3);
                            var Description2 = itemarray.GetString(4);
                            var Description3 = itemarray.GetString(5);
                            var Description4 = itemarray.GetString(6);
                            var Size1 = itemarray.GetString(7);
                            var Size2 = itemarray.GetString(8);
                            var Color = itemarray.GetString(9);
                            var Price = itemarray.GetDecimal(10);
                            var PrimaryVendor = itemarray.GetString(11);
                            var UDF1 = itemarray.GetString(12);
                            var UDF2 = itemarray.GetString(13);
                            var UDF3 = itemarray.GetString(14);
                            var UDF4 = itemarray.GetString(15);
                            var UDF5 = itemarray.GetString(16);
                            var UDF6 = itemarray.GetString(17);
                            var Udf7 = itemarray.GetString(18);
                            var UDF8 = itemarray.GetString(19);
                            var StoreQty = itemarray.GetDecimal(20);

                            ProductSearchResultsViewModel _r = new ProductSearchResultsViewModel()
                            {
                                Id = Id,
                                Color = Color,
                                Description = Description,
                                Description2 = Description2,
                                Description3 = Description3,
                                Description4 = Description4,
                                Price = Price,
                                PrimaryVendor = PrimaryVendor,
                                Size1 = Size1,
                                Size2 = Size2, 
                                Sku = Sku,
                                SkuExtended = SkuExtended,
                                UDF1 = UDF1,
                                UDF2 = UDF2,
                                UDF3 = UDF3,
                                UDF4 = UDF4,
                                UDF5 = UDF5,
                                UDF6 = UDF6,
                                Udf7 = Udf7,
                                UDF8 = UDF8,
                                StoreQty = StoreQty,
                            };
                            result.Add(_r);
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Runs when the product dropdown closes. A value that parses as a long is treated as a
        /// product id, fetched and appended. The editor is then cleared whether or not a product
        /// was added, so the next search starts blank. The elapsed time is logged even after an
        /// exception.
        /// </summary>
        private void lookupProduct_CloseUp(object sender, CloseUpEventArgs e)
        {
            Stopwatch _timer = new Stopwatch();
            _timer.Start();
            try
            {
                if (long.TryParse(e.Value?.ToString() ?? "", out long productId))
                {
                    AddProduct_proc(productId);

                    // Rejecting the value stops the lookup from keeping the selection, since the
                    // product now lives in the grid.
                    e.AcceptValue = false;
                    gvItems.RefreshData();
                }
                this.lookupProducts.EditValue = null;
                lookupProducts.Text = string.Empty;
                

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);

            }

            _timer.Stop();
            LoggingService.Instance.LogInfo("SalesScreen", "lookupProduct_CloseUp", _timer.ElapsedMilliseconds, GlobalPM.Instance.LoggingLevel);

        }
        
        /// <summary>
        /// Loads one product's search row for the current group, falling back to GlobalPM's group
        /// when _invGroup is null, and appends it to the selected list. No check is made for
        /// duplicates, so picking the same product twice adds a second row. Failures are logged
        /// without any message to the user.
        /// </summary>
        private void AddProduct_proc(long id)
        {
            try
            {
                using (procProductSearchResultService service = new procProductSearchResultService())
                {
                    procProductSearchResultSearchDTO searchDTO = new procProductSearchResultSearchDTO()
                    {
                        InvGroupId = _invGroup?.Id ?? GlobalPM.Instance.InvGroupId,
                        ProductId = id
                    };
                    var prod = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), loggingLevel: GlobalPM.Instance.LoggingLevel);
                    // Only the first result is used, and a null-entity placeholder is ignored.
                    if (prod?.Count > 0)
                    {
                        procProductSearchResult _result = prod.FirstOrDefault();
                        if (_result != null && !_result.IsNullEntity)
                        {
                            GetSelectedProducts().Add(new ProductSearchResultsViewModel(_result));
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Wraps the synchronous passthrough query in Task.Run so the autosuggest search does not
        /// block the UI thread.
        /// </summary>
        private Task<List<ProductSearchResultsViewModel>> GetDataAsync(string filter, long invGroupId)
        {
            return Task.Run(() => { return this.GetDataViaPassthrough(filter, invGroupId); });
        }

        /// <summary>
        /// On a group change, the store quantities of rows already selected are re-read for the new
        /// group. This keeps the StoreQty baseline used by the save in line with that group. A
        /// value that does not parse changes nothing. An Id missing from InvGroups sets _invGroup
        /// to null, which disables product lookup.
        /// </summary>
        private void lookupInvGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (long.TryParse(this.lookupInvGroup.EditValue?.ToString(), out long value))
            {
                var invGroup = InvGroups.FirstOrDefault(i => i.Id == value);
                _invGroup = invGroup;
                lookupProducts.Enabled = _invGroup?.Id > 0;

                if (lookupProducts.Enabled)
                {
                    #region Loop through the products and get the updated store quantity

                    if (this.GetSelectedProducts().Count() > 0)
                    {
                        // Loops over a copy of the list. The StoreQty updates still reach the grid
                        // rows because the copy holds the same objects.
                        var selectedProducts = this.GetSelectedProducts()?.ToList();
                        foreach (var prod in selectedProducts)
                        {
                            var viewInvStoreQty = EntityTools.GetViewInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                                prod.Id, _invGroup?.Id ?? 0);
                            // StoreQty is the sum of the whole-unit and UOM quantities, so
                            // StoreQuantity 5 with UOMStoreQty 0 gives 5. The save path writes the
                            // new amount to only one of the two fields, depending on IsUOM.
                            prod.StoreQty = viewInvStoreQty.StoreQuantity + viewInvStoreQty.UOMStoreQty;
                        }
                    }

                    #endregion

                    gvItems.RefreshData();
                }
            }
            
        }
        /// <summary>
        /// Filled by bgwLoadInvGroups_DoWork and bound through bsInvGroups. The setter is private,
        /// so the list stays the instance the binding source holds.
        /// </summary>
        public List<GeneralLookupViewModel> InvGroups { get; private set; }

        /// <summary>
        /// Runs on the background worker thread and clears and refills InvGroups from the group
        /// details. A null result leaves the list empty.
        /// </summary>
        private void bgwLoadInvGroups_DoWork(object sender, DoWorkEventArgs e)
        {
            InvGroups.Clear();

            var results = EntityTools.GetInvGroupDetails(GlobalPM.Instance.PersistenceManager, strategy: GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            var _resultsList = results != null? results.ToList(): null;

            foreach (var invGroup in _resultsList ?? new List<viewInvGroupDetails>())
            {
                InvGroups.Add(new GeneralLookupViewModel(invGroup.InvGroupId, invGroup.InvGroupName, expandAll: false));
            }
        }

        /// <summary>
        /// Runs back on the UI thread and enables the group picker. When exactly one group exists
        /// it selects that group, which raises EditValueChanged and, for a positive Id, enables
        /// product search.
        /// </summary>
        private void bgwLoadInvGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lookupInvGroup.Enabled = true;
            if (InvGroups.Count() == 1)
            {
                lookupInvGroup.EditValue = InvGroups[0].Id;
            }
        }

        /// <summary>
        /// Writes the edited quantities for the selected group after a Yes/No confirmation. For
        /// each row, difference = Quantity − StoreQty; its sign sets Increment and its absolute
        /// value becomes the audit quantity. For example, StoreQty 12 and Quantity 9 give a
        /// difference of 3 with Increment false. Rows with no change, or with no InvStoreQty record
        /// for the group, are skipped. errStr collects timing lines that are logged as a trace only
        /// after a successful save.
        /// </summary>
        private void btnSaveQuantities_Click(object sender, EventArgs e)
        {
            string errStr = "Quantity Adjustment Finish Timing:";
            try
            {
                List<WebQtyPushRequestParams> webQtyPushRequests = new List<WebQtyPushRequestParams>();
                var warningStr = $"You are about to update quantities for: {_invGroup.Display}, is this correct?";
                if (XtraMessageBox.Show(warningStr, "Confrim", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                
                var products = this.GetSelectedProducts()?.ToList();

                if (products.Count > 0)
                {

                    var processStart = DateTime.Now;
                    var ts_start = DateTime.Now;
                    var companyCode = GlobalPM.Instance.CompanyCode;
                    var invGroupId = _invGroup?.Id ?? 0;
                    var workStationId = GlobalPM.Instance.Workstation.WorkstationId;
                    var employeeId = GlobalPM.Instance.Employee.EmployeeId;
                    var productIds = products.Select(x => x.Id).ToList();

                    // One query loads every InvStoreQty for the selected products and group, using
                    // DataSourceThenCache so the entities being changed come from the data source
                    // first.
                    EntityList<InvStoreQty> storeQualtities = new EntityList<InvStoreQty>();
                    using (InvStoreQtyService service = new InvStoreQtyService())
                    {
                        storeQualtities = service.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, productIds, invGroupId,
                        LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                    }
                    errStr += $"{Environment.NewLine}Pull InvStoreQtys Total Milliseconds: {DateTime.Now.Subtract(ts_start).TotalMilliseconds}";
                    ts_start = DateTime.Now;
                    var entitiesToSave = new EntityList<Entity>();

                    errStr += $"{Environment.NewLine}Pull WebQtyPushRequests Total Milliseconds: {DateTime.Now.Subtract(ts_start).TotalMilliseconds}";
                    ts_start = DateTime.Now;


                    TimeSpan totalSaveTimeSpan = new TimeSpan();
                    foreach (var item in products)
                    {
                        var original_QtyToUse = item.StoreQty;
                        var updatedQty = item.Quantity;
                        var difference = updatedQty - original_QtyToUse;
                        bool increment = true;
                        if (difference < 0)
                        {
                            increment = false;
                            difference = 0 - difference;
                        }

                        if (difference != 0)
                        {
                            // Looks up the row's record by ProductId in the list already loaded.
                            var storeQty = storeQualtities.Find(x => x.ProductId == item.Id);
                            if (storeQty != null && !storeQty.IsNullEntity)
                            {


                                // Whole-unit and UOM amounts go in separate audit fields. For
                                // non-UOM rows, Quantity and PreviousQty are truncated to int (3.7
                                // becomes 3) and the UOM fields are zero. UOM rows do the reverse
                                // and keep their decimals.
                                InvStoreQtyAuditParams auditParams = new InvStoreQtyAuditParams(companyCode)
                                {
                                    InvGroupId = invGroupId,
                                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                    ProductId = item.Id,
                                    ProductVendorId = null,
                                    InvStoreQtyId = storeQty.Id,
                                    Quantity = item.IsUOM ? 0 : Convert.ToInt32(Math.Truncate(difference)),
                                    PreviousQty = item.IsUOM ? 0 : Convert.ToInt32(Math.Truncate(original_QtyToUse)),
                                    Increment = increment,//if increment is false, it is a decrement
                                    QtyType = (long)QuantityTypeEnums.StoreQty,
                                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                    ReasonId = 16,
                                    DocType = "Quantity Adjustment",
                                    AverageCost = item.AverageCost,
                                    CatalogPrice = item.Price,
                                    UOM_Quantity = item.IsUOM ? difference : 0,
                                    UOM_PreviousQty = item.IsUOM ? original_QtyToUse : 0
                                };

                                InvStoreQtyAudit auditEntity = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, auditParams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                auditEntity.ReceivingId = null;
                                auditEntity.POId = null;
                                auditEntity.TransactionId = null;
                                auditEntity.SkuExtended = storeQty.SkuExtended ?? item.SkuExtended;
                                entitiesToSave.Add(auditEntity);

                                // The new on-hand amount replaces the stored value rather than
                                // adding the difference, and the other quantity field is set to
                                // zero. Convert.ToInt32 on a decimal rounds to the nearest integer
                                // with halves going to even, so 2.5 becomes 2.
                                storeQty.StoreQuantity = item.IsUOM ? 0 : Convert.ToInt32(updatedQty);
                                storeQty.UOMStoreQty = item.IsUOM ? updatedQty : 0;
                                storeQty.ModifyDate = DateTime.Now;
                                entitiesToSave.Add(storeQty);
                                // A web push is queued only when IsApi2Cart_v1_1 is off, the
                                // company allows web orders and the product is a web item. The
                                // Find keeps the list to one request per InvStoreQty.
                                if (!GlobalPM.Instance.IsApi2Cart_v1_1 && GlobalPM.Instance.CompanyInfo.WebOrderAllowed && storeQty.Product.IsWebItem)
                                {
                                    var qtyPush = webQtyPushRequests.Find(x => x.InvStoreQtyId == storeQty.Id);
                                    if (qtyPush == null)
                                    {
                                        webQtyPushRequests.Add(new WebQtyPushRequestParams(storeQty.InvGroupId, storeQty.Id, storeQty.ProductId));
                                    }
                                }
                            }
                        }

                        var ts_save = DateTime.Now;
                        // An intermediate flush happens when more than 10000 added entities have
                        // built up. The list is first narrowed to added or modified entities and
                        // then saved.
                        if (entitiesToSave.Where(w => (w.RowState == System.Data.DataRowState.Added)).Count() > 10000)
                        {
                            var _list = entitiesToSave.Where(w => w.RowState == System.Data.DataRowState.Added ||
                                                                            w.RowState == System.Data.DataRowState.Modified).ToList();
                            entitiesToSave.ReplaceRange(_list);
                            var saved = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }

                        // Adds up only the time spent in the flush check and any intermediate
                        // save.
                        totalSaveTimeSpan = totalSaveTimeSpan.Add(DateTime.Now.Subtract(ts_save));

                    }

                    errStr += $"{Environment.NewLine}Save Batches Total Milliseconds: {totalSaveTimeSpan.TotalMilliseconds}";

                    errStr += $"{Environment.NewLine}Update Qtys Total Milliseconds: {DateTime.Now.Subtract(ts_start).TotalMilliseconds}";
                    ts_start = DateTime.Now;

                    // Web push requests are created before the final entity save.
                    if (!GlobalPM.Instance.IsApi2Cart_v1_1 && webQtyPushRequests.Count() > 0)
                    {
                        var result = WebQuantityPushRequestRPC.WebQtyPushRequests_CreateRPC(GlobalPM.Instance.PersistenceManager, webQtyPushRequests, GlobalPM.Instance.CompanyCode);
                    }

                    if (entitiesToSave.Count > 0)
                    {
                        // Keeps only Added or Modified entities, so both the Api2Cart push step
                        // and the save see only real changes.
                        var _list = entitiesToSave.Where(w => w.RowState == System.Data.DataRowState.Added ||
                                                               w.RowState == System.Data.DataRowState.Modified).ToList();
                        entitiesToSave.ReplaceRange(_list);

                        if (GlobalPM.Instance.IsApi2Cart_v1_1)
                        {
                            // In Api2Cart mode, push requests are built from the entities about to
                            // be saved instead of from webQtyPushRequests.
                            a2cUtilities.CreatePushRequests(GlobalPM.Instance.PersistenceManager, entitiesToSave,LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        }

                        SaveResultWrapper resultSaved = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        errStr += $"{Environment.NewLine}Save Final Total Milliseconds: {DateTime.Now.Subtract(ts_start).TotalMilliseconds}";
                        // Success is judged by a reported save operation of Insert. On success,
                        // cached quantities are cleared, the timings are logged, and setting
                        // DialogResult to OK closes the modal form.
                        if (resultSaved.SaveResult != null && resultSaved.SaveResult.SaveOperation.Equals(SaveOperation.Insert))
                        {
                            GlobalPM.Instance.RemoveQuantitiesFromCache();
                            errStr += $"{Environment.NewLine}Processing Total Milliseconds: {DateTime.Now.Subtract(processStart).TotalMilliseconds}";
                            LoggingService.Instance.LogTrace(errStr, GlobalPM.Instance.LoggingLevel);
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            XtraMessageBox.Show("Issue Saving Quantities!");
                        }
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
        /// Closes the form with Cancel, and nothing is saved.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
