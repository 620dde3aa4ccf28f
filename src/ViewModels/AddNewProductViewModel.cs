/*
 * Holds the lookup lists and working state behind adding a new product. Departments, categories,
 * subcategories, vendors, brands, product types and inventory groups are built from lookup rows
 * the caller passes in, while product statuses are read from the database for the current company.
 * Each loader replaces its collection with a fresh one, so the setter raises a change
 * notification, then fills it, and logs and swallows any error. A manually entered SKU is checked
 * against existing products, and the chosen size and color items are expanded into every
 * combination, each carrying the same prices.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Every collection setter below calls the base NotifyPropertyChanged with the property's name.
    /// The plain auto-properties such as Sku, SkuStatusColor and AutoAssignSku raise no
    /// notification, so a bound view will not see later changes to them.
    /// </summary>
    public class AddNewProductViewModel : BaseViewModel
    {
        private ObservableCollection<DepartmentViewModel> _departments;
        private ObservableCollection<CategoryViewModel> _categories;
        private ObservableCollection<SubCategoryViewModel> _subcategories;
        private ObservableCollection<VendorViewModel> _vendors;
        private ObservableCollection<BrandViewModel> _brands;
        private ObservableCollection<ProductStatusViewModel> _productStatuses;
        private ObservableCollection<ProductTypeViewModel> _productTypes;
        private ObservableCollection<SizeTemplateItemViewModel> _size1TemplateItems;
        private ObservableCollection<SizeTemplateItemViewModel> _size2TemplateItems;
        private ObservableCollection<ColorViewModel> _colors;
        private ObservableCollection<ProductViewModel> _newProductVms;
        private ObservableCollection<InvStoreQtyViewModel> _invStoreQuantitiesToCreate;
        private ObservableCollection<PriceLevelFormulaViewModel> _priceLeveFormulas;
        private ObservableCollection<ProductImageViewModel> _images;
        private ObservableCollection<Size1Size2ColorViewModel> _nestedSize1Size2ColorCombinations;
        private ObservableCollection<LogWriteoutViewModel> _log;
        private string _skuExt;

        /// <summary>
        /// Starts every notifying collection as empty rather than null, so bindings and the Any()
        /// checks in CompileSizeColorCombinations work before any loader runs. InvGroups is not
        /// created here and stays null until GetInvGroups is called.
        /// </summary>
        public AddNewProductViewModel()
        {
            Departments = new ObservableCollection<DepartmentViewModel>();
            Categories = new ObservableCollection<CategoryViewModel>();
            SubCategories = new ObservableCollection<SubCategoryViewModel>();
            Vendors = new ObservableCollection<VendorViewModel>();
            Brands = new ObservableCollection<BrandViewModel>();
            ProductStatuses = new ObservableCollection<ProductStatusViewModel>();
            ProductTypes = new ObservableCollection<ProductTypeViewModel>();
            Size1TemplateItems = new ObservableCollection<SizeTemplateItemViewModel>();
            Size2TemplateItems = new ObservableCollection<SizeTemplateItemViewModel>();
            Colors = new ObservableCollection<ColorViewModel>();
            Images = new ObservableCollection<ProductImageViewModel>();
            NestedSize1Size2ColorCombinations = new ObservableCollection<Size1Size2ColorViewModel>();
            NewProductVMs = new ObservableCollection<ProductViewModel>();
            Log = new ObservableCollection<LogWriteoutViewModel>();
            InvStoreQuantitiesToCreate = new ObservableCollection<InvStoreQtyViewModel>();
            PriceLeveFormulas = new ObservableCollection<PriceLevelFormulaViewModel>();
        }

        public ObservableCollection<DepartmentViewModel> Departments
        {
            get => _departments;
            set
            {
                _departments = value;
                NotifyPropertyChanged("Departments");
            }
        }

        public ObservableCollection<CategoryViewModel> Categories
        {
            get => _categories;
            set
            {
                _categories = value;
                NotifyPropertyChanged("Categories");
            }
        }

        public ObservableCollection<SubCategoryViewModel> SubCategories
        {
            get => _subcategories;
            set
            {
                _subcategories = value;
                NotifyPropertyChanged("SubCategories");
            }
        }

        public ObservableCollection<VendorViewModel> Vendors
        {
            get => _vendors;
            set
            {
                _vendors = value;
                NotifyPropertyChanged("Vendors");
            }
        }

        public ObservableCollection<BrandViewModel> Brands
        {
            get => _brands;
            set
            {
                _brands = value;
                NotifyPropertyChanged("Brands");
            }
        }

        public ObservableCollection<ProductStatusViewModel> ProductStatuses
        {
            get => _productStatuses;
            set
            {
                _productStatuses = value;
                NotifyPropertyChanged("ProductStatuses");
            }
        }

        public ObservableCollection<ProductTypeViewModel> ProductTypes
        {
            get => _productTypes;
            set
            {
                _productTypes = value;
                NotifyPropertyChanged("ProductTypes");
            }
        }

        public ObservableCollection<SizeTemplateItemViewModel> Size1TemplateItems
        {
            get => _size1TemplateItems;
            set
            {
                _size1TemplateItems = value;
                NotifyPropertyChanged("Size1TemplateItems");
            }
        }

        public ObservableCollection<SizeTemplateItemViewModel> Size2TemplateItems
        {
            get => _size2TemplateItems;
            set
            {
                _size2TemplateItems = value;
                NotifyPropertyChanged("Size2TemplateItems");
            }
        }

        public ObservableCollection<ColorViewModel> Colors
        {
            get => _colors;
            set
            {
                _colors = value;
                NotifyPropertyChanged("Colors");
            }
        }

        public ObservableCollection<ProductImageViewModel> Images
        {
            get => _images;
            set
            {
                _images = value;
                NotifyPropertyChanged("Images");
            }
        }

        /// <summary>
        /// Sku, SkuGenerated and AutoAssignSku can be set only from within this assembly. The other
        /// auto-properties are publicly writable.
        /// </summary>
        public string Sku { get; internal set; }
        public bool SkuGenerated { get; internal set; }
        /// <summary>
        /// The setter is private and raises no notification. Only GetInvGroups assigns it, so a
        /// view bound before that call keeps seeing null.
        /// </summary>
        public ObservableCollection<InvGroupViewModel> InvGroups { get; private set; }
        /// <summary>
        /// This is System.Drawing.Color through the alias at the top of the file, not a UI
        /// framework color type.
        /// </summary>
        public Color SkuStatusColor { get; set; }
        public string SkuSearchResult { get; set; }
        public bool ManualSkuValidated { get; set; }
        public bool AutoAssignSku { get; internal set; }

        public ObservableCollection<Size1Size2ColorViewModel> NestedSize1Size2ColorCombinations
        {
            get => _nestedSize1Size2ColorCombinations;
            set
            {
                _nestedSize1Size2ColorCombinations = value;
                NotifyPropertyChanged("NestedSize1Size2ColorCombinations");
            }
        }

        public ObservableCollection<ProductViewModel> NewProductVMs
        {
            get => _newProductVms;
            set
            {
                _newProductVms = value;
                NotifyPropertyChanged("NewProductVMs");
            }
        }

        public ObservableCollection<LogWriteoutViewModel> Log
        {
            get => _log;
            set
            {
                _log = value;
                NotifyPropertyChanged("Log");
            }
        }

        public string SkuExt
        {
            get => _skuExt;
            set
            {
                _skuExt = value;
                NotifyPropertyChanged("SkuExt");
            }
        }

        /// <summary>
        /// Builds a new Brands collection with one BrandViewModel per lookup row, kept in the given
        /// order. A null list throws inside the try, is logged, and leaves Brands as the new empty
        /// collection. A failure partway through leaves the rows already added.
        /// </summary>
        public void GetBrandViewModels(List<procGetGeneralLookup> brands)
        {
            try
            {
                // Assigning a new collection, rather than clearing the old one, sends a Brands
                // change notification. Any reference to the previous collection held elsewhere
                // stops receiving updates.
                Brands = new ObservableCollection<BrandViewModel>();
                foreach (var brand in brands)
                {
                    Brands.Add(new BrandViewModel(brand));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Same replace-then-fill pattern as GetBrandViewModels, producing one VendorViewModel per
        /// lookup row, with the same null and partial-failure behaviour.
        /// </summary>
        public void GetVendorViewModels(List<procGetGeneralLookup> vendor)
        {
            try
            {
                Vendors = new ObservableCollection<VendorViewModel>();
                foreach (var vendorItem in vendor)
                {
                    Vendors.Add(new VendorViewModel(vendorItem));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

#pragma warning disable IDE1006 // Naming Styles
        public void GetSubCategoryViewModels(List<procGetGeneralLookup> subCatg)
#pragma warning restore IDE1006 // Naming Styles
        {
            try
            {
                SubCategories = new ObservableCollection<SubCategoryViewModel>();
                foreach (var subCategoryItem in subCatg)
                {
                    SubCategories.Add(new SubCategoryViewModel(subCategoryItem));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Same replace-then-fill pattern, producing one CategoryViewModel per lookup row.
        /// </summary>
        public void GetCategoryViewModels(List<procGetGeneralLookup> catgs)
        {
            try
            {
                Categories = new ObservableCollection<CategoryViewModel>();
                foreach (var catg in catgs)
                {
                    Categories.Add(new CategoryViewModel(catg));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Same replace-then-fill pattern, producing one DepartmentViewModel per row. Unlike its
        /// neighbours it is internal, so only this assembly can call it.
        /// </summary>
        internal void GetDepartmentViewModels(List<procGetGeneralLookup> depts)
        {
            try
            {
                Departments = new ObservableCollection<DepartmentViewModel>();
                foreach (var dept in depts)
                {
                    Departments.Add(new DepartmentViewModel(dept));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Same replace-then-fill pattern, producing one ProductTypeViewModel per lookup row.
        /// </summary>
        public void GetProductTypes(List<procGetGeneralLookup> productTypes)
        {
            try
            {
                ProductTypes = new ObservableCollection<ProductTypeViewModel>();
                foreach (var productType in productTypes)
                {
                    ProductTypes.Add(new ProductTypeViewModel(productType));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Unlike the other loaders, this one queries the database itself instead of taking lookup
        /// rows. It reads the ProductStatus entities into a local list first, inside the service's
        /// using block, and wraps them as view models after the service is disposed.
        /// </summary>
        public void GetProductStatusViewModels()
        {
            try
            {
                ProductStatuses = new ObservableCollection<ProductStatusViewModel>();

                var items = new EntityList<ProductStatus>();

                using (var service = new ProductStatusService())
                {
                    var query = new RdbQuery(typeof(ProductStatus));
                    // Only statuses whose company code equals the current GlobalPM company code
                    // are read, so another company's statuses never appear.
                    query.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    items.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                       LoggingService.Instance,
                                       query,
                                       GlobalPM.Instance.GetQueryStrategy(),
                                       GlobalPM.Instance.LoggingLevel));
                }

                foreach (var productStatus in items)
                {
                    ProductStatuses.Add(new ProductStatusViewModel(productStatus));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Each InvGroupViewModel also receives the shared logging service and logging level. The
        /// collection is assigned through the private setter, so no change notification is raised.
        /// </summary>
        public void GetInvGroups(List<procGetGeneralLookup> storeList)
        {
            try
            {
                this.InvGroups = new ObservableCollection<InvGroupViewModel>();
                foreach (var grp in storeList)
                {
                    this.InvGroups.Add(new InvGroupViewModel(grp, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Returns true only when the search finds no product whose SKU or extended SKU matches the
        /// entered text. If the search throws, for example on a null SKU when ToLower is called,
        /// the error is logged and the method returns false. A lookup failure therefore reads as
        /// "not available".
        /// </summary>
        internal bool IsSkuAvailable(string manuallyEnteredSku)
        {
            try
            {
                var valuesFound = SearchSkuandSkuExt(manuallyEnteredSku);
                // Count() == 0 is the availability test. One or more matching products, including
                // duplicates, all mean the SKU is taken.
                return valuesFound.Count() == 0;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return false;
        }

        /// <summary>
        /// Builds a product query limited to the current company. It matches the entered text
        /// against Sku as typed and against SkuExtended in lower case, then returns the loaded
        /// list.
        /// </summary>
        private static EntityList<Product> SearchSkuandSkuExt(string manuallyEnteredSku)
        {
            var items = new EntityList<Product>();

            using (var service = new ProductService())
            {
                var query = new RdbQuery(typeof(Product));
                query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, manuallyEnteredSku);
                // Only the extended-SKU comparison lowercases the input. Sku itself is compared
                // exactly as entered.
                query.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, manuallyEnteredSku.ToLower());
                // The Or operator is added after all three clauses, so it acts on clauses already
                // in the query. Inserting or reordering AddClause calls around it changes which
                // conditions are OR-ed.
                query.AddOperator(EntityBooleanOp.Or);

                items = service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                       LoggingService.Instance,
                                       query,
                                       GlobalPM.Instance.GetQueryStrategy(),
                                       GlobalPM.Instance.LoggingLevel);
            }

            return items;
        }

        /// <summary>
        /// Expands the selected size1, size2 and color items into their cross product, one
        /// Size1Size2ColorViewModel per combination, each carrying the same price, MSRP, cost, MAP,
        /// vendor style and part number. For example, 2 size1 items, 3 size2 items and 2 colors
        /// give 2 × 3 × 2 = 12 rows. Without size2 the same 2 sizes and 2 colors give 4 rows.
        /// Errors are logged and swallowed, leaving the rows built so far.
        /// </summary>
        internal void CompileSizeColorCombinations(decimal price, decimal msrp, decimal cost, decimal map, string vendorStyle, string mfgPartNum)
        {
            try
            {
                // Each call starts from a new collection, so combinations from an earlier call are
                // discarded, not merged.
                NestedSize1Size2ColorCombinations = new ObservableCollection<Size1Size2ColorViewModel>();

                // The size1 list drives the outer level. Size2 items are only used when at least
                // one size1 item exists.
                if (Size1TemplateItems?.Any() == true)
                {
                    // Iterates over a ToList() snapshot of the template items, so the loop works
                    // on a fixed copy while combinations are added.
                    foreach (var size1 in Size1TemplateItems?.ToList())
                    {
                        if (Size2TemplateItems?.Any() == true)
                        {
                            foreach (var size2 in Size2TemplateItems?.ToList())
                            {
                                if (Colors?.Any() == true)
                                {
                                    foreach (var color in Colors?.ToList())
                                    {
                                        // The constructor takes prices in the order msrp, map,
                                        // price, cost, which differs from this method's parameter
                                        // order of price, msrp, cost, map. Keep that mapping when
                                        // editing these calls.
                                        NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, size2.Description, color.Name, msrp, map, price, cost, vendorStyle, mfgPartNum));
                                    }
                                }
                                else
                                {
                                    // With sizes but no colors, each size1 × size2 pair still
                                    // yields one row, with an empty color name.
                                    NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, size2.Description, string.Empty, msrp, map, price, cost, vendorStyle, mfgPartNum));
                                }
                            }
                        }
                        else
                        {
                            // With size1 items but no size2, size2 is empty and each size1 is
                            // paired with every color, or yields one colorless row when there are
                            // no colors.
                            if (Colors?.Any() == true)
                            {
                                foreach (var color in Colors?.ToList())
                                {
                                    NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, string.Empty, color.Name, msrp, map, price, cost, vendorStyle, mfgPartNum));
                                }
                            }
                            else
                            {
                                // Example: 3 size1 items and no size2 or colors give 3 rows, each
                                // with empty size2 and color.
                                NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, string.Empty, string.Empty, msrp, map, price, cost, vendorStyle, mfgPartNum));
                            }
                        }
                    }
                }
                else
                {
                    // Without size1 items only colors are expanded, and any size2 items are
                    // ignored. With neither sizes nor colors, the collection stays empty.
                    if (Colors.Any())
                    {
                        foreach (var color in Colors?.ToList())
                        {
                            NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(string.Empty, string.Empty, color.Name, msrp, map, price, cost, vendorStyle, mfgPartNum));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// No method in this class fills this collection. The constructor only creates it empty.
        /// </summary>
        public ObservableCollection<InvStoreQtyViewModel> InvStoreQuantitiesToCreate
        {
            get => _invStoreQuantitiesToCreate;
            set
            {
                _invStoreQuantitiesToCreate = value;
                NotifyPropertyChanged("InvStoreQuantitiesToCreate");
            }
        }

        /// <summary>
        /// Like InvStoreQuantitiesToCreate, this is created empty and filled elsewhere. The
        /// property name, including its spelling, is the string passed to the change notification.
        /// </summary>
        public ObservableCollection<PriceLevelFormulaViewModel> PriceLeveFormulas
        {
            get => _priceLeveFormulas;
            set
            {
                _priceLeveFormulas = value;
                NotifyPropertyChanged("PriceLeveFormulas");
            }
        }
    }
}
