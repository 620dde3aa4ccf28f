/*
 * Builds new size and color variants of an existing product SKU and saves them as new products.
 * The caller fills the vendor list, the color list and the option grid through the Set methods.
 * The user then marks options, GenerateReviewList turns the chosen missing combinations into
 * ProductViewModel copies of the base product with generated extended SKUs, and SaveNewProducts
 * writes them in stages. The two steps share _existingCount as the running number for generated
 * suffixes and _updateList as the set of products offered renumbering. GenerateReviewList must run
 * before SaveNewProducts, and SelectedVendor must be set before saving because the save reads its
 * Id, Name and AbvName.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Holds the grid, lookup lists and review list for one base SKU; nothing is loaded until the
    /// caller calls the Set methods.
    /// </summary>
    public class AddToStyleGroupSimpleViewModel : BaseViewModel
    {
        /// <summary>
        /// Grid of Size1/Size2/Color combinations. Rows from the database and rows from
        /// AddToOptions are created with both trailing flags true; gap rows filled in by
        /// SetOptionsList get both flags false.
        /// </summary>
        private ObservableCollection<StyleSize1Size2Color> _optionsList = new ObservableCollection<StyleSize1Size2Color>();
        private ObservableCollection<ColorViewModel> _colorOptions = new ObservableCollection<ColorViewModel>();
        private ObservableCollection<VendorViewModel> _vendors = new ObservableCollection<VendorViewModel>();
        private VendorViewModel _selectedVendor;
        /// <summary>
        /// Base SKU from the constructor; it is only used to stamp VendorStyleGroup on each new
        /// ProductVendor row, while the other methods take their own sku argument.
        /// </summary>
        private string _sku = string.Empty;
        /// <summary>
        /// Vendor name used by SetVendors to preselect a vendor.
        /// </summary>
        private string _vendorName = string.Empty;
        private ObservableCollection<ProductViewModel> _newProducts = new ObservableCollection<ProductViewModel>();
        /// <summary>
        /// Running number used for Simple extended SKUs. GenerateReviewList resets it to the count
        /// of existing rows and raises it once per new product, and SaveNewProducts keeps counting
        /// from there when renumbering.
        /// </summary>
        private int _existingCount = 0;
        /// <summary>
        /// Catalog rows whose SkuExtended equals their Sku, captured by GenerateReviewList and read
        /// by SaveNewProducts to offer renumbering.
        /// </summary>
        private List<viewProductCatalog> _updateList = new List<viewProductCatalog>();

        /// <summary>
        /// The collections are replaced through the property setters so change notifications are
        /// raised, but no data is loaded here.
        /// </summary>
        public AddToStyleGroupSimpleViewModel(string sku, string vendorName)
        {
            OptionsList = new ObservableCollection<StyleSize1Size2Color>();
            ColorOptions = new ObservableCollection<ColorViewModel>();
            Vendors = new ObservableCollection<VendorViewModel>();
            NewProducts = new ObservableCollection<ProductViewModel>();

            _sku = sku;
            _vendorName = vendorName;
        }

        /// <summary>
        /// Each setter replaces the instance and notifies; the Set methods instead clear and refill
        /// the current instance, so bindings to it stay attached.
        /// </summary>
        public ObservableCollection<StyleSize1Size2Color> OptionsList
        {
            get { return _optionsList; }
            set
            {
                _optionsList = value;
                NotifyPropertyChanged("OptionsList");
            }
        }

        public ObservableCollection<ColorViewModel> ColorOptions
        {
            get { return _colorOptions; }
            set
            {
                _colorOptions = value;
                NotifyPropertyChanged("ColorOptions");
            }
        }

        public ObservableCollection<VendorViewModel> Vendors
        {
            get { return _vendors; }
            set
            {
                _vendors = value;
                NotifyPropertyChanged("Vendors");
            }
        }
        public ObservableCollection<ProductViewModel> NewProducts
        {
            get { return _newProducts; }
            set
            {
                _newProducts = value;
                NotifyPropertyChanged("NewProducts");
            }
        }

        public VendorViewModel SelectedVendor
        {
            get { return _selectedVendor; }
            set
            {
                _selectedVendor = value;
                NotifyPropertyChanged("SelectedVendor");
            }
        }

        /// <summary>
        /// Reloads the vendors for the current company code, then preselects one by name.
        /// </summary>
        public void SetVendors()
        {
            Vendors.Clear();
            using (VendorService vendorService = new VendorService())
            {
                RdbQuery vendorQuery = new RdbQuery(typeof(Vendor));
                vendorQuery.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                var vendorList = vendorService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, vendorQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var vendor in vendorList?.ToList())
                {
                    Vendors.Add(new VendorViewModel(vendor));
                }
            }
            // Uses an exact, case-sensitive match against the constructor's vendor name; with no
            // match SelectedVendor becomes null, and saving later needs it set.
            SelectedVendor = Vendors.FirstOrDefault(i => i.Name.Equals(_vendorName));
        }

        /// <summary>
        /// Loads the existing combinations for the SKU, then adds a row for every missing cell of
        /// the Size1 x Size2 x Color grid. Example: loaded rows (S,A,Red) and (M,A,Blue) give sizes
        /// {S,M}, {A} and colors {Red,Blue}, so (S,A,Blue) and (M,A,Red) are added as non-existing
        /// rows.
        /// </summary>
        public void SetOptionsList(string sku)
        {
            OptionsList.Clear();
            using (viewProductSizeColorCombinationService dsService = new viewProductSizeColorCombinationService())
            {
                viewProductSizeColorCombinationsSearchDTO dsSearch = new viewProductSizeColorCombinationsSearchDTO(GlobalPM.Instance.CompanyCode, sku);
                var validColors = dsService.SearchBy(GlobalPM.Instance.PersistenceManager, dsSearch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var combo in validColors?.ToList())
                {
                    // A null primary vendor cost is stored as 0.
                    OptionsList.Add(new StyleSize1Size2Color(combo.Size1, combo.Size2, combo.Color, combo.PrimaryVendorItemNum, combo.PrimaryVendorCost ?? 0, combo.Id, true,true));
                }
            }
            // The distinct lists are taken once from the loaded rows, so rows added by the loops
            // below never widen them. A null value is kept as its own entry.
            var size1List = OptionsList.Select(i => i.Size1).Distinct()?.ToList();
            var size2List = OptionsList.Select(i => i.Size2).Distinct()?.ToList();
            var colors = OptionsList.Select(i => i.Color).Distinct()?.ToList();
            // With no loaded rows all three lists are empty and nothing is added.
            if (size1List.Count() > 0)
            {
                for (int i = 0; i < size1List.Count; i++)
                {
                    if (size2List.Count() > 0)
                    {
                        for (int x = 0; x < size2List.Count; x++)
                        {
                            if (colors.Count() > 0)
                            {
                                for (int y = 0; y < colors.Count; y++)
                                {
                                    // The comparisons treat null values as equal, so a cell that
                                    // matches an existing row with a null Size1, Size2 or Color
                                    // is not added as missing.
                                    if (OptionsList.FirstOrDefault(o => string.Equals(o.Size1, size1List[i]) && string.Equals(o.Size2, size2List[x]) && string.Equals(o.Color, colors[y])) == null)
                                    {
                                        // Filled-in cells get an empty item number, zero cost and
                                        // zero id.
                                        OptionsList.Add(new StyleSize1Size2Color(size1List[i], size2List[x], colors[y], string.Empty, 0,0, false, false));
                                    }
                                }

                            }
                            else
                            {
                                if (OptionsList.FirstOrDefault(o => o.Size1?.Equals(size1List[i]) == true && o.Size2?.Equals(size2List[x]) == true) == null)
                                {
                                    OptionsList.Add(new StyleSize1Size2Color(size1List[i], size2List[x], string.Empty, string.Empty, 0,0, false, false));
                                }
                            }
                        }
                    }
                    else
                    {
                        if (colors.Count() > 0)
                        {
                            if (colors.Count() > 0)
                            {
                                for (int y = 0; y < colors.Count; y++)
                                {
                                    if (OptionsList.FirstOrDefault(o => o.Size1?.Equals(size1List[i]) == true && o.Color?.Equals(colors[y]) == true) == null)
                                    {
                                        OptionsList.Add(new StyleSize1Size2Color(size1List[i], string.Empty, colors[y], string.Empty, 0, 0, false, false));
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the colors whose Inactive flag is false; unlike the vendor query there is no
        /// company clause.
        /// </summary>
        public void SetColorOptions()
        {
            ColorOptions.Clear();
            using (ColorService colorService = new ColorService())
            {
                RdbQuery colorQuery = new RdbQuery(typeof(Color));
                colorQuery.AddClause(ColorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                var colorList = colorService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, colorQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var color in colorList?.ToList())
                {
                    ColorOptions.Add(new ColorViewModel(color));
                }
            }
        }

        /// <summary>
        /// Adds a user-chosen combination unless an identical row exists; string.Equals is ordinal
        /// and treats two nulls as equal, so a duplicate is ignored. The new row gets both flags
        /// true, like loaded rows.
        /// </summary>
        internal void AddToOptions(string size1, string size2, string color)
        {
            if (OptionsList.FirstOrDefault(i => string.Equals(i.Size1, size1) && string.Equals(i.Size2, size2) && string.Equals(i.Color, color)) == null)
            {
                OptionsList.Add(new StyleSize1Size2Color(size1, size2, color, string.Empty,0, 0, true, true));
            }
        }
        /// <summary>
        /// Looks for products of the current company whose Sku or SkuExtended equals the given
        /// text. GenerateReviewList uses it to test whether a candidate extended SKU is already
        /// taken.
        /// </summary>
        public static EntityList<Product> SearchSkuandSkuExt(string manuallyEnteredSku)
        {
            EntityList<Product> results = new EntityList<Product>();
            using (ProductService productService = new ProductService())
            {
                RdbQuery productQuery = new RdbQuery(typeof(Product));
                productQuery.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                productQuery.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, manuallyEnteredSku);
                productQuery.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, manuallyEnteredSku);
                // The Or operator is added after the two SKU clauses, so a match in either column
                // counts.
                productQuery.AddOperator(EntityBooleanOp.Or);
                results = productService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, productQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            return results;
        }

        /// <summary>
        /// Builds one ProductViewModel per selected, non-existing option, each a copy of the base
        /// product with a fresh extended SKU. Example: with 3 existing rows the counter starts at
        /// 3, so the first new Simple product gets "ABC-004".
        /// </summary>
        internal void GenerateReviewList(string sku)
        {
            NewProducts.Clear();
            // This query is deferred and is only run when the loop below calls ToList.
            var newProductsToAdd = OptionsList.Where(i => (i.Exists == false) && i.Selected);
            var thisSku = EntityTools.GetViewProductCatalogBySku(GlobalPM.Instance.PersistenceManager,
              GlobalPM.Instance.GetQueryStrategy(), sku, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // The first catalog row for the SKU is the template for every new product and the
            // source of the generation type.
            var thisProduct = thisSku.FirstOrDefault();
            // Rows with Exists true set the starting number, so new Simple suffixes continue after
            // the existing variants.
            _existingCount = OptionsList.Count(i => i.Exists == true);
            foreach (var newProduct in newProductsToAdd?.ToList())
            {
                // ProductId 0 marks the copy as a product still to be created.
                ProductViewModel vm = new ProductViewModel(thisProduct);
                vm.ProductId = 0;
                _existingCount = ++_existingCount;
                string newSkuExt = GenerateSkuExtedned(thisProduct.SkuGenerationType, _existingCount, thisProduct.Sku, newProduct.Size1, newProduct.Size2, newProduct.Color);
                // A candidate already used as a Sku or SkuExtended is regenerated with further
                // counter values, up to 100 tries. After the last try the final candidate is kept
                // whether or not it is free.
                EntityList<Product> existingProduct = SearchSkuandSkuExt(newSkuExt);
                if (existingProduct.Count > 0)
                {
                    bool keepTrying = existingProduct.Count > 0;
                    int tryCount = 100;
                    while (keepTrying && tryCount > 0)
                    {
                        newSkuExt = GenerateSkuExtedned(thisProduct.SkuGenerationType, _existingCount++, thisProduct.Sku, newProduct.Size1, newProduct.Size2, newProduct.Color);
                        existingProduct = SearchSkuandSkuExt(newSkuExt);
                        keepTrying = existingProduct.Count > 0;
                        tryCount -= 1;
                    }
                }
                vm.SkuExtended = newSkuExt;
                vm.Size1 = newProduct.Size1;
                vm.Size2 =  newProduct.Size2;
                vm.Color = newProduct.Color;
                // Vendor fields come from the current selection and are null if none is selected.
                vm.PrimaryVendor = SelectedVendor?.Name;
                vm.PrimaryVendorId = SelectedVendor?.Id;
                // Cost comes from the template product, not from the option row, and the vendor
                // item number is set to the base Sku.
                vm.VendorCost = thisProduct.PrimaryVendorCost ?? 0;
                vm.PrimaryVendorItemNum = thisProduct.Sku;
                vm.Selected = true;
                NewProducts.Add(vm);
            }
            // Captures rows such as a base item whose SkuExtended is still "ABC" with Sku "ABC",
            // so they can be renumbered to match the new variants after saving.
            _updateList = thisSku.Where(w => w.SkuExtended.Equals(w.Sku)).ToList();
        }
        /// <summary>
        /// Saves in up to three stages: new products, then their barcodes and vendor rows, then
        /// optional renumbering. Returns the created products when the first two saves report
        /// CreateAll, and null after a failed save or a logged exception.
        /// </summary>
        internal List<Product> SaveNewProducts()
        {
            try
            {
                var list = NewProducts.Where(i => i.Selected)?.ToList();
                EntityList<Entity> preSaveList = new EntityList<Entity>();
                List<Product> result = new List<Product>();
                // Distinct extended SKUs of the selected rows, checked in one query against
                // products that already exist.
                var groupedSkus = list?.GroupBy(g => g.SkuExtended).Select(s => s.Key).ToList();
                List<ProductViewModel> failedPairs = new List<ProductViewModel>();
                Dictionary<string, long> preExistingSkusDictionary = new Dictionary<string, long>();
                using (viewProductQuickInfoService preExistingSkus = new viewProductQuickInfoService())
                {
                    var skusCheckResult = preExistingSkus.GetBySkuExtendedList(GlobalPM.Instance.PersistenceManager,
                             groupedSkus.ToList(), LoggingService.Instance,
                             GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        // Maps each existing extended SKU to the first matching ProductId; when
                        // several products share a SkuExtended only one id is kept.
                        preExistingSkusDictionary = skusCheckResult.GroupBy(g => g.SkuExtended).ToDictionary(x => x.Key, y => y.FirstOrDefault().ProductId);
                    }
                foreach (var addition in list?.ToList())
                {
                    // Rows whose extended SKU already exists are skipped without notice and are
                    // not in the returned list.
                    if (preExistingSkusDictionary.TryGetValue(addition.SkuExtended, out var thisProductId) == false)
                    {                        
                            var newProduct = Product.Create(GlobalPM.Instance.PersistenceManager, addition.Description, addition.Sku, addition.SkuExtended, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, addition.IsAgeRestricted, addition.MinAgeRestriction, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            newProduct.UserVisible = true;
                            newProduct.Size1 = addition.Size1;
                            newProduct.Size2 = addition.Size2;
                            newProduct.Color = addition.Color;
                            newProduct.Description2 = addition.Description2;
                            newProduct.Description3 = addition.Description3;
                            newProduct.Description4 = addition.Description4;
                            newProduct.DepartmentCode = addition.DepartmentCode;
                            // Category and subcategory are set only when positive, so 0 leaves the
                            // value from Product.Create.
                            if (addition.CategoryCode > 0)
                            {
                                newProduct.CategoryCode = addition.CategoryCode;
                            }
                            if (addition.SubCategoryCode > 0)
                            {
                                newProduct.SubCategoryCode = addition.SubCategoryCode;
                            }
                            newProduct.SpiffAmount = addition.SpiffAmount;
                            newProduct.SoldAs = addition.SoldAs;
                            newProduct.SkuGenerationType = addition.SkuGenerationType;
                            newProduct.Size1Description = addition.Size1Description;
                            newProduct.Size2Description = addition.Size2Description;
                            newProduct.ProductStatusId = addition.ProductStatusId ?? 0;
                            newProduct.NotesInternal = addition.InternalNotes;
                            newProduct.Notes = addition.Notes;
                            newProduct.Price = addition.Price;
                            newProduct.PreferredMargin = addition.PreferredMargin;
                            newProduct.NonReturnable = addition.IsNonReturnable;
                            newProduct.Nondiscount = addition.IsNonDiscount;
                            newProduct.NonCommission = addition.NonCommission;
                            newProduct.Msrp = addition.MSRP;
                            newProduct.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                            newProduct.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
                            newProduct.DefaultMin = addition.DefaultMin;
                            newProduct.DefaultMax = addition.DefaultMax;
                            // A brand id of null, zero or below is stored as null.
                            newProduct.BrandId = addition.BrandId != null && addition.BrandId > 0 ? addition.BrandId : null;
                            newProduct.AverageCost = addition.AverageCost;
                            newProduct.ApplyRestockingFee = addition.ApplyRestockingFee;
                            newProduct.AllowPriceLevels = addition.AllowPriceLevels;
                            newProduct.AllowPriceChange = addition.AllowPriceChange;
                            newProduct.DefaultReturnType = addition.DefaultReturnType;
                            newProduct.EnforceSN = addition.EnforceSN;
                            newProduct.Inactive = false;
                            newProduct.InitialPrice = addition.InitialPrice;
                            newProduct.IsFood = addition.IsFood;
                            newProduct.IsNonInventory = addition.IsNonInventory;
                            newProduct.IsTaxable = addition.IsTaxable;
                            newProduct.IsTobacco = addition.IsTobacco;
                            newProduct.IsWebFeatured = addition.IsWebFeatured;
                            newProduct.IsWebItem = addition.IsWebItem;
                            newProduct.IsWebPublished = addition.IsWebPublished;
                            newProduct.ItemDimensions = addition.ItemDimensions;
                            newProduct.LabelLayoutId = addition.LabelLayoutId;
                            newProduct.LastCost = addition.LastCost;
                            newProduct.LastPrice = addition.LastPrice;
                            newProduct.Margin = addition.Margin;
                            newProduct.MarkupCost = addition.MarkupCost;
                            newProduct.MarkupCostMaintain = addition.MarkupCostMaintain;
                            newProduct.MarkupCostPercent = addition.MarkupCostPercent;
                            newProduct.MfgPartNum = addition.MfgPartNum;
                            newProduct.MinAdvertisedPrice = addition.MinAdvertisedPrice;
                            newProduct.PrimaryVendorCost = addition.VendorCost;
                            newProduct.PrimaryVendorId = addition.PrimaryVendorId;
                            newProduct.PrimaryVendor = addition.PrimaryVendor;
                            newProduct.UDF1 = addition.UDF1;
                            newProduct.UDF2 = addition.UDF2;
                            newProduct.UDF3 = addition.UDF3;
                            newProduct.UDF4 = addition.UDF4;
                            newProduct.UDF5 = addition.UDF5;
                            newProduct.UDF6 = addition.UDF6;
                            newProduct.UDF7 = addition.UDF7;
                            newProduct.UDF8 = addition.UDF8;
                            newProduct.UserVisible = true;
                            preSaveList.Add(newProduct);
                            result.Add(newProduct);
                        
                    }
                }
                // The barcodes and vendor rows below are built from each product's Id, and only
                // after this save reports CreateAll.
                var saveResult = GlobalPM.Instance.SaveEntitesSafely(preSaveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Any result other than CreateAll, or a null SaveResult, skips the later stages
                // and ends in the null return.
                if (saveResult.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.CreateAll))
                {
                    var saveResultList = preSaveList.ToList();
                    EntityList<Entity> granularSaveList = new EntityList<Entity>();
                    foreach (var obj in saveResultList?.ToList())
                    {
                        var p = (Product)obj;
                        // Each product gets two barcodes: "P-" plus its Id, for example "P-5120"
                        // for Id 5120, and its extended SKU.
                        var idBarcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, p.Id, $"P-{p.Id}", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        granularSaveList.Add(idBarcode);
                        var skuExtendedBarcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, p.Id, p.SkuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        granularSaveList.Add(skuExtendedBarcode);
                        // Vendor cost falls back to LastCost when PrimaryVendorCost is null; the
                        // row records the constructor's SKU as its style group.
                        var thisPvAdd = ProductVendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, p.Id, SelectedVendor.Id, string.Empty, p.PrimaryVendorCost ?? p.LastCost, true, false, 0, 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        thisPvAdd.VendorStyleGroup = _sku;
                        // The product is updated with the selected vendor and added again to the
                        // list so these fields are saved in the second save.
                        p.PrimaryVendor = SelectedVendor.Name;
                        p.PrimaryVendorId = SelectedVendor.Id;
                        p.PrimaryVendorAbvName = SelectedVendor.AbvName;
                        granularSaveList.Add(p);
                        granularSaveList.Add(thisPvAdd);
                    }
                    saveResult = GlobalPM.Instance.SaveEntitesSafely(granularSaveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (saveResult.SaveResult != null && saveResult.SaveResult.SaveOperation.Equals(SaveOperation.CreateAll))
                    {
                        // Renumbering is offered only when GenerateReviewList found rows whose
                        // SkuExtended equals their Sku, and it needs a Yes in a modal dialog.
                        if (_updateList?.Count > 0)
                        {
                            string confirmString = $"There are {_updateList.Count} products that need to have the SkuExtended updated to match the rest of the style." + System.Environment.NewLine + "If you use the existing SkuExtended on printed labels, you will need to reprint them." + System.Environment.NewLine + "Do you want to update them now?";
                            if (XtraMessageBox.Show(confirmString, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                var productIdList = _updateList.Select(s => s.Id).ToList();
                                if (productIdList?.Count > 0)
                                {
                                    EntityList<Product> updateProducts = new EntityList<Product>();
                                    using (ProductService pService = new ProductService())
                                    {
                                        updateProducts = pService.GetByIdList(GlobalPM.Instance.PersistenceManager, productIdList.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                    }
                                    RdbQuery thisBarcodeQuery = new RdbQuery(typeof(ProductBarcode));
                                    thisBarcodeQuery.AddClause(ProductBarcodeDataRow.ProductIdEntityColumn, EntityQueryOp.In, productIdList);
                                    // Barcodes for all products being renumbered are fetched in
                                    // one query with an In clause on ProductId.
                                    var barcodes = GlobalPM.Instance.GetEntities<ProductBarcode>(thisBarcodeQuery);
                                    foreach (var updateProduct in updateProducts)
                                    {
                                        // Renumbered products take the next counter values after
                                        // the new variants, so their suffixes follow them.
                                        _existingCount = ++_existingCount;
                                        string newSkuExt = GenerateSkuExtedned(updateProduct.SkuGenerationType, _existingCount, updateProduct.Sku, updateProduct.Size1, updateProduct.Size2, updateProduct.Color);
                                        // Only the barcode whose text equals the old Sku is
                                        // changed; the "P-" barcode stays as it is.
                                        var thisBarcode = barcodes.FirstOrDefault(f => f.ProductId.Equals(updateProduct.Id) && f.Barcode.Equals(updateProduct.Sku));
                                        updateProduct.SkuExtended = newSkuExt;
                                        thisBarcode.Barcode = newSkuExt;
                                        // The list still holds the entities from the second save,
                                        // so Contains keeps a product or barcode from being added
                                        // twice before the whole list is saved again.
                                        if (!granularSaveList.Contains(updateProduct))
                                        {
                                            granularSaveList.Add(updateProduct);
                                        }
                                        if (!granularSaveList.Contains(thisBarcode))
                                        {
                                            granularSaveList.Add(thisBarcode);
                                        }
                                    }
                                    // The result of this third save is not checked before
                                    // returning.
                                    saveResult = GlobalPM.Instance.SaveEntitesSafely(granularSaveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                }
                            }
                        }
                        // Returns the created products whether or not the user agreed to renumber.
                        return result?.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            // Reached after a logged exception or when either of the first two saves did not
            // report CreateAll.
            return null;
        }

        /// <summary>
        /// Builds an extended SKU from the product's generation type. Full joins sku, "-", Size1,
        /// Size2 and Color and strips spaces, &amp;, /, \, double and single quotes: "ABC", "10
        /// 1/2", "W", "Navy" gives "ABC-1012WNavy". ThreeSegment does the same without Color.
        /// Simple and any unknown type use the counter padded to at least three digits: 7 gives
        /// "ABC-007" and 1234 gives "ABC-1234". Null parts add nothing to the interpolated string.
        /// </summary>
        private string GenerateSkuExtedned(short skuGenerationType, int existingCount, string sku, string size1, string size2, string color)
        {
            try
            {
                // The short is cast straight to the enum, so a value with no named member falls to
                // the default branch.
                switch ((SkuGenerationTypeEnum)skuGenerationType)
                {
                    case SkuGenerationTypeEnum.Full:
                        return $"{sku}-{size1}{size2}{color}".Replace(" ", string.Empty).Replace("&", string.Empty).Replace("/", string.Empty).Replace("\\", string.Empty).Replace("\"", string.Empty).Replace("'", string.Empty);
                    case SkuGenerationTypeEnum.ThreeSegment:
                        return $"{sku}-{size1}{size2}".Replace(" ", string.Empty).Replace("&", string.Empty).Replace("/", string.Empty).Replace("\\", string.Empty).Replace("\"", string.Empty).Replace("'", string.Empty);
                    case SkuGenerationTypeEnum.Simple:
                    default:
                        return string.Format("{0}-{1:D3}", sku, existingCount);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // After a logged exception the counter-based form is returned, so the caller
                // always receives a string.
                return string.Format("{0}-{1:D3}", sku, existingCount);
            }

        }

    }
}
