/*
 * Links storefront order lines that have no catalog product to catalog products. Where needed it
 * creates the product, department, vendor, storefront product link and variant records, and saves
 * them all together. AutoMatchItems loads the order's unlinked lines, the catalog entries for
 * their SKUs, the company's departments, vendors from the lookup view, and web product details
 * from the import service. It keeps departments, vendors and web products in form fields, which
 * the two creation helpers read and append to, so a record created for one line is reused by later
 * lines. New entities are collected in one list and saved once at the end; a message box appears
 * if that save does not succeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi;
using RT_Shopify_Integration;
using RT_FTP;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using EntityServices.WSI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Microsoft.Win32;
using System.Drawing;
using System.Web;
using Newtonsoft.Json;
using System.IO;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_OrdersForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Dereferences order for its GUID, so order must not be null. Each line's product comes
        /// from its existing mapping, a copy of a catalog product with the same SKU, or a new
        /// product built from the web category and manufacturer.
        /// </summary>
        private void AutoMatchItems(ASPDNSF_OrderViewModel order)
        {
            //Get all unmapped items for this order.
            List<viewASPDNSF_AutoMapOrderItemViewModel> items = new List<viewASPDNSF_AutoMapOrderItemViewModel>();
            using (viewASPDNSF_AutoMapOrderItemService svc = new viewASPDNSF_AutoMapOrderItemService())
            {
                // Limits the search to this order's lines whose product id is null, so lines
                // already linked to a catalog product are not loaded.
                var dto = new viewASPDNSF_AutoMapOrderItemSearchDTO(GlobalPM.Instance.CompanyCode)
                {
                    OrderGUID = order.OrderGUID,
                    ProductIdNullOnly = true
                };

                EntityList<viewASPDNSF_AutoMapOrderItem> lst = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (viewASPDNSF_AutoMapOrderItem itm in lst)
                {
                    items.Add(new viewASPDNSF_AutoMapOrderItemViewModel(itm));
                }
            }

            if(items.Count>0)
            {
                // SKUs are deduplicated before the catalog query: two lines for SKU "X" in
                // different sizes produce one "X" entry.
                List<string> skus = items.Select(x => x.OrderedProductSKU).Distinct().ToList();

                //Get all Products, Departments, and Vendors On file.
                List<ProductViewModel> products = new List<ProductViewModel>();
                using (viewProductCatalogService svc = new viewProductCatalogService())
                {
                    // The products list keeps growing inside the item loop, so lines handled later
                    // see the catalog entries added for earlier lines.
                    EntityList<viewProductCatalog> lst = svc.GetBySkuList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, skus, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (viewProductCatalog p in lst)
                    {
                        products.Add(new ProductViewModel(p));
                    }
                }

                // Every entity created below goes into newEntities for the single save.
                // createdLinkIds maps a web product id string to the link id created in this call,
                // so lines from the same web product share one link record.
                EntityList<Entity> newEntities = new EntityList<Entity>();
                Dictionary<string, long> createdLinkIds = new Dictionary<string, long>();

                // The department cache is rebuilt on each call. CreateNewProduct_Scratch appends
                // to it, so a department created for one line is matched by the next line instead
                // of being created twice.
                _departmentNames = new List<DepartmentViewModel>();
                using (DepartmentService svc = new DepartmentService())
                {
                    EntityList<Department> lst = svc.GetByCompanyCode(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (Department dpt in lst)
                    {
                        _departmentNames.Add(new DepartmentViewModel(dpt));
                    }
                }

                // The vendor cache is rebuilt here and extended by both creation helpers in the
                // same way as the department cache.
                _vendorNames = new List<VendorViewModel>();
                using (viewVendorLookupService svc = new viewVendorLookupService())
                {
                    viewVendorLookupSearchDTO dto = new viewVendorLookupSearchDTO();
                    EntityList<viewVendorLookup> lst = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (viewVendorLookup v in lst)
                    {
                        _vendorNames.Add(new VendorViewModel(v.Name, v.VendorId));
                    }
                }

                List<ASPDNSF_ProductViewModel> aspdotProducts = new List<ASPDNSF_ProductViewModel>();
                using (ASPDNSF_ProductService svc = new ASPDNSF_ProductService())
                {
                    List<long> ids = items.Select(x => x.AspdnsfProductId).Distinct().ToList();
                    EntityList<ASPDNSF_Product> lst = svc.GetByIdList(GlobalPM.Instance.PersistenceManager, ids, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (ASPDNSF_Product product in lst)
                    {
                        aspdotProducts.Add(new ASPDNSF_ProductViewModel(product));
                    }
                }

                // CreateNewProduct_Scratch searches these web products for category and
                // manufacturer. If the service returns no GetProduct entries, the list stays empty
                // and scratch products get empty category and vendor names.
                _wsiProducts = new List<AspDotNetStorefrontImportResultGetProductProduct>();
                using (WsiProcessor wsi = new WsiProcessor())
                {
                    List<string> webIds = items.Select(x => x.WebProductId.ToString()).Distinct().ToList();
                    AspDotNetStorefrontImportResult findResult = wsi.FindProducts(_provider, webIds, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (findResult != null && findResult.GetProduct != null && findResult.GetProduct.Length > 0)
                    {
                        foreach (AspDotNetStorefrontImportResultGetProduct prdTemp in findResult.GetProduct)
                        {
                            _wsiProducts.AddRange(prdTemp.Product);
                        }
                    }
                }

                foreach(viewASPDNSF_AutoMapOrderItemViewModel item in items)
                {
                    if(!item.ProductId.HasValue)
                    {
                        // Zero means no product or link was resolved; the link and variant steps
                        // below test for it.
                        long productId = 0;
                        long aspdnsfProductId = 0;

                        // A mapped product id is used directly; otherwise a product is created for
                        // this line.
                        if (!item.MappedProductId.HasValue)
                        {
                            // See if this is an existing product with new properties.
                            ProductViewModel baseProduct = products.Find(x => x.Sku == item.OrderedProductSKU);
                            // Counts the catalog entries sharing this SKU, including entries added
                            // earlier in this loop. The helper uses the count to number the new
                            // extended SKU.
                            int count = products.Count(x => x.Sku == item.OrderedProductSKU);
                            if (baseProduct != null)
                            {
                                EntityList<Entity> newProduct = CreateNewProduct_ExistingGroup(item, baseProduct, count);
                                // Adds a copy of the base product, so the count for this SKU rises
                                // by one and the next line with the same SKU gets the next number.
                                products.Add(new ProductViewModel(baseProduct));
                                // The new id comes from the Product entity in the returned list;
                                // if there is none, productId stays 0 and no link or variant is
                                // made.
                                Entity prd = newProduct.Find(x => x.GetType() == typeof(RT2_5.Models.Product));
                                if (prd != null && !prd.IsNullEntity)
                                {
                                    Product p = (Product)prd;
                                    productId = p.Id;
                                }
                                newEntities.AddRange(newProduct);
                            }
                            else
                            {
                                // No catalog entry has this SKU. The new product is added to
                                // products, so a later line with the same SKU takes the
                                // existing-group branch.
                                EntityList<Entity> newProduct = CreateNewProduct_Scratch(item);
                                Entity prd = newProduct.Find(x => x.GetType() == typeof(RT2_5.Models.Product));
                                if (prd != null && !prd.IsNullEntity)
                                {
                                    Product p = (Product)prd;
                                    productId = p.Id;
                                    products.Add(new ProductViewModel(p));
                                }
                                newEntities.AddRange(newProduct);
                            }
                        }
                        else
                        {
                            productId = item.MappedProductId.GetValueOrDefault();
                        }


                        // A link created earlier in this loop for the same web product is reused
                        // rather than duplicated.
                        if (item.AspdnsfProductId == 0 && productId != 0 && createdLinkIds.ContainsKey(item.WebProductId.ToString()))
                        {
                            aspdnsfProductId = createdLinkIds[item.WebProductId.ToString()];
                        }
                        else if (item.AspdnsfProductId == 0 && productId != 0)
                        {
                            // Creates the link record from the line's web product id, SKU and
                            // name, and stores its id in createdLinkIds under the web product id.
                            ASPDNSF_Product aspdotProduct = ASPDNSF_Product.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            aspdotProduct.WebProductId = item.WebProductId.ToString();
                            aspdotProduct.WebSku = item.OrderedProductSKU;
                            aspdotProduct.WebName = item.OrderedProductName;
                            newEntities.Add(aspdotProduct);
                            aspdnsfProductId = aspdotProduct.Id;
                            createdLinkIds[item.WebProductId.ToString()] = aspdnsfProductId;
                        }
                        else
                        {
                            // Either the line's existing link id, or 0 when productId is 0 and no
                            // link exists; the variant step then skips the line.
                            aspdnsfProductId = item.AspdnsfProductId;
                        }


                        // A variant is added only when the line has none and both the product id
                        // and the link id are non-zero.
                        if (!item.VariantId.HasValue && productId != 0 && aspdnsfProductId != 0)
                        {
                            ASPDNSF_Variant aspdotVariant = ASPDNSF_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, aspdnsfProductId, productId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            aspdotVariant.WebVariantId = item.WebVariantId.ToString();
                            aspdotVariant.WebProductId = item.WebProductId.ToString();
                            newEntities.Add(aspdotVariant);
                        }
                    }
                }

                if( newEntities.Count>0)
                {
                    // A single save covers all new entities. It counts as failed if the wrapper or
                    // its result is null, the result is not Ok, or the save operation is None.
                    SaveResultWrapper savWrp = GlobalPM.Instance.SaveEntitesSafely(newEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (savWrp == null || savWrp.SaveResult == null || !savWrp.SaveResult.Ok || savWrp.SaveResult.SaveOperation == SaveOperation.None )
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Problem Saving New Products.");
                    }
                }
            }
        }

        /// <summary>
        /// Builds a sibling of an existing catalog product that differs only in size and colour. It
        /// reuses the base product's primary vendor, found by case-insensitive name, or creates
        /// that vendor. The returned list holds the new vendor (if any) followed by the entities
        /// from CreateNewProduct_Entity.
        /// </summary>
        private EntityList<Entity> CreateNewProduct_ExistingGroup(viewASPDNSF_AutoMapOrderItemViewModel item, ProductViewModel baseProduct, int existingCount)
        {
            EntityList<Entity> newEntities = new EntityList<Entity>();

            short skuXType = baseProduct.SkuGenerationType;

            // Create New Product Entity
            existingCount++;
            // existingCount has just been incremented, so with two catalog entries for the SKU the
            // new extended SKU is generated with 3.
            string newSKUX = GenerateSkuExtedned(skuXType, existingCount, baseProduct.Sku, item.ChosenSize, String.Empty, item.ChosenColor);
            ProductViewModel product = new ProductViewModel(baseProduct)
            {
                SkuExtended = newSKUX,
                Size1 = item.ChosenSize,
                Size2 = String.Empty,
                Color = item.ChosenColor,
                IsWebItem = true
            };

            VendorViewModel vendor = null;

            vendor = _vendorNames.Find(x => x.Name.ToLower().Equals(baseProduct.PrimaryVendor.ToLower()));

            if (vendor == null)
            {
                // The created vendor is added to the cache so that later lines naming the same
                // vendor find it.
                Vendor vndr = RT2_5.Models.Vendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, baseProduct.PrimaryVendor, "", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                newEntities.Add(vndr);
                vendor = new VendorViewModel(vndr);
                _vendorNames.Add(vendor);
            }

            newEntities.AddRange(CreateNewProduct_Entity(product, vendor));

            return newEntities;
        }

        /// <summary>
        /// Builds a product for a SKU not in the catalog. Its department comes from the web
        /// product's "Category" mapping and its vendor from the "Manufacturer" mapping, and missing
        /// departments and vendors are created and cached. When no mapping is found, both names
        /// stay empty, and the empty names are matched or created like any other.
        /// </summary>
        private EntityList<Entity> CreateNewProduct_Scratch(viewASPDNSF_AutoMapOrderItemViewModel item)
        {
            EntityList<Entity> newEntities = new EntityList<Entity>();

            string categoryName = String.Empty;
            string vendorName = String.Empty;
            DepartmentViewModel dept = null;
            VendorViewModel vendor = null;

            // Web products are matched by comparing the line's web product id, as a string, with
            // the product ID.
            AspDotNetStorefrontImportResultGetProductProduct wsiProd = _wsiProducts.Find(x => x.ID == item.WebProductId.ToString());
            if (wsiProd != null && wsiProd.Mappings != null && wsiProd.Mappings.Entity != null && wsiProd.Mappings.Entity.Length > 0)
            {
                List<AspDotNetStorefrontImportResultGetProductProductMappingsEntity> mappings = wsiProd.Mappings.Entity.ToList();
                AspDotNetStorefrontImportResultGetProductProductMappingsEntity department = mappings.Find(x => x.EntityType == "Category");
                if (department != null)
                    categoryName = department.Name;

                AspDotNetStorefrontImportResultGetProductProductMappingsEntity vndr = mappings.Find(x => x.EntityType == "Manufacturer");
                if (vndr != null)
                    vendorName = vndr.Name;
            }

            // Matches departments by case-insensitive description; a new department is created
            // with the category name in upper case.
            dept = _departmentNames.Find(x => x.Description.ToLower().Equals(categoryName.ToLower()));
            if (dept == null)
            {
                Department dpt = RT2_5.Models.Department.Create(GlobalPM.Instance.PersistenceManager, categoryName.ToUpper(), GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                newEntities.Add(dpt);
                dept = new DepartmentViewModel(dpt);
                _departmentNames.Add(dept);
            }

            // Vendors are matched by case-insensitive name, and a new vendor is created with the
            // manufacturer name as given.
            vendor = _vendorNames.Find(x => x.Name.ToLower().Equals(vendorName.ToLower()));
            if (vendor == null)
            {
                Vendor vndr = RT2_5.Models.Vendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, vendorName, "", EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                newEntities.Add(vndr);
                vendor = new VendorViewModel(vndr);
                _vendorNames.Add(vendor);
            }


            //Create New Product
            short skuXType = (short)SkuGenerationTypeEnum.Simple;
            // The first product for this SKU uses the Simple generation type with sequence number
            // 1.
            string newSKUX = GenerateSkuExtedned(skuXType, 1, item.OrderedProductSKU, item.ChosenSize, string.Empty, item.ChosenColor);

            // The department always has a value here, because a department was either matched or
            // created just above.
            ProductViewModel prd = new ProductViewModel()
            {
                Sku = item.OrderedProductSKU,
                SkuExtended = newSKUX,
                Size1 = item.ChosenSize,
                Size2 = string.Empty,
                Color = item.ChosenColor,
                Description = item.OrderedProductName,
                Description2 = string.Empty,
                Description3 = string.Empty,
                Description4 = string.Empty,
                DepartmentCode = dept.DepartmentCode,
                ProductStatusId = _productStatus?.Id ?? 0,
                CatalogPrice = item.OrderedProductPrice.GetValueOrDefault(),
                Price = item.OrderedProductPrice.GetValueOrDefault(),
                IsWebItem = true
            };

            newEntities.AddRange(CreateNewProduct_Entity(prd, vendor));

            return newEntities;
        }
    }
}
