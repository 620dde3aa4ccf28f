/*
 * Maps the grid rows the user selected onto Shopify through its GraphQL Admin API. Rows are
 * grouped by style SKU so that each group becomes one Shopify product, and its variants are
 * matched on barcode against each row's extended SKU. When a group has a known remote product id,
 * the handler fetches that product's variants, links locally the rows whose barcode already
 * exists, and bulk-creates the rest. When there is no id, it creates the product with options and
 * then bulk-creates all of the group's variants. After each creation it looks up the variants'
 * inventory items, activates them at the first Shopify location and saves ShopifyVariant and
 * ShopifyProduct entities through the shared persistence manager, reporting progress through
 * AddLog.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RT2_5.Models;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using RT_Shopify_Integration.GraphQL.Models.Input;
using RT_Shopify_Integration.GraphQL.Models.Response;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
#pragma warning disable CS4014

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ShopifyGraphQL : XtraForm
    {
        #region MAPPING FUNCTIONALITY 

        /// <summary>
        /// Runs the whole mapping pass for one click. As an async void event handler, it must catch
        /// every exception itself, which the outer try does by logging it. The finally block
        /// restores the button on every exit, including the early returns inside the group loop
        /// that stop all remaining groups.
        /// </summary>
        private async void btnMapSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the button first keeps a second click from starting an overlapping
                // pass while this one is suspended at an await. It is re-enabled only in the
                // finally block.
                this.btnMapSelected.Enabled = false;
                // Pending entities shared by every group in this pass. The existing-variant path
                // saves and clears the list per row, while the bulk-create paths save whatever it
                // holds after each group.
                var entitiesToSave = new EntityList<Entity>();
                // When no rows are selected, nothing below runs and the handler goes straight to
                // finally.
                var skuGroupsEnumerable = GetRTSelected();

                if (skuGroupsEnumerable.Count > 0)
                {
                    // Locations are fetched once per click, before grouping, because every later
                    // inventory activation needs a location id.
                    var locations = await FetchLocationsFromShopifyAsync(this.shopifyClient);
                    // Only the first location Shopify returns is used, and every activation in
                    // this pass targets it. With none, the pass ends before any group is touched.
                    var location = locations?.FirstOrDefault();

                    if (location == null)
                    {
                        XtraMessageBox.Show("No Location Has Been Configured yet!", "Missing Location Configuration", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }                   

                    // Rows are grouped by style SKU, so each key becomes one Shopify product and
                    // its rows become that product's variants, told apart by SkuExtended. For
                    // example, rows with Sku A1 and SkuExtended A1-RED-S and A1-RED-M form one
                    // group of two.
                    Dictionary<string, List<ShopifyWebItemViewModel>> groupedBySkus = skuGroupsEnumerable.GroupBy(i => i.Sku)
                                                                                    .ToDictionary(d => d.Key, o => o.ToList());

                    AddLog?.Invoke($"{groupedBySkus.Count} Total SKU Groups");

                    // The loop runs over a snapshot of the groups in dictionary order. A return
                    // inside it ends the pass for every group not yet handled.
                    var skuGroupItemList = groupedBySkus.ToList();
                    foreach (var skuGroupKeyValuePair in skuGroupItemList)
                    {
                        //PARSE OUT VARIANTS THAT ARE ALREADY MAPPED
                        var skuGroup = skuGroupKeyValuePair.Value;
                        // Mapped and unmapped counts drive the scenario logging below. With three
                        // rows of which one is mapped, mapped is 1 and unmapped is 2, so the group
                        // counts as mixed.
                        int mapped = skuGroup.Count(o => o.Mapped);
                        int unmapped = skuGroup.Count(o => !o.Mapped);
                        // Every group has at least one row, so first is never null, and since
                        // grouping was by Sku, first.Sku equals the group key. First supplies the
                        // product-level values for every variant and for a new product: taxable
                        // and tracked flags, title and vendor.
                        var first = skuGroup.FirstOrDefault();
                        var webItem = _webItems.FirstOrDefault(ii => ii.Sku == first.Sku && ii.Mapped);
                        List<ShopifyWebItemViewModel> itemsToAddBasedOnCriteria = skuGroup.ToList();
                        // A remote product id comes from the first mapped cached web item of the
                        // group's style SKU, selected or not. Zero means no remote product is
                        // known, and the group then takes the create-product branch below.
                        long productId = webItem?.RT_Shopify_Variant?.FirstOrDefault()?.ShopifyProductId ?? 0;

                        // A group whose rows are all mapped is skipped with a log entry, and no
                        // Shopify call is made for it.
                        int totalVariants = skuGroup.Count();
                        if (totalVariants == mapped && unmapped == 0)
                        {
                            AddLog.Invoke("Items in SKU:" +skuGroupKeyValuePair.Key + " are all already mapped");
                            continue;
                        }

                        // Scenario 2: Check for mixed mapping and existence
                        if (mapped > 0 && totalVariants > mapped &&  unmapped > 0)
                        {
                            AddLog.Invoke("It appears that some of the variants in SKU:" + skuGroupKeyValuePair.Key + " exist on shopify already and some do not yet.");
                            // In a mixed group, the product id is taken from the first mapped
                            // row's own variant link instead of the cached web item.
                            productId = skuGroup.FirstOrDefault(o => o.Mapped)?.RT_Shopify_Variant?.FirstOrDefault()?.ShopifyProductId ?? 0;
                        }
                        // Scenario 3: None are mapped and no ShopifyProduct exists
                        else if (totalVariants == unmapped && productId == 0)
                        {
                            // This branch and the final else only write to the log. The path
                            // actually taken is chosen further down by productId alone.
                            AddLog.Invoke("Selected Items in SKU:" + skuGroupKeyValuePair.Key + " have not been mapped yet.");
                        }
                        else
                        {
                            // Reached only when no row is mapped but productId is non-zero. For
                            // example, 0 mapped of 4 with productId 812 logs 4 unmapped items and
                            // then takes the existing-product path.
                            AddLog.Invoke($"{unmapped} Selected Items in SKU:{skuGroupKeyValuePair.Key} have not been mapped yet.");
                        }

                        

                        // Above zero, the group adds variants to an existing Shopify product;
                        // otherwise a new product is created. In a mixed group whose first mapped
                        // row has no variant link, productId falls back to 0, so that group also
                        // takes the create path.
                        if (productId > 0)
                        {

                            // The local product record for this store and remote id is loaded
                            // before any remote call. Its RTPKId is written into every variant
                            // record this path creates.
                            var rtShopifyProduct = EntityTools.GetRTShopifyProductByShopifyId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _storeId, productId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            AddLog?.Invoke("Fetching Product from Shopify by Id");

                            var getSKUQuery = @"{ node(id:""" + $"gid://shopify/Product/{productId}" + @""") { ... on Product { id title variants(first: 250) { edges { node { id title sku barcode price inventoryQuantity } } } } } }";
                            var _response = await DataService.RunGQLQueryAsync(getSKUQuery, shopifyClient, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            // Null JSON values are skipped during deserialization, so those
                            // properties keep their default values.
                            var settings = new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore };
                            var result = JsonConvert.DeserializeObject<ShopifyProductByIdResponse>(_response, settings);
                            // If the response has no Data, this list stays empty and every
                            // selected row with an extended SKU is treated as a new variant.
                            List<ProductVariant> existingVariants = new List<ProductVariant>();

                            // Use '?.' to safely access and check for null or empty
                            if (result?.Data != null)
                            {
                                AddLog?.Invoke($"Data Retrieved from Shopify");
                                foreach (var v in result.Data.Node.Variants.Edges.ToList())
                                {
                                    existingVariants.Add(v.Variant);
                                }

                                AddLog?.Invoke($"Total Existing Variants Matched Sku:{existingVariants.Count}");
                            }

                            var createdVariants = new List<ProductVariantsBulkInput>();
                            // Each selected row ends one of two ways. If its SkuExtended equals an
                            // existing variant's barcode, it is linked locally; if not, a new
                            // variant is queued for the bulk create. Rows without a SkuExtended
                            // are skipped entirely.
                            foreach (var sr in skuGroupKeyValuePair.Value.ToList())
                            {
                                //CHECK TO SEE IF VARIANT ACTUALLY EXISTS OR IS ALREADY MAPPED.
                                if (sr.SkuExtended == null)
                                    continue;

                                // Matching is an exact, case-sensitive string comparison between
                                // the Shopify barcode and the row's SkuExtended.
                                var byBarcode = existingVariants.FirstOrDefault(ev => ev.Barcode == sr.SkuExtended);

                                if (byBarcode != null)
                                {
                                    AddLog?.Invoke("Variant Already Exists on Shopify:" + sr.Description + " " + sr.Color + " " + sr.Size1 + " " + sr.Size2);

                                    ///GET THE VARIANTINVENTORY ITEM
                                    var variantIds = existingVariants.Select(o => o.Id).ToList();
                                    var gqlGetById = new GraphQLRequest
                                    {
                                        Query = Queries.GetVariantInventoryItemsQuery,
                                        Variables = new { ids = variantIds }
                                    };

                                    // The read query goes through the mutation runner. The node
                                    // list ends up null when the response carries no Data.
                                    var inventoryResponseJson = await DataService.RunGQLMutationAsync(gqlGetById, this.shopifyClient);
                                    var inventoryResponse = JsonConvert.DeserializeObject<InventoryItemsResponse>(inventoryResponseJson);
                                    var inventoryNodes = inventoryResponse.Data?.Nodes?.ToList();

                                    // The local product is looked up by company code and extended
                                    // SKU. Its Id becomes the RT product key on both new records.
                                    var invMatch = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, sr.SkuExtended);
                                    // byBarcode.Id is the variant's full GID. A local variant
                                    // already stored with that GID for this store means the row is
                                    // already linked, and nothing is written for it.
                                    var shopifyVariant = EntityTools.GetShopifyVariantByGID(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), this._storeId, byBarcode.Id);

                                    if (shopifyVariant != null && shopifyVariant.IsNullEntity == false)
                                    {
                                        AddLog?.Invoke("Mapping is valid locally");
                                    }
                                    else //IF SHOPIFY VARIANT DOES NOT EXIST LOCALLY..THEN ADD IT
                                    {
                                        try
                                        {
                                            // A local variant and a local inventory item are
                                            // created together. The inventory item receives only
                                            // the product key and, when parsing succeeds, the
                                            // Shopify inventory item id.
                                            ShopifyVariant sv = ShopifyVariant.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                            sv.Title = byBarcode.Title;
                                            sv.RTShopifyStoreFKId = _storeId;
                                            sv.RTProductFKId = (long?)invMatch.Id;
                                            sv.ShopifyProductId = (long?)productId;
                                            sv.RTShopifyProductFKId = (long?)rtShopifyProduct.RTPKId;

                                            ShopifyInventoryItem sii = ShopifyInventoryItem.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                            sii.RTProductFKId = (long?)invMatch.Id;
                                            sv.RTShopifyInventoryItemFKId = (long?)0; //AT PLACE HOLDER THE INVENTORY ITEM WILL NEED TO BE MANUALLY LINKED TUNED ON...

                                            if (long.TryParse(byBarcode.Id.Split('/').LastOrDefault() ?? "0", out long _shopifyVariantId))
                                                sv.ShopifyVariantId = (long?)_shopifyVariantId;

                                            // The group key is stored as the variant's Sku, while
                                            // Barcode keeps the full extended SKU from Shopify.
                                            sv.Sku = skuGroupKeyValuePair.Key;
                                            sv.Barcode = byBarcode.Barcode;
                                            sv.Taxable = first.IsTaxable;
                                            sv.Tracked = !first.IsNonInventory;

                                            // The inventory node is picked by matching its variant
                                            // GID to the matched variant's GID.
                                            var inventoryItem = inventoryNodes.FirstOrDefault(x => x.ProductVariant.Id == byBarcode.Id);
                                            // Inventory item ids are parsed the same way. Only
                                            // when this succeeds is the item activated at the
                                            // chosen location and its SKU set remotely.
                                            if (long.TryParse(inventoryItem.InventoryItem.Id.Split('/').LastOrDefault() ?? "0", out long _shopifyInventoryItemId))
                                            {
                                                sv.ShopifyInventoryItemId = _shopifyInventoryItemId;
                                                sii.ShopifyInventoryItemId = _shopifyInventoryItemId;

                                                this.AddLog?.Invoke("Attempting to activate inventory quantity");
                                                // Activation is passed the full inventory item GID
                                                // and the location id, not the parsed number.
                                                await InventoryItemToggleActivation(inventoryItem.InventoryItem.Id, location.Id, true);
                                                var setSku = await SetSku(skuGroupKeyValuePair.Key, inventoryItem.InventoryItem.Id);

                                                // SetSku returns raw response text, and any
                                                // occurrence of the substring error counts as
                                                // failure. The outcome only changes what is logged.
                                                if (setSku.Contains("error"))
                                                {
                                                    this.AddLog.Invoke($"Issues Setting Sku on Shopify \r\n{setSku}");
                                                }
                                                else
                                                {
                                                    this.AddLog.Invoke($"Sku updated on Shopify for SKU:{skuGroupKeyValuePair.Key} SKUExtended:{byBarcode}");
                                                }
                                            }

                                            entitiesToSave.Add(sv);
                                            entitiesToSave.Add(sii);

                                            // Both records were just added, so this save always
                                            // runs for the pair. Clearing the list afterwards
                                            // stops the next matching row from saving them again.
                                            if (entitiesToSave.Any())//if there are any changes then submit them
                                            {
                                                var saveResponse = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                                entitiesToSave.Clear();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A failure while linking one row is logged, and the
                                            // loop moves on to the group's next row.
                                            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                                        }
                                    }
                                }
                                else
                                {
                                    AddLog?.Invoke("Variant Does Not Exist:" + sr.SkuExtended + " " + sr.Description + " " + sr.Color + " " + sr.Size1 + " " + sr.Size2 + ".. Creating Variant");

                                    // BuildVariant may return null. Such rows are logged and left
                                    // out of the bulk create.
                                    var newVariant = BuildVariant(sr);
                                    if (newVariant != null)
                                    {
                                        AddLog?.Invoke("Adding Variant to ShopifyProduct" + sr.SkuExtended);

                                        createdVariants.Add(newVariant);
                                    }
                                    else
                                    {
                                        AddLog?.Invoke("Could not build variant for :" + sr.SkuExtended + " " + sr.Description);
                                    }
                                }
                            }

                            // With nothing to create, this group ends here and the loop continues
                            // with the next group.
                            if (createdVariants.Count == 0)
                            {
                                AddLog?.Invoke($"No New Variants Added to SkuGroup:{skuGroupKeyValuePair.Key}");
                                continue;
                            }

                            AddLog?.Invoke($"{createdVariants.Count} New Variants to add to SkuGroup:{skuGroupKeyValuePair.Key}");
                            // All new variants of the group go to Shopify in one
                            // productVariantsBulkCreate call against the existing product's GID,
                            // with no strategy argument.
                            var gql = new GraphQLRequest
                            {
                                Query = Mutations.productVariantsBulkCreate,
                                Variables = new
                                {
                                    productId = $"gid://shopify/Product/{productId}",
                                    variants = createdVariants
                                }
                            };

                            var json = await DataService.RunGQLMutationAsync(gql, this.shopifyClient);
                            AddLog?.Invoke($"{json}");
                            // User errors from the bulk create are only logged, and any variants
                            // the response does return are still processed.
                            var response = JsonConvert.DeserializeObject<ProductVariantsBulkCreateResponse>(json);

                            AddLog?.Invoke($"{createdVariants.Count} [CODE NEEDS TO BE HERE TO FINISH INVENTORY UPDATES]");
                            // If the response cannot be read as a bulk-create result, the whole
                            // pass returns and later groups are left untouched.
                            if (response != null && response.Data != null && response.Data.ProductVariantsBulkCreate != null)
                            {
                                if (response.Data.ProductVariantsBulkCreate.UserErrors != null && response.Data.ProductVariantsBulkCreate.UserErrors.Any())
                                {
                                    foreach (var error in response.Data.ProductVariantsBulkCreate.UserErrors)
                                    {
                                        AddLog?.Invoke($"Error Field: {error.Field}, Message: {error.Message}");
                                    }
                                }

                                var variants = response.Data.ProductVariantsBulkCreate.ProductVariants;

                                //PROCESS INVENTORY INFO
                                var variantIds = variants.Select(o => o.Id).ToList();
                                // Inventory items for the newly created variants are fetched in a
                                // single query keyed by their GIDs.
                                var gqlGetById = new GraphQLRequest
                                {
                                    Query = Queries.GetVariantInventoryItemsQuery,
                                    Variables = new { ids = variantIds }
                                };

                                var inventoryResponseJson = await DataService.RunGQLMutationAsync(gqlGetById, this.shopifyClient);
                                var inventoryResponse = JsonConvert.DeserializeObject<InventoryItemsResponse>(inventoryResponseJson);
                                var inventoryNodes = inventoryResponse.Data?.Nodes?.ToList();

                                foreach (var variant in variants)
                                {
                                    // A created variant is linked locally to the selected row
                                    // whose extended SKU is its barcode. Created variants with no
                                    // such match get no local record.
                                    var web = skuGroupKeyValuePair.Value.FirstOrDefault(x => x.SkuExtended == variant.Barcode);
                                    if (web != null)
                                    {
                                        // The new record takes the group's remote productId and
                                        // the local product key loaded before the fetch.
                                        ShopifyVariant sv = ShopifyVariant.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                        sv.Title = variant.Title;
                                        sv.RTShopifyStoreFKId = _storeId;
                                        // The cast to long throws if ProductId is null.
                                        sv.RTProductFKId = (long)web.ProductId;
                                        sv.ShopifyProductId = productId;
                                        sv.RTShopifyProductFKId = rtShopifyProduct.RTPKId;
                                        sv.RTShopifyInventoryItemFKId = (long?)0; //AT PLACE HOLDER THE INVENTORY ITEM WILL NEED TO BE MANUALLY LINKED TUNED ON...

                                        if (long.TryParse(variant.Id.Split('/').LastOrDefault() ?? "0", out long _shopifyVariantId))
                                            sv.ShopifyVariantId = (long?)_shopifyVariantId;

                                        sv.Sku = first.Sku;
                                        sv.Barcode = variant.Barcode;
                                        sv.Taxable = first.IsTaxable;
                                        sv.Tracked = !first.IsNonInventory;

                                        var inventoryItem = inventoryNodes.FirstOrDefault(x => x.ProductVariant.Id == variant.Id);
                                        // Unlike the existing-variant path, a new variant here is
                                        // activated, but SetSku is not called and no local
                                        // inventory item record is created.
                                        if (long.TryParse(inventoryItem.InventoryItem.Id.Split('/').LastOrDefault() ?? "0", out long _shopifyInventoryItemId))
                                        {
                                            sv.ShopifyInventoryItemId = _shopifyInventoryItemId;
                                            this.AddLog?.Invoke("Attempting to activate inventory quantity");
                                            await InventoryItemToggleActivation(inventoryItem.InventoryItem.Id, location.Id, true);
                                        }

                                        // Records are only queued here; they are saved together
                                        // once every returned variant of the group has been
                                        // handled.
                                        entitiesToSave.Add(sv);
                                    }
                                    AddLog?.Invoke("ShopifyVariant Created in RTPOS");
                                }

                                // The list is not cleared after this save, so its records are
                                // passed again to any later save in the same click.
                                if (entitiesToSave.Any())//if there are any changes then submit them
                                {
                                    var saveResponse = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                }
                            }
                            else
                            {
                                AddLog?.Invoke("Failed to parse response or no variants created.");
                                return;
                            }
                        }
                        else
                        {
                            // The create path starts with no product. sp and productId_GQL are
                            // filled only after Shopify has created one.
                            ShopifyProduct sp = null;
                            string productId_GQL = string.Empty;
                            AddLog?.Invoke("no existing product found on shopify");

                            //BUILD INITIAL VARIANT
                            List<ProductVariantsBulkInput> variantsToAdd = new List<ProductVariantsBulkInput>();
                            // Every row of the group is built into a variant, whatever its mapped
                            // state. Rows that fail to build are skipped, and a later row whose
                            // barcode is already listed is dropped, so the first row per barcode
                            // wins.
                            foreach (var item in itemsToAddBasedOnCriteria)
                            {
                                var v = BuildVariant(item);
                                if (v == null)
                                {
                                    AddLog?.Invoke("Could not build variant for :" + item.SkuExtended + " " + item.Description);
                                    continue;
                                }
                                AddLog?.Invoke("Variant Built: " + v.barcode);
                                bool itemExists = variantsToAdd.Any(ii=>ii.barcode == v.barcode);
                                AddLog?.Invoke("Checking to be sure it is unique..");
                                if (!itemExists) { variantsToAdd.Add(v); }
                                else
                                {
                                    AddLog?.Invoke("Variant Was Already in the list!: " + v.barcode);
                                }
                            }

                            // Product options are derived from the collected variants, so the
                            // product is created with option values covering all of them before
                            // any variant exists.
                            var options = BuildOptionsFromVariants(variantsToAdd);

                            // The product itself is built from the first row of the group together
                            // with those options.
                            var gql = BuildProductWithVariables(first, options);
                            var json = await DataService.RunGQLMutationAsync(gql, this.shopifyClient);
                            // Top-level GraphQL errors stop the entire pass, so the remaining
                            // groups are not processed.
                            var response = JsonConvert.DeserializeObject<GraphQLResponse<ProductCreateResponse>>(json);

                            // Handle errors if any
                            if (response.Errors != null && response.Errors.Any())
                            {
                                // Log or display errors
                                foreach (var error in response.Errors)
                                {
                                    AddLog?.Invoke($"Error: {error.message}");
                                }

                                return;
                            }

                            // The full product GID from the create response is kept for the later
                            // variant mutation.
                            productId_GQL = response.Data.ProductCreate.Product.Id;
                            AddLog?.Invoke($"Product created on Shopify with ID: {productId_GQL}");

                            var gqlFetch = new GraphQLRequest
                            {
                                Query = Queries.getProductWithOptions,
                                Variables = new { id = productId_GQL }
                            };

                            // fetchDefValue stays 0 and sp stays null unless the fetch returns the
                            // product and its GID parses. Every variant record created below reads
                            // both values.
                            long fetchDefValue = 0;
                            var fetchJson = await DataService.RunGQLMutationAsync(gqlFetch, shopifyClient);
                            var fetchResponse = JsonConvert.DeserializeObject<ProductResponse>(fetchJson);

                            if (fetchResponse != null &&
                                fetchResponse.Data != null &&
                                fetchResponse.Data.Product != null)
                            {
                                var pr = fetchResponse.Data.Product;

                                if (long.TryParse(productId_GQL.Split('/').LastOrDefault() ?? "0", out long _spId))
                                {
                                    fetchDefValue = _spId;

                                    // The local product takes its title and vendor from the first
                                    // row and is only queued here. It is saved with the variant
                                    // records further down.
                                    sp = ShopifyProduct.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                    sp.ShopifyProductId = fetchDefValue;
                                    sp.Title = first.Description;
                                    sp.RTShopifyStoreFKId = _storeId;
                                    sp.Vendor = first.PrimaryVendor;

                                    AddLog?.Invoke($"Product created on Shopify with ID: {productId_GQL}");
                                    AddLog?.Invoke($"ShopifyProduct created in Realtime with RTPKId: {sp.RTPKId}");
                                    entitiesToSave.Add(sp);
                                }

                                // The fetched product's options and variants are only written to
                                // the log; nothing in this block changes state.
                                AddLog?.Invoke($"Product created on Shopify with ID: {productId_GQL}\r\nTitle:{pr.Title}\r\nVendor:{pr.Vendor}");
                                var optionsText = "Options:";
                                foreach (var option in pr.Options)
                                {
                                    optionsText += $"{Environment.NewLine}Name: {option.Name}, Position: {option.Position}";
                                    optionsText += $"{Environment.NewLine}-Values: {string.Join(", ", option.Values)}";
                                }

                                AddLog?.Invoke($"{optionsText}");

                                optionsText = Environment.NewLine + $"Variants:";
                                foreach (var variant in pr.Variants.Nodes)
                                {
                                    optionsText += $"{Environment.NewLine}-Variant ID: {variant.Id}, Title: {variant.Title}";
                                    foreach (var so in variant.SelectedOptions)
                                    {
                                        optionsText += $"{Environment.NewLine}Selected Option - Name: {so.Name}, Value: {so.Value}";
                                    }
                                }

                                AddLog?.Invoke($"{optionsText}");
                            }

                            //NOW THAT WE HAVE THE PRODUCT CREATED.. WE USE IT TO CREATE THE REST OF THE CHILD VARIANTS
                            var gqlCreateVariantOnly = new GraphQLRequest
                            {
                                Query = Mutations.productVariantsBulkCreate,
                                Variables = new
                                {
                                    productId = productId_GQL,
                                    variants = variantsToAdd,
                                    strategy = "REMOVE_STANDALONE_VARIANT"
                                }
                            };

                            // The REMOVE_STANDALONE_VARIANT strategy asks Shopify to drop the
                            // default variant created with the product, so only the rows' variants
                            // remain on it.
                            var refreshedResponse = await DataService.RunGQLMutationAsync(gqlCreateVariantOnly, shopifyClient);
                            AddLog?.Invoke($"{refreshedResponse}");
                            var createJson = JsonConvert.DeserializeObject<ProductVariantsBulkCreateResponse>(refreshedResponse);

                            // A response that cannot be read as a bulk-create result ends the
                            // whole pass before anything for this group is saved, including the
                            // queued product record.
                            if (createJson != null && createJson.Data != null && createJson.Data.ProductVariantsBulkCreate != null)
                            {
                                if (createJson.Data.ProductVariantsBulkCreate.UserErrors != null && createJson.Data.ProductVariantsBulkCreate.UserErrors.Any())
                                {
                                    foreach (var error in createJson.Data.ProductVariantsBulkCreate.UserErrors)
                                    {
                                        AddLog?.Invoke($"Error Field: {error.Field}, Message: {error.Message}");
                                    }
                                }

                                var variants = createJson.Data.ProductVariantsBulkCreate.ProductVariants;

                                //PROCESS INVENTORY INFO
                                var variantIds = variants.Select(o => o.Id).ToList();
                                var gqlGetById = new GraphQLRequest
                                {
                                    Query = Queries.GetVariantInventoryItemsQuery,
                                    Variables = new { ids = variantIds }
                                };

                                var inventoryResponseJson = await DataService.RunGQLMutationAsync(gqlGetById, this.shopifyClient);
                                var inventoryResponse = JsonConvert.DeserializeObject<InventoryItemsResponse>(inventoryResponseJson);
                                var inventoryNodes = inventoryResponse.Data?.Nodes?.ToList();

                                foreach (var variant in variants)
                                {
                                    var web = skuGroupKeyValuePair.Value.FirstOrDefault(x => x.SkuExtended == variant.Barcode);
                                    if (web != null)
                                    {
                                        ShopifyVariant sv = ShopifyVariant.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                        sv.Title = variant.Title;
                                        sv.RTShopifyStoreFKId = _storeId;
                                        // Each record links to the new local product through
                                        // sp.RTPKId and stores the parsed remote product id.
                                        sv.RTProductFKId = (long)web.ProductId;
                                        sv.ShopifyProductId = fetchDefValue;
                                        sv.RTShopifyProductFKId = sp.RTPKId;
                                        sv.RTShopifyInventoryItemFKId = (long?)0; //AT PLACE HOLDER THE INVENTORY ITEM WILL NEED TO BE MANUALLY LINKED TUNED ON...

                                        if (long.TryParse(variant.Id.Split('/').LastOrDefault() ?? "0", out long _shopifyVariantId))
                                            sv.ShopifyVariantId = (long?)_shopifyVariantId;

                                        sv.Sku = first.Sku;
                                        sv.Barcode = variant.Barcode;
                                        sv.Taxable = first.IsTaxable;
                                        sv.Tracked = !first.IsNonInventory;

                                        var inventoryItem = inventoryNodes.FirstOrDefault(x => x.ProductVariant.Id == variant.Id);
                                        if (long.TryParse(inventoryItem.InventoryItem.Id.Split('/').LastOrDefault() ?? "0", out long _shopifyInventoryItemId))
                                        {
                                            sv.ShopifyInventoryItemId = _shopifyInventoryItemId;
                                            this.AddLog?.Invoke("Attempting to activate inventory quantity");
                                            // In this path the inventory item is first activated
                                            // and then given the group key as its SKU; the SKU
                                            // result only changes the log.
                                            await InventoryItemToggleActivation(inventoryItem.InventoryItem.Id, location.Id, true);

                                            var setSkuResults = await SetSku(skuGroupKeyValuePair.Key, inventoryItem.InventoryItem.Id);
                                            if (setSkuResults.Contains("error"))
                                            {
                                                this.AddLog?.Invoke("Error Setting SKU on InventoryItem\r\n" + setSkuResults);
                                            }
                                            else
                                            {
                                                this.AddLog?.Invoke("SKU Set on InventoryItem");
                                            }
                                        }

                                        entitiesToSave.Add(sv);
                                    }
                                    AddLog?.Invoke("ShopifyVariant Created in RTPOS");
                                }

                                // The new product and its variant records go out in one save,
                                // since sp, when it was created, was queued in the same list.
                                if (entitiesToSave.Any())//if there are any changes then submit them
                                {
                                    var saveResponse = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                }

                                //REFRESH SKU GROUP ELIGABILITY BASED ON MAPPING
                                this.RefreshSkuGroupDetails(skuGroupKeyValuePair.Key);
                                // Group details are refreshed before the grid redraws, so the rows
                                // show their new mapping state. The existing-product path does not
                                // refresh the grid.
                                this.gvRTShopifyItems.RefreshData();
                            }
                            else
                            {
                                AddLog?.Invoke("Failed to parse response or no variants created.");
                                return;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception not handled per row ends the pass and is only logged; the user
                // sees no message box for it.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                {
                    // Runs on every exit, including the early returns for a missing location or an
                    // unreadable response.
                    this.btnMapSelected.Enabled = true;
                }
            }
        }

        #endregion MAPPING FUNCTIONALITY 
    }
}
