/*
 * Pushes the wizard's web items to Shopify and records the resulting links locally, one SKU group
 * at a time. Items are grouped by Sku. A group whose items are all mapped is skipped. A group tied
 * to an existing Shopify product has its missing variants bulk-created on that product, and any
 * other group gets a new Shopify product followed by a bulk variant create. After each create, a
 * second query fetches inventory items for the returned variant ids, so each local ShopifyVariant
 * and ShopifyInventoryItem pair can carry the numeric variant id and inventory item id, and
 * inventory items are activated at the first Shopify location. Local entities gather in one shared
 * list that is saved through SaveEntitesSafely, while progress and errors go to AddLog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using RT_Shopify_Integration;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using RT_Shopify_Integration.GraphQL.Models.Input;
using RT_Shopify_Integration.GraphQL.Models.Response;


namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : XtraForm
    {
        /// <summary>
        /// Runs the whole publish pass from the button. Because this is an async void handler, no
        /// caller can await its exceptions, so the outer try/catch logs them instead of letting
        /// them reach the UI thread.
        /// </summary>
        private async void btnMapSelected_Click(object sender, EventArgs e)
        {
            try
            {
                // Shared across all SKU groups. The matched-variant path saves it per item and
                // clears it, while the bulk paths save whatever has accumulated at the end of a
                // group.
                var entitesToSave = new EntityList<Entity>();
                var allWebItems = _vm.WebItems;
                // With no web items, nothing is fetched, logged or saved.
                if (allWebItems.Count >0)
                {
                    // Locations are read once per click and only the first is used, as the place
                    // where inventory items are activated below. With no location the handler
                    // stops before any group is touched.
                    var locations = await FetchLocationsFromShopifyAsync(shopifyClient);
                    var shopifyLocation = locations?.FirstOrDefault();
                    if (shopifyLocation == null)
                    {
                        XtraMessageBox.Show("No Shopify Locations Defined");
                        return;
                    }
                    // Example: items with Sku A, A, B become {A: [2 items], B: [1 item]}. Each
                    // group keeps its items in their original order, so the first item of a group
                    // supplies the product-level fields used later.
                    var localSkuGroups = allWebItems.GroupBy(i => i.Sku).ToDictionary(d => d.Key, o => o.ToList());
                    AddLog?.Invoke($"{localSkuGroups.Count} Total SKU Groups");
                    // Iterates a list snapshot of the dictionary; the dictionary itself is not
                    // changed inside the loop.
                    using (var enumerator = localSkuGroups.ToList().GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            var sku = enumerator.Current;
                            //Parent/First variant in the list
                            var variantList = new List<ProductVariant>();
                            var vList = sku.Value;
                            // Mapped is compared with true and with false explicitly, so an item
                            // counts toward mappedCount or unMappedCount only when its value is
                            // exactly that.
                            var mappedCount = vList.Count(o => o.Mapped == true);
                            var unMappedCount = vList.Count(o => o.Mapped == false);
                            // The group's first item supplies the Taxable, Tracked, Sku, title and
                            // vendor values for every variant and product created below.
                            var first = vList.FirstOrDefault();
                            // Finds the first web item with the group's Sku, which is the group's
                            // first item as long as WebItems has not changed since the grouping.
                            var rItem = _vm.WebItems.FirstOrDefault(o => o.Sku == sku.Key);
                            var sList = vList.ToList();
                            // Starting guess for the Shopify parent: the product id on rItem's
                            // first linked variant, or 0 when it has none. A value of 0 later
                            // sends the group down the create-product path.
                            var parentShopifyProductId = rItem?.RT_Shopify_Variant?.FirstOrDefault()?.ShopifyProductId ?? 0;
                            // Case order matters: all mapped skips the group, a mix of mapped and
                            // unmapped takes the parent id from a mapped item, and the last two
                            // branches only log. Example: 3 items with 2 mapped and 1 unmapped
                            // fall into the second branch.
                            if (sList.Count == mappedCount && unMappedCount == 0)
                            {
                                AddLog.Invoke($"Items in SKU:{sku.Key} are all already mapped");
                                continue;
                            }
                            else if (mappedCount > 0 && sList.Count > mappedCount && unMappedCount > 0)
                            {
                                AddLog.Invoke($"It appears that some of the variants in SKU:{sku.Key} exist on shopify already and some do not yet.");
                                // Replaces the starting guess with the product id of the first
                                // mapped item's first linked variant, and becomes 0 if that item
                                // has no linked variant.
                                parentShopifyProductId = sku.Value.FirstOrDefault(o => o.Mapped == true)?.RT_Shopify_Variant?.FirstOrDefault()?.ShopifyProductId ?? 0;
                            }
                            else if (sList.Count == unMappedCount && parentShopifyProductId == 0)
                            {
                                AddLog.Invoke($"Selected Items in SKU:{sku.Key} have not been mapped yet.");
                            }
                            else
                            {
                                AddLog.Invoke($"{unMappedCount} Selected Items in SKU:{sku.Key} have not been mapped yet.");
                            }
                            // A positive parent id means variants are added to that Shopify
                            // product; 0 means a new Shopify product is created for the group.
                            if (parentShopifyProductId >0)
                            {
                                // Local product record for this Shopify id. Its RTPKId becomes
                                // RTShopifyProductFKId on every variant created in this branch.
                                var theShopifyProduct = EntityTools.GetRTShopifyProductByShopifyId(GlobalPM.Instance.PersistenceManager,GlobalPM.Instance.GetQueryStrategy(),_storeId,parentShopifyProductId,LoggingService.Instance,GlobalPM.Instance.ExCoreInfo);
                                AddLog?.Invoke($"Fetching Product from Shopify by Id");
                                var pQuery =
                                    @"{ node(id:""" + $"gid://shopify/Product/{parentShopifyProductId}" +
                                    @""") { ... on Product { id title variants(first: 250) { edges { node { id title sku barcode price inventoryQuantity } } } } } }";
                                var readResponse = await DataService.RunGQLQueryAsync(pQuery, shopifyClient,LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                // Null JSON values are ignored, so the matching model properties
                                // keep their defaults instead of being set to null.
                                var settings = new Newtonsoft.Json.JsonSerializerSettings
                                {
                                    NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
                                };
                                var readBody = Newtonsoft.Json.JsonConvert
                                    .DeserializeObject<ShopifyProductByIdResponse>(readResponse, settings);
                                // Data present with a null node means Shopify returned no product
                                // for that id, so the whole group is skipped.
                                if (readBody?.Data != null && readBody.Data.Node == null)
                                {
                                    AddLog?.Invoke($"Product {parentShopifyProductId} was not found on Shopify for SKU:{sku.Key}");
                                    continue;
                                }
                                // If the reply could not be read at all, variantList stays empty
                                // and every item in the group is treated as a new variant.
                                if (readBody?.Data != null)
                                {
                                    AddLog?.Invoke($"Data Retrieved from Shopify");
                                    // A missing product in the reply skips the group above.
                                    var nodes = readBody.Data.Node.Variants.Edges;
                                    foreach (var node in nodes.ToList())
                                        variantList.Add(node.Variant);
                                    AddLog?.Invoke($"Total Existing Variants Matched Sku:{variantList.Count}");
                                }

                                // Collects inputs for items with no barcode match on the product,
                                // so they can be sent in one bulk create.
                                var batchUpdates = new List<ProductVariantsBulkInput>();
                                foreach (var sr in vList.ToList())
                                {
                                    // Items without SkuExtended cannot be matched by barcode and
                                    // are left out of both the mapping and the create list.
                                    if (sr.SkuExtended == null)
                                        continue;
                                    // A Shopify variant counts as this item when its barcode
                                    // equals the item's SkuExtended.
                                    var byBarcode = variantList.FirstOrDefault(o => o.Barcode == sr.SkuExtended);
                                    if (byBarcode != null)
                                    {
                                        AddLog?.Invoke($"Variant Already Exists on Shopify:{sr.Description} {sr.Color} {sr.Size1} {sr.Size2}");
                                        //Need to check the inventory item id's for this variant
                                        List<string> inventoryItemIds =
                                            variantList.Select(o => o.Id).ToList();
                                        // The ids sent are those of every variant read from the
                                        // product, not only the matched one. The node for this
                                        // item is picked by barcode further down.
                                        var itemsQuery = new GraphQLRequest
                                        {
                                            Query = Queries.GetVariantInventoryItemsQuery,
                                            Variables = new { ids = inventoryItemIds }
                                        };
                                        var itemResponse =
                                            await DataService.RunGQLMutationAsync(itemsQuery, shopifyClient);

                                        var iResponse =
                                            Newtonsoft.Json.JsonConvert.DeserializeObject<InventoryItemsResponse>(
                                                itemResponse);
                                        var iNodes = iResponse.Data?.Nodes?.ToList();
                                        // Local product for this barcode. Its Id becomes
                                        // RTProductFKId on the new variant and binding.
                                        var theProduct = EntityTools.GetProductBySkuExtended(
                                            GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                                            GlobalPM.Instance.CompanyCode,
                                            sr.SkuExtended);
                                        //This is Mapping Check only
                                        //and the variant already exists on shopify, but it may not have been pulled in to rtpos yet.
                                        var existingVariantInRTPOS =
                                            EntityTools.GetShopifyVariantByGID(GlobalPM.Instance.PersistenceManager,
                                                GlobalPM.Instance.GetQueryStrategy(), _storeId,byBarcode.Id);
                                        // A local variant already keyed by this Shopify global id
                                        // means the link exists, so nothing is created or saved
                                        // for the item.
                                        if (existingVariantInRTPOS != null && existingVariantInRTPOS.IsNullEntity == false)
                                        {
                                            AddLog?.Invoke($"Mapping is valid locally");
                                        }
                                        else
                                        {
                                            // Any failure while building or saving this item's
                                            // records is logged, and the loop moves on to the next
                                            // item in the group.
                                            try
                                            {
                                                //Add variants to rtpos 
                                                var newVariant = ShopifyVariant.Create(GlobalPM.Instance.PersistenceManager,
                                                    LoggingService.Instance,
                                                    GlobalPM.Instance.ExCoreInfo);
                                                newVariant.Title = byBarcode.Title;
                                                newVariant.RTShopifyStoreFKId = _storeId;
                                                newVariant.RTProductFKId = theProduct.Id;
                                                newVariant.ShopifyProductId = parentShopifyProductId;
                                                newVariant.RTShopifyProductFKId = theShopifyProduct.RTPKId;
                                                var newBinding =
                                                    ShopifyInventoryItem.Create(GlobalPM.Instance.PersistenceManager,
                                                        LoggingService.Instance,
                                                        GlobalPM.Instance.ExCoreInfo);
                                                newBinding.RTProductFKId = theProduct.Id;
                                                // The inventory item foreign key is set to 0 here;
                                                // the pair instead shares the numeric
                                                // ShopifyInventoryItemId set below.
                                                newVariant.RTShopifyInventoryItemFKId = 0;
                                                if (long.TryParse(
                                                        (byBarcode.Id.Split('/')
                                                            ?.LastOrDefault() ?? "0"),
                                                        out long oid))
                                                    newVariant.ShopifyVariantId = oid;

                                                // The variant stores the group Sku, while Taxable
                                                // and Tracked come from the group's first item
                                                // rather than the matched one.
                                                newVariant.Sku = sku.Key;
                                                newVariant.Barcode = byBarcode.Barcode;
                                                newVariant.Taxable =
                                                    first.IsTaxable;
                                                newVariant.Tracked =
                                                    !first.IsNonInventory;
                                                // Picks the inventory node whose barcode matches
                                                // this item from the batch fetched above.
                                                var byNumeric = iNodes.FirstOrDefault(n => n.InventoryItem.Barcode ==sr.SkuExtended);
                                                //create the binding record
                                                var inventoryVariantRecordId = (byNumeric.InventoryItem.Id.Split('/')?.LastOrDefault() ?? "0");
                                                // Only when the inventory item id is numeric does
                                                // the pair get that id, the item get activated at
                                                // the first location, and the group Sku get written
                                                // to Shopify.
                                                if (long.TryParse(inventoryVariantRecordId, out var inventoryItemId))
                                                {
                                                    newVariant.ShopifyInventoryItemId = inventoryItemId;
                                                    newBinding.ShopifyInventoryItemId = inventoryItemId;
                                                    AddLog?.Invoke($"Attempting to activate inventory quantity");
                                                    //We should always set the inventoryItem to tracked when pulling from the web
                                                    await InventoryItemToggleActivation(byNumeric.InventoryItem.Id,
                                                        shopifyLocation.Id, true);
                                                    // SetSku gets the inventory item's global id rebuilt
                                                    // from its numeric part. Its reply is treated as
                                                    // failed when it contains the text error.
                                                    var result = await SetSku(sku.Key, $"gid://shopify/InventoryItem/{inventoryVariantRecordId}");
                                                    if (result.Contains("error"))
                                                    {
                                                        AddLog.Invoke($"Issues Setting Sku on Shopify \r\n{readBody}");
                                                    }
                                                    else
                                                    {
                                                        AddLog.Invoke($"Sku updated on Shopify for SKU:{sku.Key} SKUExtended:{byBarcode}");
                                                    }
                                                    inventoryVariantRecordId = null;
                                                }
                                                // Both records are queued whether or not the
                                                // inventory id parsed, so a binding can be saved
                                                // without a Shopify inventory item id.
                                                entitesToSave.Add(newVariant);
                                                entitesToSave.Add(newBinding);

                                                // Saving per item and then clearing means records
                                                // already saved for earlier items stay saved if a
                                                // later item in the group throws.
                                                if (entitesToSave.Any())
                                                {
                                                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(entitesToSave,
                                                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                                    entitesToSave.Clear();
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                                            }
                                        }
                                        // A matched item never reaches the create list, whether or
                                        // not local records were made for it.
                                        continue;
                                    }
                                    AddLog?.Invoke($"Variant Does Not Exist:{sr.SkuExtended} {sr.Description} {sr.Color} {sr.Size1} {sr.Size2}.. Creating Variant");
                                    // BuildVariant may return null; such an item is logged and
                                    // left out of the bulk create.
                                    var newVariantInput = BuildVariant(sr);
                                    if (newVariantInput != null)
                                    {
                                        AddLog?.Invoke($"Adding Variant to ShopifyProduct{sr.SkuExtended}");
                                        batchUpdates.Add(newVariantInput);
                                    }
                                    else
                                    {
                                        AddLog?.Invoke($"Could not build variant for :{sr.SkuExtended} {sr.Description}");
                                    }
                                }
                                // With nothing to create, there is no bulk call and no save for
                                // this group.
                                if (batchUpdates.Count == 0)
                                {
                                    AddLog?.Invoke($"No New Variants Added to SkuGroup:{sku.Key}");
                                    continue;
                                }
                                AddLog?.Invoke($"{batchUpdates.Count} New Variants to add to SkuGroup:{sku.Key}");
                                // One bulk create adds all new variants to the existing product,
                                // which is addressed by its global id.
                                var restRequest = new GraphQLRequest
                                {
                                    Query = Mutations.productVariantsBulkCreate,
                                    Variables = new
                                    {
                                        productId = $"gid://shopify/Product/{parentShopifyProductId}",
                                        variants = batchUpdates
                                    }
                                };
                                var response =
                                    await DataService.RunGQLMutationAsync(restRequest, shopifyClient);
                                AddLog?.Invoke(response ?? "");
                                var bulkResponse =
                                    Newtonsoft.Json.JsonConvert.DeserializeObject<ProductVariantsBulkCreateResponse>(
                                        response);
                                AddLog?.Invoke($"{batchUpdates.Count} [CODE NEEDS TO BE HERE TO FINISH INVENTORY UPDATES]");
                                // User errors are logged but do not stop this step: whatever
                                // variants Shopify did return are still recorded locally.
                                if (bulkResponse != null && bulkResponse.Data != null &&
                                    bulkResponse.Data.ProductVariantsBulkCreate != null)
                                {
                                    if (bulkResponse.Data.ProductVariantsBulkCreate.UserErrors != null &&
                                        bulkResponse.Data.ProductVariantsBulkCreate.UserErrors.Any())
                                    {
                                        foreach (var te in bulkResponse.Data.ProductVariantsBulkCreate.UserErrors)
                                        {
                                            AddLog?.Invoke($"Error Field: {te.Field}, Message: {te.Message}");
                                        }
                                    }

                                    var updatedVariants = bulkResponse.Data.ProductVariantsBulkCreate.ProductVariants;
                                    //we will need to query again for the inventory item ids

                                    List<string> inventoryItemIds =
                                        updatedVariants.Select(o => o.Id).ToList();
                                    // Second round trip: the bulk create reply carries variant
                                    // ids, and this query maps them to the inventory items whose
                                    // ids the bindings need.
                                    var itemsQuery = new GraphQLRequest
                                    {
                                        Query = Queries.GetVariantInventoryItemsQuery,
                                        Variables = new { ids = inventoryItemIds }
                                    };
                                    var itemResponse =
                                        await DataService.RunGQLMutationAsync(itemsQuery, shopifyClient);

                                    var iResponse =
                                        Newtonsoft.Json.JsonConvert.DeserializeObject<InventoryItemsResponse>(
                                            itemResponse);
                                    var iNodes = iResponse.Data?.Nodes?.ToList(); //the things we need are here


                                    // Each created variant is paired with its group item by
                                    // barcode. A variant whose barcode matches no item gets no
                                    // local records.
                                    foreach (var variant in updatedVariants.ToList())
                                    {
                                        var item = sList.FirstOrDefault(o =>
                                                o.SkuExtended == variant.Barcode);
                                        if (item != null)
                                        {
                                            var newVariant =
                                           ShopifyVariant.Create(GlobalPM.Instance.PersistenceManager,
                                                        LoggingService.Instance,
                                                        GlobalPM.Instance.ExCoreInfo);
                                            newVariant.Title = variant.Title;
                                            newVariant.RTShopifyStoreFKId = _storeId;
                                            // RTProductFKId comes from the matched item's
                                            // ProductId, while the Shopify parent and local
                                            // product links are the group-wide values.
                                            newVariant.RTProductFKId = item.ProductId;
                                            newVariant.ShopifyProductId = parentShopifyProductId;
                                            newVariant.RTShopifyProductFKId = theShopifyProduct.RTPKId;
                                            var newBinding =
                                                ShopifyInventoryItem.Create(GlobalPM.Instance.PersistenceManager,
                                                    LoggingService.Instance,
                                                    GlobalPM.Instance.ExCoreInfo);
                                            newBinding.RTProductFKId = item.ProductId;
                                            newVariant.RTShopifyInventoryItemFKId = 0;
                                            if (long.TryParse((variant.Id.Split('/')?.LastOrDefault() ?? "0"),
                                                    out long oid))
                                                newVariant.ShopifyVariantId = oid;
                                            // Sku is the first item's Sku, which equals the group
                                            // key, since every item in the group shares it.
                                            newVariant.Sku = first.Sku;
                                            newVariant.Barcode = variant.Barcode;
                                            newVariant.Taxable = 
                                                first.IsTaxable;
                                            newVariant.Tracked =
                                                !first.IsNonInventory;
                                            // Finds the inventory node for this item by barcode
                                            // among those just fetched.
                                            var byNumeric = iNodes.FirstOrDefault(n => n.InventoryItem.Barcode ==item.SkuExtended);
                                            //create the binding record
                                            var inventoryVariantRecordId = (byNumeric.InventoryItem.Id.Split('/')?.LastOrDefault() ?? "0");
                                            // Without a parsable inventory item id, the records
                                            // are still queued but carry no inventory item id and
                                            // the item is not activated. Unlike the matched-item
                                            // path, no SKU is written here.
                                            if (long.TryParse(inventoryVariantRecordId, out var inventoryItemId))
                                            {
                                                newVariant.ShopifyInventoryItemId = inventoryItemId;
                                                newBinding.ShopifyInventoryItemId = inventoryItemId;
                                                AddLog?.Invoke($"Attempting to activate inventory quantity");
                                                //We should always set the inventoryItem to tracked when pulling from the web
                                                await InventoryItemToggleActivation(byNumeric.InventoryItem.Id,shopifyLocation.Id, true);
                                            }

                                            entitesToSave.Add(newVariant);
                                            entitesToSave.Add(newBinding);
                                        }
                                        AddLog?.Invoke($"ShopifyVariant Created in RTPOS");
                                    }

                                    // All records for the group are saved together in one call
                                    // after the loop.
                                    if (entitesToSave.Any())
                                    {
                                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(entitesToSave,
                                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    }
                                }
                                else
                                {
                                    // An unreadable reply, or one without a bulk-create payload,
                                    // ends the whole handler, so later SKU groups are not
                                    // processed.
                                    AddLog?.Invoke("Failed to parse response or no variants created.");
                                    return;
                                }
                            }
                            else
                            {
                                //no product in shopify with this group , we need to create the product 
                                ShopifyProduct newProduct = null;
                                // Holds the new product's global id once Shopify returns it; that
                                // id is the productId for the bulk variant create.
                                var defaultProductId = string.Empty;
                                AddLog?.Invoke("no existing product found on shopify");
                                var variantInputList = new List<ProductVariantsBulkInput>();
                                // Every item in the group, including one without SkuExtended, is
                                // handed to BuildVariant.
                                foreach (var item in sList.ToList())
                                {
                                    // BuildVariant can return null, in which case the item is
                                    // only logged.
                                    var v = BuildVariant(item);
                                    if (v == null)
                                    {
                                        AddLog?.Invoke($"Could not build variant for :{item.SkuExtended} {item.Description}");
                                        continue;
                                    }
                                    AddLog?.Invoke($"Variant Built: {v.barcode}");
                                    // Duplicate barcodes are dropped, so the create request never
                                    // carries two variants with one barcode. Example: items with
                                    // barcodes X, Y, X yield inputs X and Y.
                                    var alreadyListed = variantInputList.Any(o=>o.barcode == v.barcode);
                                    AddLog?.Invoke($"Checking to be sure it is unique..");
                                    if (!alreadyListed)
                                    {
                                        variantInputList.Add(v);
                                    }
                                    else
                                    {
                                        AddLog?.Invoke($"Variant Was Already in the list!: {v.barcode}");
                                    }
                                }

                                // Options are derived from the deduplicated inputs and, together
                                // with the first item, shape the product-create request, so the
                                // product exists before its variants are added.
                                var options = BuildOptionsFromVariants(variantInputList);
                                var createProductRequest = BuildProductWithVariables(first, options);

                                var response =
                                    await DataService.RunGQLMutationAsync(createProductRequest, shopifyClient);
                                // The create reply is read into a wrapper whose top-level Errors
                                // are checked before its data.
                                var createResponse =
                                    Newtonsoft.Json.JsonConvert.DeserializeObject<GraphQLResponse<ProductCreateResponse>>(
                                        response);
                                // Top-level GraphQL errors stop the whole handler, not just this
                                // group.
                                if (createResponse.Errors != null && createResponse.Errors.Any())
                                {
                                    foreach (var error in createResponse.Errors)
                                    {
                                        AddLog?.Invoke($"Error: " + error.message);
                                    }

                                    return;
                                }

                                // A reply with no product is logged and the group is skipped.
                                if (createResponse?.Data?.ProductCreate?.Product == null)
                                {
                                    AddLog?.Invoke($"Product was not created on Shopify for SKU:{sku.Key}\r\n{response}");
                                    continue;
                                }
                                defaultProductId = createResponse.Data.ProductCreate.Product.Id;
                                AddLog?.Invoke("Product created on Shopify with ID: " + defaultProductId);
                                // Reads back the created product, both to log its options and
                                // variants and as the condition for making a local product record.
                                var productWithOptionsQuery = new GraphQLRequest
                                {
                                    Query = Queries.getProductWithOptions,
                                    Variables = new { id = defaultProductId }
                                };
                                // Stays 0 if the read fails or the id tail is not numeric; it is
                                // then stored as ShopifyProductId on every new variant.
                                var productParentId = 0L;
                                var objectResponse =
                                    await DataService.RunGQLMutationAsync(productWithOptionsQuery, shopifyClient);
                                var productResponse =
                                    Newtonsoft.Json.JsonConvert.DeserializeObject<ProductResponse>(
                                        objectResponse);
                                if (productResponse != null && productResponse.Data != null && productResponse.Data.Product != null)
                                {
                                    var product = productResponse.Data.Product;
                                    if (long.TryParse((defaultProductId.Split('/')?.LastOrDefault() ?? "0"),
                                                out long productIdNumeric))
                                    {
                                        productParentId = productIdNumeric;
                                        // The local product is only queued here. It is saved later
                                        // with the variants in the same SaveEntitesSafely call.
                                        newProduct =
                                            ShopifyProduct.Create(GlobalPM.Instance.PersistenceManager,
                                                LoggingService.Instance,
                                                GlobalPM.Instance.ExCoreInfo);
                                        newProduct.ShopifyProductId = productParentId;
                                        newProduct.Title = first.Description;
                                        newProduct.RTShopifyStoreFKId = _storeId;
                                        newProduct.Vendor = first.PrimaryVendor;
                                        AddLog?.Invoke($"Product created on Shopify with ID: {defaultProductId}");
                                        AddLog?.Invoke($"ShopifyProduct created in Realtime with RTPKId: {newProduct.RTPKId}");
                                        entitesToSave.Add(newProduct);
                                    }

                                    

                                    AddLog?.Invoke("Product created on Shopify with ID: " + defaultProductId + "\r\nTitle:" + product.Title + "\r\nVendor:" + product.Vendor);

                                    // Display Options
                                    string optionsInfo = "Options:";
                                    foreach (var option in product.Options)
                                    {
                                        optionsInfo +=
                                            $"{Environment.NewLine}Name: {option.Name}, Position: {option.Position}";
                                        optionsInfo += Environment.NewLine + "-Values: " + string.Join(", ", option.Values);
                                    }
                                    AddLog?.Invoke(optionsInfo ?? "");

                                    // Display Variants
                                    string variantsInfo = Environment.NewLine + "Variants:";
                                    foreach (var variantWithOptions in product.Variants.Nodes)
                                    {
                                        variantsInfo += Environment.NewLine + $"-Variant ID: {variantWithOptions.Id}, Title: {variantWithOptions.Title}";
                                        foreach (var selectedOption in variantWithOptions.SelectedOptions)
                                        {
                                            variantsInfo +=
                                                $"{Environment.NewLine}Selected Option - Name: {selectedOption.Name}, Value: {selectedOption.Value}";
                                        }
                                    }
                                    AddLog?.Invoke(variantsInfo ?? "");
                                }


                                //now create those variants
                                var mutation = new GraphQLRequest
                                {
                                    Query = Mutations.productVariantsBulkCreate,
                                    Variables = new
                                    {
                                        productId = defaultProductId,
                                        variants =variantInputList,
                                        strategy = "REMOVE_STANDALONE_VARIANT"
                                    }
                                };
                                // Sends all deduplicated inputs at once. The
                                // REMOVE_STANDALONE_VARIANT strategy asks Shopify to drop the
                                // product's default standalone variant, so that only the supplied
                                // variants remain.
                                var variantsResponse =
                                    await DataService.RunGQLMutationAsync(mutation, shopifyClient);
                                AddLog?.Invoke(variantsResponse ?? "");
                                var output = Newtonsoft.Json.JsonConvert.DeserializeObject<ProductVariantsBulkCreateResponse>(variantsResponse);
                                // Same handling as the existing-product path: user errors are
                                // logged and the returned variants are still recorded.
                                if (output != null && output.Data != null && output.Data.ProductVariantsBulkCreate != null)
                                {
                                    if (output.Data.ProductVariantsBulkCreate.UserErrors != null && output.Data.ProductVariantsBulkCreate.UserErrors.Any())
                                    {
                                        foreach (var te in output.Data.ProductVariantsBulkCreate.UserErrors)
                                        {
                                            AddLog?.Invoke($"Error Field: {te.Field}, Message: {te.Message}");
                                        }
                                    }
                                    var updatedVariants = output.Data.ProductVariantsBulkCreate.ProductVariants;
                                    //we will need to query again for the inventory item ids

                                    List<string> inventoryItemIds =
                                        updatedVariants.Select(o => o.Id).ToList();
                                    // Fetches inventory items for the created variant ids so that
                                    // each binding can get its inventory item id.
                                    var itemsQuery = new GraphQLRequest
                                    {
                                        Query = Queries.GetVariantInventoryItemsQuery,
                                        Variables = new { ids = inventoryItemIds }
                                    };
                                    var itemResponse =
                                        await DataService.RunGQLMutationAsync(itemsQuery, shopifyClient);

                                    var iResponse =
                                        Newtonsoft.Json.JsonConvert.DeserializeObject<InventoryItemsResponse>(
                                            itemResponse);
                                    var iNodes = iResponse.Data?.Nodes?.ToList(); //the things we need are here
                                    foreach (var variant in updatedVariants.ToList())
                                    {
                                        // Pairs each created variant with the group item whose
                                        // SkuExtended equals its barcode.
                                        var item = sList.FirstOrDefault(o =>
                                            o.SkuExtended == variant.Barcode);
                                        if (item != null)
                                        {
                                            var newVariant = ShopifyVariant.Create(GlobalPM.Instance.PersistenceManager,
                                                LoggingService.Instance,
                                                GlobalPM.Instance.ExCoreInfo);
                                            newVariant.Title = variant.Title;
                                            newVariant.RTShopifyStoreFKId = _storeId;
                                            newVariant.RTProductFKId = item.ProductId;
                                            // Links point to the new product: its numeric Shopify
                                            // id and the RTPKId of the local product queued above.
                                            newVariant.ShopifyProductId = productParentId;
                                            newVariant.RTShopifyProductFKId = newProduct.RTPKId;
                                            var newBinding =
                                                ShopifyInventoryItem.Create(GlobalPM.Instance.PersistenceManager,
                                                    LoggingService.Instance,
                                                    GlobalPM.Instance.ExCoreInfo);
                                            newBinding.RTProductFKId = item.ProductId;
                                            newVariant.RTShopifyInventoryItemFKId = 0;
                                            if (long.TryParse((variant.Id.Split('/')?.LastOrDefault() ?? "0"),
                                                    out long oid))
                                                newVariant.ShopifyVariantId = oid;
                                            newVariant.Sku = first.Sku;
                                            newVariant.Barcode = variant.Barcode;
                                            newVariant.Taxable = 
                                                first.IsTaxable;
                                            newVariant.Tracked =
                                                !first.IsNonInventory;
                                            var byNumeric = iNodes.FirstOrDefault(n => n.InventoryItem.Barcode == item.SkuExtended);
                                            //create the binding record
                                            var inventoryVariantRecordId = (byNumeric.InventoryItem.Id.Split('/')?.LastOrDefault() ?? "0");
                                            if (long.TryParse(inventoryVariantRecordId, out var inventoryItemId))
                                            {
                                                newVariant.ShopifyInventoryItemId = inventoryItemId;
                                                newBinding.ShopifyInventoryItemId = inventoryItemId;
                                                AddLog?.Invoke($"Attempting to activate inventory quantity");
                                                //We should always set the inventoryItem to tracked when pulling from the web
                                                await InventoryItemToggleActivation(byNumeric.InventoryItem.Id,shopifyLocation.Id, true);
                                                // Here SetSku receives the inventory item's global
                                                // id exactly as Shopify returned it.
                                                var result = await SetSku(sku.Key, byNumeric.InventoryItem.Id);
                                                if (result.Contains("error"))
                                                {
                                                    AddLog?.Invoke($"Error Setting SKU on InventoryItem\r\n{result}");
                                                }
                                                else
                                                {
                                                    AddLog?.Invoke($"SKU Set on InventoryItem");
                                                }

                                                inventoryVariantRecordId = null;
                                            }
                                            entitesToSave.Add(newVariant);
                                            entitesToSave.Add(newBinding);
                                        }
                                        AddLog?.Invoke($"ShopifyVariant Created in RTPOS");
                                    }

                                    // Saves the new product together with its variants and
                                    // bindings. The message box appears once for each group that
                                    // reaches this save.
                                    if (entitesToSave.Any())
                                    {
                                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(entitesToSave,
                                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        DevExpress.XtraEditors.XtraMessageBox.Show("Products Pushed To Shopify");
                                    }
                                }
                                else
                                {
                                    // An unreadable variant-create reply ends the whole handler,
                                    // so later SKU groups are not processed.
                                    AddLog?.Invoke("Failed to parse response or no variants created.");
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors outside the per-item catch end the pass. They are logged without any
                // message to the user, and records saved for earlier groups stay saved.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo,false);
            }
        }
    }
}
