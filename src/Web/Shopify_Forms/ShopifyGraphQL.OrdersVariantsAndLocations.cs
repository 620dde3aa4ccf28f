/*
 * Backs a Shopify management form with order listing, transaction numbering, SKU and stock pushes
 * to Shopify, and store location mapping. Orders come from the Shopify client, are filtered by the
 * mapped-only checkbox, and are bound to the orders grid through the shared _orders list; the
 * context menu then reads that same list by data source row index. The SKU and quantity buttons
 * read local entities through EntityTools, build GraphQL mutations, and report by scanning the raw
 * response text for "error". Location mappings are edited in a lookup column held in _locationVms
 * and persisted as ShopifyLocation entities only when Save is pressed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System.Linq.Expressions;
using RT_Shopify_Integration.GraphQL.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using Newtonsoft.Json;
using DevExpress.XtraPrinting;
using Newtonsoft.Json.Linq;
using EntityServices.ViewModels;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models.Input;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using RT_CoreUi;
using DevExpress.XtraGrid.Views.Base;
using System.Security.Cryptography.X509Certificates;
using RT_Shopify_Integration.GraphQL.Models.Response;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ShopifyGraphQL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds a transaction number as "WorkstationName-Sequence", for example "TILL1-1042" when
        /// the view returns 1042. It returns an empty string when the sequence is 0, and
        /// "WorkstationName-ERROR" when every attempt throws.
        /// </summary>
        internal string GetNextTransactionNumber(Workstation workstation)
        {
            string nextNumber = string.Empty;

            // The first attempt plus up to five retries gives six attempts in all; the loop
            // retries at once with no delay, and every exception is also logged on its own.
            int retry = 5;
            int tryNumber = retry;
            string log = string.Empty;
            string logMessages = string.Empty;
            while (true)
            {
                try
                {
                    long nextSequence = EntityTools.GetNextTransactionSequenceFromView(GlobalPM.Instance.PersistenceManager, workstation.WorkstationId, QueryStrategy.DataSourceOnly, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                    // A zero sequence returns before any retry summary is written to the log.
                    if (nextSequence == 0)
                    {
                        // not using the offices workstation, so must be using the remote workstation! dont add to transaction number
                        return string.Empty;
                    }

                    nextNumber = $"{workstation.WorkstationName}-{nextSequence}";
                    break;
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);

                    // Each retry lowers tryNumber, so retry - tryNumber counts retries from 1 to
                    // 5; once tryNumber is 0, the next exception ends the loop with the ERROR
                    // suffix.
                    if (tryNumber > 0)
                    { tryNumber--; log = $"GetNextTransactionNumber Retry Attempts: {retry - tryNumber}"; logMessages += $"{Environment.NewLine}Exception {retry - tryNumber}: {ex.Message}"; continue; }
                    nextNumber = $"{workstation.WorkstationName}-ERROR";
                    break;
                }
            }

            // log is only set inside the retry branch, so the summary of exception messages is
            // written only when at least one retry happened.
            if (!string.IsNullOrWhiteSpace(log))
            {
                log += logMessages;
                LoggingService.Instance.LogInfo("TransactionUtils", log, GlobalPM.Instance.LoggingLevel);
            }

            return nextNumber;
        }

        /// <summary>
        /// Returns the locally stored variants whose Sku equals the given value exactly, or an
        /// empty list when the query throws.
        /// </summary>
        private EntityList<ShopifyVariant> GetShopifyVariantsBySKU(string sku)
        {
            EntityList<ShopifyVariant> retVal = new EntityList<ShopifyVariant>();

            try
            {
                RdbQuery rq = new RdbQuery(typeof(ShopifyVariant));
                rq.AddClause(ShopifyVariantDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);

                retVal = GlobalPM.Instance.PersistenceManager.GetEntities<ShopifyVariant>(rq, QueryStrategy.Normal);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return retVal;
        }
        /// <summary>
        /// Replaces _orders and the grid source only when the query returns at least one order; an
        /// empty or null result leaves the previous list on screen.
        /// </summary>
        public async Task FetchOrdersAsync(ShopifyClient shopifyClient, bool useMinDateToSync = false)
        {
            try
            {
                var orders = await shopifyClient.QueryAllOrdersAsync(100);
                if (orders?.Count > 0)
                {
                    // If we have orders due a comparison to see if one matches in RT
                    _orders = new List<ShopifyOrderViewModel>();
                    foreach (var order in orders)
                    {
                        // With the mapped-only box unchecked, every order is kept; with it
                        // checked, only orders already mapped locally are kept.
                        if (!chkOnlyMapped.Checked || (chkOnlyMapped.Checked && order.MappedLocally))
                        {
                            _orders.Add(order);
                        }
                    }

                    // Newest orders come first. The menu handler depends on gcOrders being bound
                    // to this exact list, because it indexes _orders with the grid's data source
                    // row index.
                    _orders = _orders.OrderByDescending(o => o.CreatedAt).ToList();
                    gcOrders.DataSource = _orders;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Opens the order viewer for the focused order together with its local transaction, looked
        /// up by the TransactionId stored on the order view model.
        /// </summary>
        private void viewTransactionInDaldaRixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int focused = gvOrders.GetFocusedDataSourceRowIndex();
                // A negative index means no data row has focus, such as an empty grid or a group
                // row.
                if (focused < 0) return;

                ShopifyOrderViewModel shopify = _orders[focused];
                if (shopify is not null)
                {
                    if (shopify.MappedLocally)
                    {
                        var tranId = shopify.TransactionId;
                        var trans = EntityTools.GetTransactionById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), tranId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        using (var viewWebOrder = new ViewWebOrder(shopify, trans))
                        {
                            if (viewWebOrder.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Transaction in DaldaRix has not yet been created!");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pushes the local SKU of each selected, mapped item onto its Shopify inventory item, one
        /// mutation per item, in selection order.
        /// </summary>
        private async void btnSetSku_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedItems = GetRTSelected()?.Where(o => o.Mapped).ToList();
                foreach (var mapping in selectedItems)
                {
                    // Only the first linked Shopify variant supplies the inventory item id. A
                    // missing link gives null, which fails both the == 0 and > 0 tests, so that
                    // item is skipped without a log entry.
                    var invi_id = mapping.RT_Shopify_Variant?.FirstOrDefault()?.ShopifyInventoryItemId;

                    if (invi_id == 0)
                    {
                        AddLog.Invoke("No InventoryItemId found on variant: SkuExtended " + mapping.SkuExtended);
                    }
                    else
                    {

                        // Items with a blank SKU are skipped quietly even when an inventory item
                        // id exists.
                        if (invi_id > 0 && !string.IsNullOrWhiteSpace(mapping.Sku))
                        {
                            var response = await SetSku(mapping.Sku, $"gid://shopify/InventoryItem/{invi_id}");

                            // Success is judged by text alone: any response containing "error" in
                            // lower case is logged as a failure in full.
                            if (response.Contains("error"))
                            {
                                AddLog.Invoke($"Issues Setting Sku on Shopify for {mapping.Sku}\r\n" + response);
                            }
                            else
                            {
                                AddLog.Invoke("Sku updated on Shopify for SKU:" + mapping.Sku + " SKUExtended:" + mapping.SkuExtended);
                            }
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
        /// Sends the inventory item update mutation with the given global id and a new SKU, and
        /// returns the raw response text unparsed for the caller to inspect.
        /// </summary>
        private async Task<string> SetSku(string sku, string invi_id)
        {
            var variables = new
            {
                id = invi_id,
                input = new
                {
                    sku = sku
                }
            };

            var inventoryItemUpdateRequest = new GraphQLRequest
            {
                Query = Mutations.inventoryItemUpdateMutation,
                Variables = variables
            };

            var inventoryItemUpdateResponse = await DataService.RunGQLMutationAsync(inventoryItemUpdateRequest, shopifyClient);
            return inventoryItemUpdateResponse;
        }

        /// <summary>
        /// Compares local stock with Shopify for each selected variant row and sends one
        /// set-quantities mutation holding every mismatch.
        /// </summary>
        private async void btnUpdateVariantQty_Click(object sender, EventArgs e)
        {
            try
            {
                int[] selectedRows = gvVariants.GetSelectedRows();
                var selectedVariants = new List<ProductVariant>();
                var eList = new EntityList<Entity>();

                var quantityLinks = new List<RT_Shopify_QuantityLink>();

                // I need to get the location
                var location = (await FetchLocationsFromShopifyAsync(shopifyClient))?.FirstOrDefault();

                foreach (var rowHandle in selectedRows)
                {
                    // Negative row handles are group rows and carry no variant, so they are
                    // skipped.
                    if (rowHandle >= 0)
                    {
                        ProductVariant variant = gvVariants.GetRow(rowHandle) as ProductVariant;
                        if (variant != null)
                        {
                            // The variant's Shopify global id is resolved to the local link for
                            // this store, which supplies the local product and inventory item ids.
                            var rt_shopifyVariant = EntityTools.GetShopifyVariantByGID(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _storeId, variant.Id);
                            if (rt_shopifyVariant is not null && !rt_shopifyVariant.IsNullEntity)
                            {
                                // Stock is read for the linked product in the inventory group
                                // named by the provider's AutoProcessInvGroupId; 0 is passed when
                                // either id is missing.
                                var invsq = EntityTools.GetViewInvStoreQtyPD(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), rt_shopifyVariant.RTProductFKId.GetValueOrDefault(0), _provider.AutoProcessInvGroupId.GetValueOrDefault(0), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                if (invsq is not null && !invsq.IsNullEntity)
                                {
                                    AddLogVariantLogging?.Invoke($"Checking Quantity In DaldaRix Against Shopify InventoryLevel");
                                    // Unit-of-measure products compare their UOM store quantity,
                                    // and others use the plain store quantity, reduced to whole
                                    // units before the comparison.
                                    int qty = (int)(invsq.IsUOM ? invsq.UOMStoreQty : invsq.StoreQuantity).Truncate(0);
                                    AddLogVariantLogging?.Invoke($"DaldaRix: {qty} vs Shopify: {variant.InventoryQuantity}");

                                    // Only differing values are queued; for example, a local 7
                                    // against Shopify's 5 adds a link with Quantity 7, which is an
                                    // absolute target and not a delta.
                                    if (qty != variant.InventoryQuantity)
                                    {
                                        AddLogVariantLogging?.Invoke($"Quantity Update Required, Adding To Update List");
                                        quantityLinks.Add(new RT_Shopify_QuantityLink()
                                        {
                                            ProductId = rt_shopifyVariant.RTProductFKId.GetValueOrDefault(),
                                            Quantity = qty,
                                            RT_ShopifyVariantFk_Id = rt_shopifyVariant.RTPKId,
                                            ShopifyInventoryItemId = rt_shopifyVariant.ShopifyInventoryItemId.GetValueOrDefault()
                                        });
                                    }
                                    else
                                    {
                                        AddLogVariantLogging?.Invoke($"Quantity Matched with Shopify, No adjustment needed");
                                    }
                                }
                            }
                        }
                    }
                }

                // Nothing is sent when every selected variant already matches or had no local link
                // or stock row.
                if (quantityLinks.Count == 0)
                {
                    AddLogVariantLogging?.Invoke($"No mappings available to push. If you just created new items try loadind data again.");
                    return;
                }
                // Links with no inventory item id (0) are dropped here, so the request can hold
                // fewer entries than quantityLinks.
                var quantities = quantityLinks.Where(o=> o.ShopifyInventoryItemId > 0).Select(item => new InventoryQuantityInput
                {
                    InventoryItemId = $"gid://shopify/InventoryItem/{item.ShopifyInventoryItemId}",
                    LocationId = location.Id,
                    Quantity = item.Quantity
                }).ToList();

                // The "available" quantity is overwritten outright: the compare check is turned
                // off, so Shopify sets each value without checking its current count first.
                var inventorySetQuantitiesInput = new InventorySetQuantitiesInput
                {
                    IgnoreCompareQuantity = true,
                    Name = "available",
                    Reason = "correction",
                    Quantities = quantities
                };

                var graphQLRequest = new GraphQLRequest
                {
                    Query = RT_Shopify_Integration.GraphQL.Mutations.InventorySetQuantitiesMutation,
                    Variables = new
                    {
                        input = inventorySetQuantitiesInput
                    }
                };

                var response = await DataService.RunGQLMutationAsync(graphQLRequest, shopifyClient);

                // A response containing "error" is logged raw and is not parsed.
                if (response.Contains("error"))
                {
                    AddLogVariantLogging?.Invoke("Error: " + response);
                }
                else
                {
                    // Response is OK, try deserialize Response, you have to create JSONConvert object for parsing to object
                    InventorySetQuantitiesResponse parsedResponse = JsonConvert.DeserializeObject<InventorySetQuantitiesResponse>(response);
                    if (parsedResponse is not null && parsedResponse.Data is not null)
                    {

                        // A missing adjustment group ends the handler after one log line.
                        if(parsedResponse.Data.InventorySetQuantities?.InventoryAdjustmentGroup is null)
                        {
                            AddLogVariantLogging?.Invoke($"InventoryAdjustmentGroup Response was null");
                            return;

                        }
                        var adjustmentGroup = parsedResponse.Data.InventorySetQuantities.InventoryAdjustmentGroup;
                        if (adjustmentGroup is not null)
                        {
                            // Each change Shopify reports is logged with its name and delta, so a
                            // set from 5 to 7 would show a delta of 2.
                            foreach (var change in adjustmentGroup.Changes)
                            {
                                AddLogVariantLogging?.Invoke($"Change Name: {change.Name}, Delta: {change.Delta}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void navBarItem1_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            tabControl.SelectedTabPage = tabPageSearchProducts;
        }

        /// <summary>
        /// Picks the date order syncing should start from: the newest UpdatedAt among stored
        /// Shopify orders, raised to the provider's minimum sync date when that date is later.
        /// </summary>
        private DateTime GetLastUdpatedShopifyOrderDate(PersistenceManager pm, WebStoreProvider provider)
        {
            // The dynamic result type is created once and cached in the field, so later calls
            // reuse it.
            if (_shopifyOrderLastUpdateDynamicType == null)
                _shopifyOrderLastUpdateDynamicType = EntityTools.CreateType(typeof(DateTime), "shopifyOrdersLastUpdateDate");

            string sqlStatement = $"Select MAX(UpdatedAt) as LastUpdate from ShopifyOrders";
            IEntityQuery rq = new PassthruRdbQuery(_shopifyOrderLastUpdateDynamicType, sqlStatement);

            IList<DynamicEntity> lastUpdateRows = pm.GetEntities<DynamicEntity>(rq);

            if (lastUpdateRows?.Count > 0)
            {
                var lastUpdateRow = lastUpdateRows.FirstOrDefault();
                // A row with no values gives null here and falls through to the default at the end
                // of the method.
                var rowValue = lastUpdateRow.ItemArray?.Any() == true ? lastUpdateRow.ItemArray?.FirstOrDefault() : null;
                if (rowValue != null)
                {
                   
                    var strLastUpdate = rowValue.ToString();
                    if (lastUpdateRows.Count() > 0)
                    {
                        // When the text does not parse, dataDateTime stays DateTime.MinValue; a
                        // configured minimum date then wins, but with no minimum configured
                        // MinValue itself is returned.
                        DateTime.TryParse(strLastUpdate, out DateTime dataDateTime);
                        if (provider.MinDateToSyncOrders > dataDateTime)
                        {
                            // The fallback to thirty days ago is only reached here when the
                            // minimum is set, because a null minimum makes the comparison above
                            // false.
                            return provider.MinDateToSyncOrders ?? DateTime.Now.AddDays(-30);
                        }
                        return dataDateTime;
                    }
                }
            }

            // With no stored orders, the provider's minimum is used, or thirty days before now
            // when none is configured.
            return provider.MinDateToSyncOrders ?? DateTime.Now.AddDays(-30);
        }

        private void ShopifyGraphQL_Load(object sender, EventArgs e)
        {
           
            
            // Appends the effective minimum sync date to the checkbox caption, using the same
            // thirty-day fallback as the sync date lookup.
            chkUseMinDateToSync.Text = $"{chkUseMinDateToSync.Text} {(_provider.MinDateToSyncOrders ?? DateTime.Now.AddDays(-30)).ToString("yyyy-MM-dd")}";
            
        }

        private void repositoryItemLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Any change in the location mapping lookup reveals the save button; nothing is
            // written until that button is pressed.
            btnSaveMappings.Visible = true;
        }

        /// <summary>
        /// Writes the edited location to inventory group mappings for this store, matching grid
        /// rows to stored locations by Shopify location id.
        /// </summary>
        private void btnSaveMappings_Click(object sender, EventArgs e)
        {
            try
            {
                var eList = new EntityList<Entity>();
                if (_locationVms.Count() > 0)
                {
                    var locations = EntityTools.GetRTShopifyLocationsByStoreId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _storeId);

                    foreach (var item in _locationVms.ToList())
                    {
                        var existing = locations.FirstOrDefault(i => i.ShopifyLocationId == item.ShopifyLocationId);

                        if (existing is not null && !existing.IsNullEntity)
                        {
                            // Stored locations are saved only when their inventory group actually
                            // changed, so an unchanged grid saves nothing and shows no message.
                            if (existing.RTInvGroupId != item.RT_InvGroupId)
                            {
                                existing.RTInvGroupId = item.RT_InvGroupId;
                                eList.Add(existing);
                            }
                        }
                        else
                        {
                            // A Shopify location with no stored record becomes a new entity tied
                            // to this store by its foreign key, with ShopifyStoreId set to 0.
                            var newLocation = ShopifyLocation.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            newLocation.ShopifyLocationId = item.ShopifyLocationId;
                            newLocation.ShopifyStoreId = 0;
                            newLocation.RTInvGroupId = item.RT_InvGroupId;
                            newLocation.RTShopifyStoreFKId = _storeId;
                            eList.Add(newLocation);
                        }
                    }

                    if (eList.Count() > 0)
                    {
                        // All changed and new locations are saved together as one batch, and the
                        // outcome is shown in a message box.
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (saveResult?.SaveResult?.Ok != true)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Issue Saving Mappings:" + Environment.NewLine + saveResult?.SaveResult?.Exception?.Message);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Save Complete!");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            
            // The grid is refreshed after every save attempt, including one that threw, so it
            // redraws from the current view models.
            gvLocations.RefreshData();
        }

        /// <summary>
        /// Keeps each inventory group mapped to at most one location by checking the new value
        /// against all rows before the edit is accepted.
        /// </summary>
        private void repositoryItemLookUpEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // Values that do not parse as a number skip the conflict check and are accepted
                // unchanged.
                if (long.TryParse(e.NewValue.ToString(), out long result))
                {
                    // The search covers every row, including the one being edited, so picking the
                    // group that row already holds also raises the prompt.
                    var vm = _locationVms.FirstOrDefault(i => i.RT_InvGroupId.Equals(result));
                    if (vm is not null)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Selected InvGroup Is already mapped to another location." + Environment.NewLine + "Would you like to continue with the change? It will clear the previous mapping.", "Conflict!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Yes clears the other location's mapping to 0 and lets the new value
                            // through; that cleared row is only saved when Save is pressed.
                            vm.RT_InvGroupId = 0;
                            gvLocations.RefreshData();
                        }
                        else
                        {
                            // No cancels the edit and keeps the previous value in the cell.
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
