/*
 * Backs a screen that adds a style or edits the product rows that share one SKU. The constructor
 * creates empty collections and reads the default product status. For a non-blank SKU it also
 * fills Styles, Size1List, Size2List and AddedColors from the matching products. LoadData is the
 * later step: it fills the department, category, subcategory, vendor, brand and product-type lists
 * from one general-lookup search, loads product statuses through a separate query, fetches the
 * next SKU, and then rebuilds Styles when a SKU is set. Each loader assigns a new collection
 * rather than clearing the old one, and the property setters only store the value.
 */
using EntityServices;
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
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateNewStyleViewModel : BaseViewModel
    {
        private ObservableCollection<StyleMatrixItemViewModel> _styles;
        private ObservableCollection<GeneralLookupViewModel> _productTypes;
        private ObservableCollection<GeneralLookupViewModel> _productStatuses;
        private ObservableCollection<DepartmentViewModel> _departments;
        private ObservableCollection<CategoryViewModel> _categories;
        private ObservableCollection<SubCategoryViewModel> _subcategories;
        private ObservableCollection<GeneralLookupViewModel> _vendors;
        private ObservableCollection<GeneralLookupViewModel> _brands;
        /// <summary>
        /// Set only by GetNextSku. When the lookup throws it keeps its previous value, which is
        /// null before the first success.
        /// </summary>
        private string _nextAvailableSku;
        /// <summary>
        /// Passed through to the product-status query and both product-by-SKU fetches.
        /// </summary>
        private string _loggingLevel;
        private ObservableCollection<Size1Size2ColorViewModel> _nestedSize1Size2ColorCombinations;
        private ObservableCollection<ColorTemplateItemViewModel> _addedColors;
        private ObservableCollection<SizeTemplateItemViewModel> _size1List;
        private ObservableCollection<SizeTemplateItemViewModel> _size2List;
        /// <summary>
        /// Read once in the constructor and returned by GetDefaultProductStatus. It is independent
        /// of the CORE pick that GetProductStatusViewModels returns.
        /// </summary>
        private RT2_5.Models.ProductStatus _defaultProductStatus;
        /// <summary>
        /// Holds the products that LoadData fetched for the current Sku. It stays null when Sku is
        /// blank or LoadData has not run.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<RT2_5.Models.Product>? _cachedProducts;

        /// <summary>
        /// A blank or whitespace value means a new style. Otherwise both the constructor and
        /// LoadData load the products with this SKU.
        /// </summary>
        public string Sku { get; set; }

        /// <summary>
        /// The collections must exist before GetSkuGroup runs, because it adds straight into
        /// Styles, Size1List, Size2List and AddedColors. The default sku of empty string skips that
        /// load.
        /// </summary>
        public AddOrUpdateNewStyleViewModel(string loggingLevel, string sku = "")
        {
            Sku = sku;
            _loggingLevel = loggingLevel;

            Styles = new ObservableCollection<StyleMatrixItemViewModel>();
            ProductTypes = new ObservableCollection<GeneralLookupViewModel>();
            ProductStatuses = new ObservableCollection<GeneralLookupViewModel>();
            Brands = new ObservableCollection<GeneralLookupViewModel>();
            Departments = new ObservableCollection<DepartmentViewModel>();
            Categories = new ObservableCollection<CategoryViewModel>();
            Subcategories = new ObservableCollection<SubCategoryViewModel>();
            Vendors = new ObservableCollection<GeneralLookupViewModel>();
            NestedSize1Size2ColorCombinations = new ObservableCollection<Size1Size2ColorViewModel>();
            AddedColors = new ObservableCollection<ColorTemplateItemViewModel>();
            Size1List = new ObservableCollection<SizeTemplateItemViewModel>();
            Size2List = new ObservableCollection<SizeTemplateItemViewModel>();
            _defaultProductStatus = EntityTools.GetDefaultProductStatus(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy());

            if (!string.IsNullOrWhiteSpace(sku))
            {
                GetSkuGroup();
            }
        }

        /// <summary>
        /// Returns the first style row, or null when Styles is empty. The null-conditional also
        /// covers a Styles set to null through its setter.
        /// </summary>
        internal StyleMatrixItemViewModel? GetDetails()
        {
            return Styles?.FirstOrDefault();
        }

        public ObservableCollection<ColorTemplateItemViewModel> AddedColors
        {
            get { return _addedColors; }
            set
            {
                _addedColors = value;
            }
        }

        public ObservableCollection<SizeTemplateItemViewModel> Size1List
        {
            get { return _size1List; }
            set
            {
                _size1List = value;
            }
        }

        public ObservableCollection<SizeTemplateItemViewModel> Size2List
        {
            get { return _size2List; }
            set
            {
                _size2List = value;
            }
        }

        public ObservableCollection<Size1Size2ColorViewModel> NestedSize1Size2ColorCombinations
        {
            get { return _nestedSize1Size2ColorCombinations; }
            set
            {
                _nestedSize1Size2ColorCombinations = value;
            }
        }

        public ObservableCollection<StyleMatrixItemViewModel> Styles
        {
            get { return _styles; }
            set
            {

                _styles = value;

            }
        }

        public ObservableCollection<GeneralLookupViewModel> ProductTypes
        {
            get { return _productTypes; }
            set
            {
                _productTypes = value;
            }
        }

        public ObservableCollection<GeneralLookupViewModel> ProductStatuses
        {
            get { return _productStatuses; }
            set
            {
                _productStatuses = value;
            }
        }

        public ObservableCollection<DepartmentViewModel> Departments
        {
            get { return _departments; }
            set
            {
                _departments = value;
            }
        }

        public ObservableCollection<CategoryViewModel> Categories
        {
            get { return _categories; }
            set
            {
                _categories = value;
            }
        }

        public ObservableCollection<SubCategoryViewModel> Subcategories
        {
            get { return _subcategories; }
            set
            {
                _subcategories = value;
            }
        }

        public ObservableCollection<GeneralLookupViewModel> Brands
        {
            get { return _brands; }
            set
            {
                _brands = value;

            }
        }

        public ObservableCollection<GeneralLookupViewModel> Vendors
        {
            get { return _vendors; }
            set
            {
                _vendors = value;

            }
        }

        /// <summary>
        /// The increment flag is passed straight through to the retry helper. On any exception the
        /// error is logged and _nextAvailableSku keeps its earlier value, so the caller gets no
        /// sign of failure.
        /// </summary>
        internal void GetNextSku(bool increment)
        {
            try
            {
                _nextAvailableSku = EntityTools.GetNextAvailableSkuWithRetry(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), increment, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetNextSku));
            }
        }

        /// <summary>
        /// Like the other loaders, this builds a fresh collection, so a second call replaces the
        /// earlier results. If building a row throws, the exception is logged and the new
        /// collection keeps only the rows added before it.
        /// </summary>
        public void GetSubCategoryViewModels(List<RT2_5.Models.procGetGeneralLookup> subCatg)
        {
            try
            {
                Subcategories = new ObservableCollection<SubCategoryViewModel>();
                foreach (var subCat in subCatg)
                {
                    Subcategories.Add(new SubCategoryViewModel(subCat));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetSubCategoryViewModels));
            }
        }

        /// <summary>
        /// Product types become plain PkId/Display pairs, whereas departments, categories and
        /// subcategories get their own view model types built from the whole lookup row.
        /// </summary>
        public void GetProductTypes(List<RT2_5.Models.procGetGeneralLookup> productTypes)
        {
            try
            {
                ProductTypes = new ObservableCollection<GeneralLookupViewModel>();
                foreach (var pt in productTypes)
                {
                    ProductTypes.Add(new GeneralLookupViewModel(pt.PkId, pt.Display, false));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetProductTypes));
            }
        }

        internal void GetDepartmentViewModels(List<RT2_5.Models.procGetGeneralLookup> depts)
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
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetDepartmentViewModels));
            }
        }

        public void GetCategoryViewModels(List<RT2_5.Models.procGetGeneralLookup> catgs)
        {
            try
            {
                Categories = new ObservableCollection<CategoryViewModel>();
                foreach (var cat in catgs)
                {
                    Categories.Add(new CategoryViewModel(cat));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetCategoryViewModels));
            }
        }

        public void GetVendorViewModels(List<RT2_5.Models.procGetGeneralLookup> vendor)
        {
            try
            {
                Vendors = new ObservableCollection<GeneralLookupViewModel>();
                foreach (var ven in vendor)
                {
                    // Vendors and brands both go through SetLookupData, which gives the same
                    // mapping that GetProductTypes writes inline.
                    Vendors.Add(SetLookupData(ven));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetVendorViewModels));
            }
        }

        /// <summary>
        /// Copies PkId and Display into a GeneralLookupViewModel with false as the third argument.
        /// It never returns null despite the nullable return type.
        /// </summary>
        public GeneralLookupViewModel? SetLookupData(RT2_5.Models.procGetGeneralLookup item)
        {
            return new GeneralLookupViewModel(item.PkId, item.Display, false);
        }

        /// <summary>
        /// Unlike the other loaders, this one does not use the general-lookup search. It queries
        /// ProductStatus filtered by company code. The return value is the status whose upper-cased
        /// display equals CORE, otherwise the first status, and null when there are no statuses or
        /// the query throws. For example, given Active and Core it returns Core, and given Active
        /// and Closed it returns Active.
        /// </summary>
        public GeneralLookupViewModel? GetProductStatusViewModels()
        {
            try
            {
                ProductStatuses = new ObservableCollection<GeneralLookupViewModel>();

                var productStatuses = new EntityList<ProductStatus>();
                // The service is disposed once its rows have been copied into the local list,
                // before any view models are built.
                using (
                    ProductStatusService productStatusService = new() { })
                {
                    var productStatusQuery = new RdbQuery(typeof(ProductStatus));
                    productStatusQuery.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);


                    productStatuses.AddRange(productStatusService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, productStatusQuery, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel));
                }

                foreach (var ps in productStatuses)
                {
                    ProductStatuses.Add(new GeneralLookupViewModel(ps.Id, ps.Description, false));
                }

                var def = ProductStatuses.FirstOrDefault(i => i.Display.ToUpper().Equals("CORE")) ?? ProductStatuses.FirstOrDefault();
                return def;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetProductStatusViewModels));
                return null;
            }
        }

        public void GetBrandViewModels(List<RT2_5.Models.procGetGeneralLookup> brands)
        {
            try
            {
                Brands = new ObservableCollection<GeneralLookupViewModel>();
                foreach (var brand in brands)
                {
                    Brands.Add(SetLookupData(brand));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(GetBrandViewModels));
            }
        }

        /// <summary>
        /// A single general-lookup search returns rows of many types. Each section filters them by
        /// TypeEnum and hands that subset to its loader. The search also requests colors, inventory
        /// groups and return reasons, which this method does not split out. An exception raised
        /// outside the loaders' own handlers, such as from the search itself, skips every remaining
        /// step after it is logged.
        /// </summary>
        private void LoadCoreDataObjects()
        {
            try
            {
                string logLine = string.Empty;
                Stopwatch stopwatch = Stopwatch.StartNew();

                using (procGetGeneralLookupService svc = new())
                {
                    EntityServices.DTO.procGetGeneralLookupSearchDTO dtoSearch = new EntityServices.DTO.procGetGeneralLookupSearchDTO();
                    dtoSearch.CompanyCode = GlobalPM.Instance.CompanyCode;
                    // Inactive rows are excluded, so an inactive department, vendor or brand never
                    // appears in these lists.
                    dtoSearch.ExcludeInactive = true;
                    dtoSearch.IncludeBrand = true;
                    dtoSearch.IncludeCatg = true;
                    dtoSearch.IncludeColor = true;
                    dtoSearch.IncludeDept = true;
                    dtoSearch.IncludeInvGroup = true;
                    dtoSearch.IncludeProductType = true;
                    dtoSearch.IncludeReturnReason = true;
                    dtoSearch.IncludeSubCatg = true;
                    dtoSearch.IncludeVend = true;

                    var lookups = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dtoSearch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    // The stopwatch is passed by ref, so each timing entry measures the time since
                    // the previous call. The final call passes false where the others pass true.
                    logLine += LogLineUtil.Timing(Environment.NewLine + "Load From Stored Proc", ref stopwatch, true);

                    // SKUs
                    GetNextSku(false);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetSkuList", ref stopwatch, true);

                    // Departments
                    var depts = lookups.Where(w => w.TypeEnum.Equals(procGetGeneralLookup.TypeEnumEnum.Department)).ToList();
                    GetDepartmentViewModels(depts);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetDepartments", ref stopwatch, true);

                    // Categories
                    var catg = lookups.Where(w => w.TypeEnum.Equals(procGetGeneralLookup.TypeEnumEnum.Category)).ToList();
                    GetCategoryViewModels(catg);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetCategories", ref stopwatch, true);

                    // Sub
                    var subCatg = lookups.Where(w => w.TypeEnum.Equals(procGetGeneralLookup.TypeEnumEnum.SubCategory)).ToList();
                    GetSubCategoryViewModels(subCatg);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetSubCategories", ref stopwatch, true);

                    // Vendors
                    var vend = lookups.Where(w => w.TypeEnum.Equals(procGetGeneralLookup.TypeEnumEnum.Vendor)).ToList();
                    GetVendorViewModels(vend);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetVendors", ref stopwatch, true);

                    // Status
                    var originalProductStatus = GetProductStatusViewModels();
                    if (!string.IsNullOrWhiteSpace(Sku))
                    {
                    }

                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetProductStatus", ref stopwatch, true);

                    // Brands
                    var brands = lookups.Where(w => w.TypeEnum.Equals(procGetGeneralLookup.TypeEnumEnum.Brand)).ToList();
                    GetBrandViewModels(brands);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetBrands", ref stopwatch, true);

                    // ProductTypes
                    var productTypes = lookups.Where(w => w.TypeEnum.Equals(procGetGeneralLookup.TypeEnumEnum.ProductType)).ToList();
                    GetProductTypes(productTypes);
                    logLine += LogLineUtil.Timing(Environment.NewLine + "GetProductTypes", ref stopwatch, false);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(LoadCoreDataObjects));
            }
        }

        /// <summary>
        /// Returns the status read through EntityTools in the constructor. This is not the CORE
        /// match that GetProductStatusViewModels returns.
        /// </summary>
        internal RT2_5.Models.ProductStatus? GetDefaultProductStatus()
        {
            return _defaultProductStatus;
        }

        /// <summary>
        /// Adds one style row per product, marked as existing and selected, and gathers the
        /// distinct sizes and colors across those products. Blank values are skipped, and
        /// duplicates are found by an exact, case-sensitive Description match. For example,
        /// products with Size1 S, M, S and color Red, Red leave Size1List holding S and M and
        /// AddedColors holding Red.
        /// </summary>
        private void GetSkuGroup()
        {
            var products = EntityTools.GetProductsBySku(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, Sku, LoggingService.Instance, _loggingLevel);
            foreach (var product in products?.ToList())
            {
                Styles.Add(new StyleMatrixItemViewModel(product) { IsNew = false, Selected = true });

                if(!string.IsNullOrWhiteSpace(product.Size1) && Size1List.FirstOrDefault(i => i.Description.Equals(product.Size1)) == null)
                {
                    // The size text goes in the second constructor argument, and the first
                    // argument is empty.
                    Size1List.Add(new SizeTemplateItemViewModel(string.Empty, product.Size1, false));
                }

                if (!string.IsNullOrWhiteSpace(product.Size2) && Size2List.FirstOrDefault(i => i.Description.Equals(product.Size2)) == null)
                {
                    Size2List.Add(new SizeTemplateItemViewModel(string.Empty, product.Size2, false));
                }

                if(!string.IsNullOrWhiteSpace(product.Color) && AddedColors.FirstOrDefault(i => i.Description.Equals(product.Color)) == null)
                {
                    // For colors the order is reversed: the color text is the first argument and
                    // the empty string is the second.
                    AddedColors.Add(new ColorTemplateItemViewModel(product.Color, string.Empty, false));
                }

            }
        }

        /// <summary>
        /// LoadCoreDataObjects runs first. When Sku is set, Styles is then replaced with fresh rows
        /// built from a second fetch, with the same IsNew and Selected flags set in GetSkuGroup.
        /// </summary>
        internal void LoadData()
        {
            // The lookup loads run even when Sku is set. Failures inside them are logged there and
            // do not stop the style rebuild below.
            LoadCoreDataObjects();

            if (!string.IsNullOrWhiteSpace(Sku))
            {
                _cachedProducts = EntityTools.GetProductsBySku(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, Sku, LoggingService.Instance, _loggingLevel);
                // A new collection is assigned instead of adding to the old one. The rows that
                // GetSkuGroup added during construction are therefore replaced, not duplicated,
                // while the Size1List, Size2List and AddedColors entries from that pass are kept.
                Styles = new ObservableCollection<StyleMatrixItemViewModel>();
                for (int i = 0; i < _cachedProducts.Count; i++)
                {
                    var product = _cachedProducts[i];
                    Styles.Add(new StyleMatrixItemViewModel(product) { IsNew = false, Selected = true });
                }

            }
        }
    }
}
