/*
 * Backs a product-creation screen. It loads lookup lists such as product types, statuses, colors,
 * brands, vendors, departments, categories, sub-categories, inventory groups and attributes into
 * observable view-model collections. Each list comes either from a persistence query filtered by
 * the global company code or from pre-fetched lookup rows. It also checks whether a candidate SKU
 * is free and turns the form's values into NewProductToCreateViewModel entries. For style
 * products, CompileSizeColorCombinations builds the size/color grid, and each row's Selected flag
 * then decides whether CompileProductsToCreate emits a product for it. Most methods log exceptions
 * through LoggingService and do not rethrow them.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Device.Location;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// The inherited members, such as Sku, SkuExtended, the descriptions, UDFs, prices and flags,
    /// hold the form's current values. CompileProductsToCreate copies them onto each new product it
    /// builds, so this instance is both the editor and the template.
    /// </summary>
    public class CreateProductViewModel : NewProductToCreateViewModel
    {
        #region inpc
        /// <summary>
        /// Backing fields for the notifying properties below. Each public setter stores its value
        /// and raises a change notification, even when the value has not changed.
        /// </summary>
        private bool _isSimpleProduct;
        private Size1Size2ColorViewModel _simpleSize1Size2ColorCombo;
        private ObservableCollection<Size1Size2ColorViewModel> _nestedSize1Size2ColorCombinations;
        private ObservableCollection<ProductStatusViewModel> _productStatuses;
        private ObservableCollection<ColorViewModel> _colors;
        private ObservableCollection<BrandViewModel> _brands;
        private ObservableCollection<VendorViewModel> _vendors;
        private ObservableCollection<InvGroupViewModel> _invGroups;
        private EntityList<InvGroup> _invGroupEntities;
        private ObservableCollection<ColorTemplateItemViewModel> _addedColors;
        private SizeTemplateItemViewModel _selectedFromListSize1;
        private SizeTemplateItemViewModel _selectedFromListSize2;
        private ColorTemplateItemViewModel _selectedFromListColor;
        private ColorViewModel _selectedNestedColor;
        private SizeTemplateViewModel _size1Template;
        private SizeTemplateViewModel _size2Template;
        private bool _generateSku;
        private string _manuallyEnteredSku;
        private string _generatedSku;
        private ProductStatusViewModel _selectedProductStatus;
        private BrandViewModel _selectedBrand;
        private bool _manualSkuValidated;
        private string _skuSearchResult;
        private System.Drawing.Color _skuStatusColor;
        private decimal _baseCost;
        private ObservableCollection<CategoryViewModel> _categories;
        private ObservableCollection<DepartmentViewModel> _departments;
        private ObservableCollection<SubCategoryViewModel> _subCategories;
        private DepartmentViewModel _selectedDepartment;
        private SubCategoryViewModel _selectedSubCategory;
        private CategoryViewModel _selectedCategory;
        private ObservableCollection<NewProductToCreateViewModel> _productsToCreate;
        private bool _autoAssignSku;
        private VendorViewModel _selectedVendor;
        private bool _skuExtendedBySizeAndColor;
        private ColorTemplateViewModel _colorTemplate;
        private ObservableCollection<ProductAttributeViewModel> _productAttributes;
        private ObservableCollection<ProductAttributeCombinationViewModel> _productAttributeCombinations;
        /// <summary>
        /// Replaced as a whole by GetProductAttributeCombinationViewModels. That method does not
        /// append to it, so the list only ever holds the last query's rows.
        /// </summary>
        private EntityList<ProductAttributeCombination> _productAttributeCombinationEntities;
        private EntityList<ProductStatus> _productStatusEntities;
        private EntityList<SubCategory> _subCategoryEntities;
        private ObservableCollection<InvStoreQtyViewModel> _invStoreQuantitiesToCreate;
        private EntityList<ProductType> _productTypeEntities;
        private ProductTypeViewModel _selectedProductType;
        private ObservableCollection<ProductTypeViewModel> _productTypes;
        private EntityList<Product> _createdProducts;
        /// <summary>
        /// This field backs the SkuExtendedSizeAndColor property, despite the difference between
        /// the two names.
        /// </summary>
        private bool _skuExtendedSizeOnly;
        private bool _skuExtendedAutoIncrement;
        private ObservableCollection<ProductImageViewModel> _productImages;
        private ObservableCollection<ShopifyWebItemViewModel> _webitems;
        private ObservableCollection<ShopifyLoggingViewModel> _mapItemLogs;

        /// <summary>
        /// Creates the collections and selections that other code reads or clears without a null
        /// check. NestedSize1Size2ColorCombinations is cleared directly by
        /// CompileSizeColorCombinations. SubCategoryEntities is appended to by
        /// GetSubCategoryViewModels. Colors, Vendors, Categories, Departments, SubCategories,
        /// InvGroups, ProductStatuses and ProductAttributes are not created here and stay null
        /// until their loader runs.
        /// </summary>
        public CreateProductViewModel(long companyCode):base()
        {
            NestedSize1Size2ColorCombinations = new ObservableCollection<Size1Size2ColorViewModel>();
            Size1Template = new SizeTemplateViewModel();
            Size2Template = new SizeTemplateViewModel();
            SelectedBrand = new BrandViewModel();
            SelectedCategory = new CategoryViewModel();
            SelectedNestedColor = new ColorViewModel();
            SelectedDepartment = new DepartmentViewModel();
            SelectedSubCategory = new SubCategoryViewModel();
            SimpleSize1Size2ColorCombo = new Size1Size2ColorViewModel();
            AddedColors = new ObservableCollection<ColorTemplateItemViewModel>();
            Brands = new ObservableCollection<BrandViewModel>();
            ProductsToCreate = new ObservableCollection<NewProductToCreateViewModel>();
            InvStoreQuantitiesToCreate = new ObservableCollection<InvStoreQtyViewModel>();
            ProductStatusEntities = new EntityList<ProductStatus>();
            CreatedProducts = new EntityList<Product>();
            // Neutral color and placeholder text shown before any SKU search has run.
            // SearchSkuList switches them to green or red.
            SkuStatusColor = System.Drawing.Color.Black;
            SkuSearchResult = "--";
            ProductImages = new ObservableCollection<ProductImageViewModel>();
            PriceLeveFormulas = new ObservableCollection<PriceLevelFormulaViewModel>();
            ProductTypeEntities = new EntityList<ProductType>();
            ProductTypes = new ObservableCollection<ProductTypeViewModel>();
            SubCategoryEntities = new EntityList<SubCategory>();
            WebItems = new ObservableCollection<ShopifyWebItemViewModel>();
            // New products start taxable and inventory-tracked unless the user changes these
            // flags.
            IsTaxable = true;
            NonInventoryItem = false;
            MapItemLogs = new ObservableCollection<ShopifyLoggingViewModel>();
        }

        /// <summary>
        /// Loads every ProductType without a company filter and wraps each one in a view model.
        /// Unlike the other loaders, this method has no try/catch, so a query failure propagates to
        /// the caller.
        /// </summary>
        public void GetProductTypes()
        {
            // A new list replaces the old one, so repeated calls do not accumulate entities.
            ProductTypeEntities = new EntityList<ProductType>();
            using (ProductTypeService pts = new ProductTypeService())
            {
                // get all ProductType
                RdbQuery pto = new RdbQuery(typeof(RT2_5.Models.ProductType));
                ProductTypeEntities.AddRange(pts.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, pto,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel));
            }

            // Assigning a new collection, rather than clearing the old one, raises a notification
            // for ProductTypes so bound lists rebind to it.
            ProductTypes = new ObservableCollection<ProductTypeViewModel>();

            // create and initially populate view models collection with our data 
            foreach (ProductType productTypeEntity in ProductTypeEntities
                ?.ToList())
            {
                ProductTypes.Add(new ProductTypeViewModel(productTypeEntity));
            }
        }

        /// <summary>
        /// Builds ProductTypes from lookup rows the caller has already fetched, with no database
        /// query. A null list throws inside the loop; the exception is logged and ProductTypes is
        /// left as the new empty collection.
        /// </summary>
        public void GetProductTypes(List<procGetGeneralLookup> productTypes)
        {
            try
            {
                ProductTypes = new ObservableCollection<ProductTypeViewModel>();

                // create and initially populate view models collection with our data 
                foreach (procGetGeneralLookup productTypeEntity in productTypes)
                {
                    ProductTypes.Add(new ProductTypeViewModel(productTypeEntity));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }


        /// <summary>
        /// Loads all inventory groups, with no company clause on the query, into InvGroupEntities
        /// and builds InvGroups from them. On failure the exception is logged, and both collections
        /// keep whatever was added before the error.
        /// </summary>
        public void GetInvGroups()
        {
            try
            {
                InvGroups = new ObservableCollection<InvGroupViewModel>();
                // Both lists are recreated on each call, so a second call shows only the latest
                // query results.
                InvGroupEntities = new EntityList<InvGroup>();

                using (InvGroupService svc = new InvGroupService())
                {
                    // get all inventory groups
                    RdbQuery invGroupQuery = new RdbQuery(typeof(RT2_5.Models.InvGroup));
                    InvGroupEntities.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                            LoggingService.Instance, invGroupQuery,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel));
                }

                // create and initially populate view models collection with our data 
                foreach (InvGroup invGroupEntity in InvGroupEntities?.ToList())
                {
                    InvGroups.Add(new InvGroupViewModel(invGroupEntity, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Fills InvGroups from caller-supplied lookup rows and leaves InvGroupEntities untouched.
        /// Code that needs the entities must use the parameterless overload instead.
        /// </summary>
        public void GetInvGroups(List <procGetGeneralLookup> storeList)
        {
            try
            {
                InvGroups = new ObservableCollection<InvGroupViewModel>();
                
                    // create and initially populate view models collection with our data 
                    foreach (procGetGeneralLookup invGroupEntity in storeList)
                    {
                        InvGroups.Add(new InvGroupViewModel(invGroupEntity, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                    }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Loads the current company's product statuses and preselects one. A status whose display
        /// name is CORE in any letter case wins; otherwise the first status is chosen. With no
        /// statuses at all, SelectedProductStatus becomes null.
        /// </summary>
        public void GetProductStatusViewModels()
        {
            try
            {

                ProductStatuses = new ObservableCollection<ProductStatusViewModel>();
                ProductStatusEntities = new EntityList<ProductStatus>();

                using (ProductStatusService pss = new ProductStatusService())
                {
                    RdbQuery productStatusQuery = new RdbQuery(typeof(RT2_5.Models.ProductStatus));
                    // Restricts results to GlobalPM.Instance.CompanyCode. Statuses from other
                    // companies never reach the list.
                    productStatusQuery.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode); // get product statuses for company

                    ProductStatusEntities.AddRange(pss.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, productStatusQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel));
                }

                // create and initially populate view models collection with our data 
                foreach (ProductStatus productStatus in ProductStatusEntities)
                {
                    ProductStatuses.Add(new ProductStatusViewModel(productStatus));
                }

                // The match is case-insensitive because both sides are compared in upper case. For
                // example, "Core" and "core" both match. A status with a null DisplayName would
                // throw here, and the catch below would log it.
                var e = ProductStatuses.FirstOrDefault(i => i.DisplayName.ToUpper().Equals("CORE"));
                // set selected 
                SelectedProductStatus = (e ?? ProductStatuses.FirstOrDefault());

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Holds the SKU the user typed. SearchSkuList receives the SKU as a parameter and does not
        /// read this property itself.
        /// </summary>
        public string ManuallyEnteredSku
        {
            get
            {
                return _manuallyEnteredSku;
            }

            set
            {
                _manuallyEnteredSku = value;
                NotifyPropertyChanged("ManuallyEnteredSku");
            }
        }

        public bool ManualSkuValidated
        {
            get
            {
                return _manualSkuValidated;
            }

            set
            {
                _manualSkuValidated = value;
                NotifyPropertyChanged("ManualSkuValidated");
            }
        }

        public string GeneratedSku
        {
            get
            {
                return _generatedSku;
            }

            set
            {
                _generatedSku = value;
                NotifyPropertyChanged("GeneratedSku");
            }
        }

        /// <summary>
        /// Status text for the last availability check. It starts as "--" and is set to an
        /// available or taken message by SearchSkuList. It is not updated when that search throws.
        /// </summary>
        public string SkuSearchResult
        {
            get
            {
                return _skuSearchResult;
            }

            set
            {
                _skuSearchResult = value;
                NotifyPropertyChanged("SkuSearchResult");
            }
        }

        /// <summary>
        /// Green after a free SKU and red after a taken one, set together with SkuSearchResult.
        /// </summary>
        public System.Drawing.Color SkuStatusColor
        {
            get
            {
                return _skuStatusColor;
            }

            set
            {
                _skuStatusColor = value;
                NotifyPropertyChanged("SkuStatusColor");
            }
        }


        /// <summary>
        /// Chooses the branch in CompileProductsToCreate. When true, exactly one product is built
        /// from the form values. When false, one product is built per selected size/color
        /// combination.
        /// </summary>
        public bool IsSimpleProduct
        {

            get
            {
                return _isSimpleProduct;
            }

            set
            {
                _isSimpleProduct = value;
                NotifyPropertyChanged("IsSimpleProduct");
            }
        }

        public bool GenerateSku
        {
            get
            {
                return _generateSku;
            }

            set
            {
                _generateSku = value;
                NotifyPropertyChanged("GenerateSku");
            }
        }

        /// <summary>
        /// Default cost. Each generated combination starts with it, and a simple product gets it as
        /// LastCost. Style products take the per-combination Cost instead, which may have been
        /// edited after compilation.
        /// </summary>
        public decimal BaseCost
        {
            get
            {
                return _baseCost;
            }

            set
            {
                _baseCost = value;
                NotifyPropertyChanged("BaseCost");
            }
        }

        public ObservableCollection<ProductTypeViewModel> ProductTypes
        {
            get
            {
                return _productTypes;
            }

            set
            {
                _productTypes = value;
                NotifyPropertyChanged("ProductTypes");
            }
        }

        public ObservableCollection<ProductAttributeCombinationViewModel> ProductAttributeCombinations
        {
            get
            {
                return _productAttributeCombinations;
            }

            set
            {
                _productAttributeCombinations = value;
                NotifyPropertyChanged("ProductAttributeCombinations");
            }
        }

        public ObservableCollection<ProductAttributeViewModel> ProductAttributes
        {
            get
            {
                return _productAttributes;
            }

            set
            {
                _productAttributes = value;
                NotifyPropertyChanged("ProductAttributes");
            }
        }

        /// <summary>
        /// Status entities kept alongside ProductStatuses. CompileProductsToCreate searches them
        /// for a CORE status when no status is selected.
        /// </summary>
        public EntityList<ProductStatus> ProductStatusEntities
        {
            get
            {
                return _productStatusEntities;
            }

            set
            {
                _productStatusEntities = value;
                NotifyPropertyChanged("ProductStatusEntities");
            }
        }

        public EntityList<ProductAttributeCombination> ProductAttributeCombinationEntities
        {
            get
            {
                return _productAttributeCombinationEntities;
            }

            set
            {
                _productAttributeCombinationEntities = value;
                NotifyPropertyChanged("ProductAttributeCombinationEntities");
            }
        }


        public EntityList<SubCategory> SubCategoryEntities
        {
            get
            {
                return _subCategoryEntities;
            }

            set
            {
                _subCategoryEntities = value;
                NotifyPropertyChanged("SubCategoryEntities");
            }
        }


        public EntityList<InvGroup> InvGroupEntities
        {
            get
            {
                return _invGroupEntities;
            }

            set
            {
                _invGroupEntities = value;
                NotifyPropertyChanged("InvGroupEntities");
            }
        }

        public ObservableCollection<ProductStatusViewModel> ProductStatuses
        {
            get
            {
                return _productStatuses;
            }

            set
            {
                _productStatuses = value;
                NotifyPropertyChanged("ProductStatuses");
            }
        }

        /// <summary>
        /// Output of CompileProductsToCreate. It is replaced with a new collection on every
        /// compile, so earlier results are discarded.
        /// </summary>
        public ObservableCollection<NewProductToCreateViewModel> ProductsToCreate
        {
            get
            {
                return _productsToCreate;
            }

            set
            {
                _productsToCreate = value;
                NotifyPropertyChanged("ProductsToCreate");
            }
        }

        /// <summary>
        /// Grid of size/color rows produced by CompileSizeColorCombinations. Each row's Selected
        /// flag and any edited Cost, Price or VendorStyleGroup are read when products are compiled.
        /// </summary>
        public ObservableCollection<Size1Size2ColorViewModel> NestedSize1Size2ColorCombinations
        {
            get
            {
                return _nestedSize1Size2ColorCombinations;
            }

            set
            {
                _nestedSize1Size2ColorCombinations = value;
                NotifyPropertyChanged("NestedSize1Size2ColorCombinations");
            }

        }


        public ObservableCollection<ColorViewModel> Colors
        {
            get
            {
                return _colors;
            }

            set
            {
                _colors = value;
                NotifyPropertyChanged("Colors");
            }
        }

        /// <summary>
        /// Colors chosen for the style, in the order they were added. That order becomes the
        /// innermost loop when combinations are compiled.
        /// </summary>
        public ObservableCollection<ColorTemplateItemViewModel> AddedColors
        {
            get
            {
                return _addedColors;
            }

            set
            {
                _addedColors = value;
                NotifyPropertyChanged("AddedColors");
            }
        }

        public ObservableCollection<BrandViewModel> Brands
        {
            get
            {
                return _brands;
            }

            set
            {
                _brands = value;
                NotifyPropertyChanged("Brands");
            }
        }

        public ObservableCollection<VendorViewModel> Vendors
        {
            get
            {
                return _vendors;
            }

            set
            {
                _vendors = value;
                NotifyPropertyChanged("Vendors");
            }
        }

        public ObservableCollection<InvGroupViewModel> InvGroups
        {
            get
            {
                return _invGroups;
            }

            set
            {
                _invGroups = value;
                NotifyPropertyChanged("InvGroups");
            }
        }

        public BrandViewModel SelectedBrand
        {
            get
            {
                return _selectedBrand;
            }

            set
            {
                _selectedBrand = value;
                NotifyPropertyChanged("SelectedBrand");
            }
        }

        public ColorViewModel SelectedNestedColor
        {
            get
            {
                return _selectedNestedColor;
            }

            set
            {
                _selectedNestedColor = value;
                NotifyPropertyChanged("SelectedNestedColor");
            }
        }

        public ColorTemplateItemViewModel SelectedFromListColor
        {
            get
            {
                return _selectedFromListColor;
            }

            set
            {
                _selectedFromListColor = value;
                NotifyPropertyChanged("SelectedFromListColor");
            }
        }

        public SizeTemplateItemViewModel SelectedFromListSize1
        {
            get
            {
                return _selectedFromListSize1;
            }

            set
            {
                _selectedFromListSize1 = value;
                NotifyPropertyChanged("SelectedFromListSize1");
            }
        }

        public SizeTemplateItemViewModel SelectedFromListSize2
        {
            get
            {
                return _selectedFromListSize2;
            }

            set
            {
                _selectedFromListSize2 = value;
                NotifyPropertyChanged("SelectedFromListSize2");
            }
        }

        /// <summary>
        /// Items of Size1Template form the outer loop of the combination grid, and items of
        /// Size2Template form the next loop. An empty Size1Template means sizes are ignored
        /// entirely, even if Size2Template has items.
        /// </summary>
        public SizeTemplateViewModel Size1Template
        {
            get
            {
                return _size1Template;
            }
            set
            {
                _size1Template = value;
                NotifyPropertyChanged("Size1Template");
            }
        }



        public SizeTemplateViewModel Size2Template
        {
            get
            {
                return _size2Template;
            }
            set
            {
                _size2Template = value;
                NotifyPropertyChanged("Size2Template");
            }
        }
        
        /// <summary>
        /// Copied as a default into each compiled combination. Its Id becomes ProductStatusId on
        /// each new product when it is not null.
        /// </summary>
        public ProductStatusViewModel SelectedProductStatus
        {
            get
            {
                return _selectedProductStatus;
            }

            set
            {
                _selectedProductStatus = value;
                NotifyPropertyChanged("SelectedProductStatus");
            }
        }
        #endregion

        /// <summary>
        /// Returns true only when the query succeeds and finds no product in the current company
        /// matching the SKU. Along the way it sets SkuStatusColor and SkuSearchResult to green or
        /// red. A null result from the query counts as taken. An exception is logged, returns
        /// false, and leaves the status text and color unchanged.
        /// </summary>
        internal bool SearchSkuList(string sku)
        {
            try
            {
                using (ProductService ps = new ProductService())
                {
                    // start out with a blank query
                    RdbQuery sq = new RdbQuery(typeof(RT2_5.Models.Product));
                    // add criteria that always gets added regardless
                    sq.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode); // get products for company
                    // add clauses that will be evaluated and all conditions with "OR"
                    sq.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku);
                    // The exact, upper-case and lower-case forms are tried because the comparison
                    // itself uses EQ. For example, for "Ab12", the values "Ab12", "AB12" and
                    // "ab12" are all tried.
                    sq.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku.ToUpper());
                    // Each Or operator links the SKU clauses added before it, so a match on any
                    // one variant counts. The company clause added first still restricts the
                    // search to this company.
                    sq.AddOperator(EntityBooleanOp.Or);
                    sq.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, sku.ToLower());
                    sq.AddOperator(EntityBooleanOp.Or);
                    // The extended-SKU column is compared only against the lower-case form of the
                    // input.
                    sq.AddClause(ProductDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, sku.ToLower());
                    // using EntityBooleanOp.Or - OR all
                    sq.AddOperator(EntityBooleanOp.Or);

                    // get a Product entity list based on queried criteria
                    var products = ps.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, sq,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    // Availability requires both a non-null list and zero rows. Any match, or a
                    // null list, falls through to the taken branch.
                    if (products != null && !products.Any())
                    {
                        SkuStatusColor = System.Drawing.Color.Green;
                        SkuSearchResult = "SKU is available!";
                        return true;
                    }
                    else
                    {
                        SkuStatusColor = System.Drawing.Color.Red;
                        SkuSearchResult = "SKU is taken! Please try another or select Auto-Increment SKU.";
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            // Reached only after an exception, so callers treat a failed search the same as a
            // taken SKU.
            return false;
        }



        /// <summary>
        /// When true, CompileProductsToCreate draws a fresh incremented SKU and asks the user to
        /// confirm it if it differs from Sku.
        /// </summary>
        public bool AutoAssignSku
        {
            get
            {
                return _autoAssignSku;
            }

            set
            {
                _autoAssignSku = value;
                NotifyPropertyChanged("AutoAssignSku");
            }
        }

        /// <summary>
        /// Chooses the SkuExtended suffix for style products. When true, the suffix is built from
        /// the size and color codes. When false, it is a three-digit running sequence number.
        /// </summary>
        public bool SkuExtendedBySizeAndColor
        {
            get
            {
                return _skuExtendedBySizeAndColor;
            }

            set
            {
                _skuExtendedBySizeAndColor = value;
                NotifyPropertyChanged("SkuExtendedBySizeAndColor");
            }
        }

        public bool SkuExtendedAutoIncrement
        {
            get
            {
                return _skuExtendedAutoIncrement;
            }

            set
            {
                _skuExtendedAutoIncrement = value;
                NotifyPropertyChanged("SkuExtendedAutoIncrement");
            }
        }




        public VendorViewModel SelectedVendor
        {
            get
            {
                return _selectedVendor;
            }

            set
            {
                _selectedVendor = value;
                NotifyPropertyChanged("SelectedVendor");
            }
        }

        public ObservableCollection<CategoryViewModel> Categories
        {
            get
            {
                return _categories;
            }

            set
            {
                _categories = value;
                NotifyPropertyChanged("Categories");
            }
        }

        public ObservableCollection<DepartmentViewModel> Departments
        {
            get
            {
                return _departments;
            }

            set
            {
                _departments = value;
                NotifyPropertyChanged("Departments");
            }
        }

        public ObservableCollection<SubCategoryViewModel> SubCategories
        {
            get
            {
                return _subCategories;
            }

            set
            {
                _subCategories = value;
                NotifyPropertyChanged("SubCategories");
            }
        }

        public ObservableCollection<ShopifyWebItemViewModel> WebItems
        {
            get => _webitems;

            set
            {
                _webitems = value;
                NotifyPropertyChanged("WebItems");
            }
        }

        public ObservableCollection<ShopifyLoggingViewModel> MapItemLogs
        {
            get => _mapItemLogs;

            set
            {
                _mapItemLogs = value;
                NotifyPropertyChanged("MapItemLogs");
            }
        }

        public CategoryViewModel SelectedCategory
        {
            get
            {
                return _selectedCategory;
            }

            set
            {
                _selectedCategory = value;
                NotifyPropertyChanged("SelectedCategory");
            }
        }

        public SubCategoryViewModel SelectedSubCategory
        {
            get
            {
                return _selectedSubCategory;
            }

            set
            {
                _selectedSubCategory = value;
                NotifyPropertyChanged("SelectedSubCategory");
            }
        }

        public DepartmentViewModel SelectedDepartment
        {
            get
            {
                return _selectedDepartment;
            }

            set
            {
                _selectedDepartment = value;
                NotifyPropertyChanged("SelectedDepartment");
            }
        }

        public Size1Size2ColorViewModel SimpleSize1Size2ColorCombo
        {
            get
            {
                return _simpleSize1Size2ColorCombo;
            }

            set
            {
                _simpleSize1Size2ColorCombo = value;
                NotifyPropertyChanged("SimpleSize1Size2ColorCombo");
            }
        }

        public ColorTemplateViewModel ColorTemplate
        {
            get
            {
                return _colorTemplate;
            }

            set
            {
                _colorTemplate = value;
                NotifyPropertyChanged("ColorTemplate");
            }
        }

        /// <summary>
        /// Only code inside this assembly can set this value; outside callers can read it but not
        /// change it.
        /// </summary>
        public string SimpleSelectedColor { get; internal set; }

        public ObservableCollection<InvStoreQtyViewModel> InvStoreQuantitiesToCreate
        {
            get
            {
                return _invStoreQuantitiesToCreate;
            }

            set
            {
                _invStoreQuantitiesToCreate = value;
                NotifyPropertyChanged("InvStoreQuantitiesToCreate");
            }
        }

        /// <summary>
        /// Created empty by the constructor. Nothing in this class adds products to it.
        /// </summary>
        public EntityList<Product> CreatedProducts
        {
            get
            {
                return _createdProducts;
            }

            set
            {
                _createdProducts = value;
                NotifyPropertyChanged("CreatedProducts");
            }
        }



        public ProductTypeViewModel SelectedProductType
        {
            get
            {
                return _selectedProductType;
            }

            set
            {
                _selectedProductType = value;
                NotifyPropertyChanged("SelectedProductType");
            }
        }

        public bool SkuExtendedSizeAndColor
        {
            get
            {
                return _skuExtendedSizeOnly;
            }

            set
            {
                _skuExtendedSizeOnly = value;
                NotifyPropertyChanged("SkuExtendedSizeAndColor");
            }
        }

        public ObservableCollection<ProductImageViewModel> ProductImages
        {
            get
            {
                return _productImages;
            }

            set
            {
                _productImages = value;
                NotifyPropertyChanged("ProductImages");
            }
        }


        public EntityList<ProductType> ProductTypeEntities
        {
            get
            {
                return _productTypeEntities;
            }

            set
            {
                _productTypeEntities = value;
                NotifyPropertyChanged("ProductTypeEntities");
            }
        }


        /// <summary>
        /// Loads every Color without a company filter and wraps each in a ColorViewModel. Colors is
        /// recreated first, so a failure leaves it empty or partly filled, and the failure is
        /// logged.
        /// </summary>
        public void GetColors()
        {
            try
            {
                Colors = new ObservableCollection<ColorViewModel>();
                EntityList<Color> colors = new EntityList<Color>();

                using (ColorService cs = new ColorService())
                {
                    RdbQuery colorQuery = new RdbQuery(typeof(RT2_5.Models.Color));
                    colors.AddRange(cs.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, colorQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel));
                }

                // ToList on a non-null EntityList produces a List, so the cast succeeds and the
                // loop walks every loaded color.
                foreach (Color color in colors?.ToList() as List<Color>)
                {
                    Colors.Add(new ColorViewModel(color));
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        public void GetColors(List<procGetGeneralLookup> colors)
        {
            try
            {
                Colors = new ObservableCollection<ColorViewModel>();

                foreach (procGetGeneralLookup color in colors)
                {
                    Colors.Add(new ColorViewModel(color));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Loads every Brand without a company filter into Brands. Brands is recreated before the
        /// query, so after a failure bound lists show an empty or partial set rather than the
        /// previous one.
        /// </summary>
        public void GetBrandViewModels()
        {
            try
            {
                Brands = new ObservableCollection<BrandViewModel>();
                EntityList<Brand> brands = new EntityList<Brand>();

                using (BrandService bs = new BrandService())
                {
                    RdbQuery brandQuery = new RdbQuery(typeof(RT2_5.Models.Brand));
                    brands.AddRange(bs.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, brandQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel));
                }

                foreach (Brand brand in brands?.ToList() as List<Brand>)
                {
                    Brands.Add(new BrandViewModel(brand));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        public void GetBrandViewModels(List<procGetGeneralLookup> brands)
        {
            try
            {
                Brands = new ObservableCollection<BrandViewModel>();
                
                foreach (procGetGeneralLookup brand in brands)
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
        /// Loads only the active vendors of the current company into Vendors. Vendors is assigned
        /// only after the query returns, so a query failure leaves the previous Vendors collection
        /// in place.
        /// </summary>
        public void GetVendorViewModels()
        {
            try
            {
                EntityList<Vendor> vendors = new EntityList<Vendor>();
                using (VendorService vts = new VendorService())
                {
                    RdbQuery vendorQuery = new RdbQuery(typeof(RT2_5.Models.Vendor));
                    // Both clauses must hold: the vendor belongs to the current company and its
                    // Inactive column equals false.
                    vendorQuery.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    vendorQuery.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

                    vendors.AddRange(vts.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, vendorQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));

                }
                Vendors = new ObservableCollection<VendorViewModel>();
                    // create collection of view models
                    foreach (Vendor vendor in vendors?.ToList() as List<Vendor>)
                    {
                        Vendors.Add(new VendorViewModel(vendor));
                    }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        public void GetVendorViewModels(List<procGetGeneralLookup> vendor)
        {
            try
            {
                Vendors = new ObservableCollection<VendorViewModel>();
                // create collection of view models
                foreach (procGetGeneralLookup vendors in vendor)
                {
                    Vendors.Add(new VendorViewModel(vendors));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Loads the current company's sub-categories. The results are appended to
        /// SubCategoryEntities, which the constructor created. A second call therefore adds its
        /// rows to the earlier ones, and SubCategories is rebuilt from the whole accumulated list.
        /// </summary>
        public void GetSubCategoryViewModels()
        {
            try
            {
                using (SubCategoryService vs = new SubCategoryService())
                {
                    // get sub categories for company
                    RdbQuery catg = new RdbQuery(typeof(RT2_5.Models.SubCategory));
                    catg.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    // AddRange appends to the existing list rather than replacing it. This is why
                    // SubCategoryEntities must not be null when this runs.
                    SubCategoryEntities.AddRange(vs.ToEntityList(GlobalPM.Instance.PersistenceManager,
                            LoggingService.Instance, catg,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel));
                }

                // SubCategories is recreated only after the query succeeds. If the query throws,
                // the previous collection remains bound.
                SubCategories = new ObservableCollection<SubCategoryViewModel>();

                // create collection of view models
                foreach (SubCategory subCategory in SubCategoryEntities?.ToList())
                {
                    SubCategories.Add(new SubCategoryViewModel(subCategory));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        public void GetSubCategoryViewModels(List<procGetGeneralLookup> subCatg)
        {
            try
            {
                SubCategories = new ObservableCollection<SubCategoryViewModel>();

                // create collection of view models
                foreach (procGetGeneralLookup subCategory in subCatg)
                {
                    SubCategories.Add(new SubCategoryViewModel(subCategory));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Loads the current company's categories into Categories. CompileProductsToCreate later
        /// matches CategoryId against each view model's CategoryCode to copy the category
        /// description.
        /// </summary>
        public void GetCategoryViewModels()
        {
            try
            {
                EntityList<Category> categories = new EntityList<Category>();
                using (CategoryService cs = new CategoryService())
                {
                    RdbQuery catg = new RdbQuery(typeof(RT2_5.Models.Category));
                    catg.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    categories.AddRange(cs.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, catg, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }

                Categories = new ObservableCollection<CategoryViewModel>();

                    // create collection of view models
                    foreach (Category category in categories?.ToList())
                    {
                        Categories.Add(new CategoryViewModel(category));
                    }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        public void GetCategoryViewModels(List <procGetGeneralLookup> catgs)
        {
            try
            {
                Categories = new ObservableCollection<CategoryViewModel>();

                    // create collection of view models
                    foreach (procGetGeneralLookup category in catgs)
                    {
                        Categories.Add(new CategoryViewModel(category));
                    }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Loads the current company's departments into Departments. CompileProductsToCreate
        /// matches DepartmentId against DepartmentCode to copy the department description.
        /// </summary>
        public void GetDepartmentViewModels()
        {
            try
            {
                EntityList<Department> departments = new EntityList<Department>();
                using (DepartmentService ds = new DepartmentService())
                {
                    RdbQuery dept = new RdbQuery(typeof(RT2_5.Models.Department));
                    dept.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    departments.AddRange(ds.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, dept, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }

                Departments = new ObservableCollection<DepartmentViewModel>();

                    // create collection of view models
                    foreach (Department department in departments?.ToList())
                    {
                        Departments.Add(new DepartmentViewModel(department));
                    }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Declared internal, unlike most sibling overloads, so only code within this assembly can
        /// fill Departments from lookup rows.
        /// </summary>
        internal void GetDepartmentViewModels(List<procGetGeneralLookup> depts)
        {
            try
            {
                Departments = new ObservableCollection<DepartmentViewModel>();

                

                    // create collection of view models
                    foreach (procGetGeneralLookup department in depts)
                    {
                        Departments.Add(new DepartmentViewModel(department));
                    }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Delegates to EntityTools.GetNextAvailableSkuWithRetry with the current company and query
        /// strategy, passing the caller's increment flag through. CompileProductsToCreate passes
        /// true; GetNextAutoGeneratedSku calls the same tool with false.
        /// </summary>
        public string GetNexSKUSequence(bool increment)
        {
            return EntityTools.GetNextAvailableSkuWithRetry(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), increment,
                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }
        
        /// <summary>
        /// Rebuilds the combination grid as the cross product of Size1 items, Size2 items and added
        /// colors, each level skipped when empty. For example, 3 Size1 items, 2 Size2 items and 4
        /// colors give 24 rows. With no Size2 items the same input gives 12 rows. With no Size1
        /// items, only the 4 color rows are produced. With nothing set, the grid is empty. Each row
        /// starts with InitialPrice, BaseCost, SelectedProductStatus and VendorStyleGroup as
        /// defaults.
        /// </summary>
        internal void CompileSizeColorCombinations()
        {
            try
            {
                // The grid is cleared in place rather than replaced, so bound controls keep the
                // same collection instance. Any edits and Selected flags made on earlier rows are
                // lost.
                NestedSize1Size2ColorCombinations.Clear();

                // size 1 filled out?
                if (Size1Template?.SizeTemplateItems?.Any() == true)
                {
                    // go thru all size 1 and size 2 combinations
                    foreach (SizeTemplateItemViewModel size1Item in Size1Template?.SizeTemplateItems?.ToList())
                    {
                            // This check sits inside the Size1 loop, so Size2 and the colors are
                            // re-enumerated for every Size1 item.
                            if (Size2Template?.SizeTemplateItems?.Any() == true)
                            {
                                foreach (var size2 in Size2Template?.SizeTemplateItems?.ToList())
                                {
                                    // Without colors, a size-only row is produced with empty color
                                    // description and short name. Compiled SKU suffixes then
                                    // contain only the size codes.
                                    if (AddedColors?.Any() == true)
                                    {
                                        foreach (var color in AddedColors?.ToList())
                                        {
                                            // add combination settings - which can be overridden later if not matching all the way
                                            NestedSize1Size2ColorCombinations.Add
                                                (new Size1Size2ColorViewModel(size1Item.Description, size2.Description,
                                                color.Description, color.ShortName, InitialPrice, BaseCost, SelectedProductStatus,
                                                VendorStyleGroup));
                                        }
                                    }
                                    else
                                    {
                                        // A Size1/Size2 row with no color. For example, Size1 "M"
                                        // and Size2 "32" give one row whose color fields are empty
                                        // strings.
                                        NestedSize1Size2ColorCombinations.Add
                                        (new Size1Size2ColorViewModel(size1Item.Description, size2.Description,
                                        string.Empty, string.Empty, InitialPrice, BaseCost, SelectedProductStatus,
                                        VendorStyleGroup));
                                    }
                                }
                            }
                            else
                            {
                                if (AddedColors?.Any() == true)
                                {
                                    foreach (var color in AddedColors?.ToList())
                                    {
                                        // add combination settings - which can be overridden later if not matching all the way
                                        NestedSize1Size2ColorCombinations.Add
                                            (new Size1Size2ColorViewModel(size1Item.Description, string.Empty,
                                            color.Description, color.ShortName, InitialPrice, BaseCost, SelectedProductStatus,
                                            VendorStyleGroup));
                                    }
                                }
                                else
                                {
                                    // With only Size1 items and no colors, each size becomes its
                                    // own row. For example, S, M and L give 3 rows.
                                    NestedSize1Size2ColorCombinations.Add
                                            (new Size1Size2ColorViewModel(size1Item.Description, string.Empty,
                                            string.Empty, string.Empty, InitialPrice, BaseCost, SelectedProductStatus,
                                            VendorStyleGroup));
                                }
                            }
                    }

                }
                else // no size 1 and size 2 defined
                {
                    // if there are only colors added ,otherwise it would be a simple product
                    if (AddedColors?.Any() == true)
                    {
                        // Color-only rows have empty Size1 and Size2. The size-and-color suffix is
                        // then just the color short name, for example "-BLK".
                        foreach (var color in AddedColors?.ToList())
                        {
                            // add combination settings - which can be overridden later if not matching all the way
                            NestedSize1Size2ColorCombinations.Add
                                (new Size1Size2ColorViewModel(string.Empty, string.Empty,
                                color.Description, color.ShortName, InitialPrice, BaseCost, SelectedProductStatus,
                                VendorStyleGroup));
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
        /// Rebuilds ProductsToCreate from the form. It may first refresh the auto-assigned SKU,
        /// then builds either one simple product or one product per selected grid row. The lookup
        /// collections SubCategories, Categories and Departments must already be loaded when their
        /// ids are positive. An exception part way through is logged and leaves ProductsToCreate
        /// holding the products added so far.
        /// </summary>
        internal void CompileProductsToCreate()
        {
            try
            {
                ProductsToCreate = new ObservableCollection<NewProductToCreateViewModel>();

                // The flag makes sure SkuProductAttributeCombinations is attached to only one
                // product. For a simple product that is the single product; for a style product it
                // is the first selected combination.
                bool productAttributesAdded = false;// have to add attributes related to product auto created upon save for the first product, if any
                // Uses increment true, then compares the result with the Sku the form was started
                // with. If they differ, the user is shown a blocking OK/Cancel box. On OK, Sku is
                // updated. On Cancel, Sku keeps its old value while GeneratedSku holds the new
                // one.
                if (AutoAssignSku) // get the auto generated sku incremented and confirm it on instance, in case misc retry loops result in a changed result
                {
                    GeneratedSku = GetNexSKUSequence(true);
                    if (GeneratedSku != Sku)
                    {
                        if (XtraMessageBox.Show("Auto Generated Sku has changed since you started. New Sku sequence number " + GeneratedSku +
                            ". Is This ok?", "Is this ok?", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            Sku = GeneratedSku;
                        }
                    }
                }

                // create a NewProductToCreateViewModel for each combination - and to be iterated through for creation of products
                if (IsSimpleProduct) // single item
                {
                    // Inside this initializer, the right-hand SkuExtended refers to this view
                    // model, so the chained assignment also sets this instance's SkuExtended to
                    // Sku. The status id falls back first to the Id of a CORE-named status, and
                    // then to 1.
                    NewProductToCreateViewModel newProduct = new NewProductToCreateViewModel
                    {
                        // general properties for all size/color combinations
                        Sku = Sku,
                        // not a combination, just sku
                        SkuExtended = SkuExtended  = Sku,
                        ProductStatusId = SelectedProductStatus?.Id ?? ProductStatusEntities
                        .FirstOrDefault(i => i.Name.ToUpper().Equals("CORE"))?.Id ?? 1, // get active status and assign
                        SoldAs = SoldAs,                                
                    };

                    // Ids of zero or below leave the new product's classification unset. A
                    // positive id with no matching loaded entry sets the id but leaves the name
                    // null.
                    if (SubCategoryId > 0)
                    {
                        newProduct.SubCategoryId = SubCategoryId;
                        newProduct.SubCategory = SubCategories.FirstOrDefault(i => i.Id.Equals(SubCategoryId))?.Description;
                    }
                    if (CategoryId > 0)
                    {
                        newProduct.CategoryId = CategoryId;
                        // Categories and departments are matched on their code properties, while
                        // sub-categories are matched on Id.
                        newProduct.Category = Categories.FirstOrDefault(i => i.CategoryCode.Equals(CategoryId))?.Description;
                    }
                    if (DepartmentId > 0)
                    {
                        newProduct.DepartmentId = DepartmentId;
                        newProduct.Department = Departments.FirstOrDefault(i => i.DepartmentCode.Equals(DepartmentId))?.Description;
                    }

                    // Descriptions, notes and UDF fields are copied unchanged from the form. A
                    // simple product carries exactly what the user typed.
                    newProduct.Description = Description;
                    newProduct.Description2 = Description2;
                    newProduct.Description3 = Description3;
                    newProduct.Description4 = Description4;

                    newProduct.InternalNotes = InternalNotes;
                    newProduct.UDF1 = UDF1;
                    newProduct.UDF2 = UDF2;
                    newProduct.UDF3 = UDF3;
                    newProduct.UDF4 = UDF4;
                    newProduct.UDF5 = UDF5;
                    newProduct.UDF6 = UDF6;

                    // A simple product takes its cost from BaseCost and its vendor name from the
                    // selected vendor. With no vendor selected, the name is an empty string rather
                    // than null.
                    newProduct.LastCost = BaseCost;
                    newProduct.VendorName = SelectedVendor?.Name ?? string.Empty;
                    newProduct.VendorStyleGroup = VendorStyleGroup;
                    newProduct.InitialPrice = InitialPrice;
                    newProduct.Price = Price; 
                    newProduct.MSRP = MSRP;
                    newProduct.MinAdvertisedPrice = MinAdvertisedPrice;
                    newProduct.MSRP = MSRP;
                    newProduct.IsTaxable = IsTaxable;
                    newProduct.Dimensions = Dimensions;
                    newProduct.Weight = Weight;
                    newProduct.WeightUnit = WeightUnit;
                    newProduct.BrandId = BrandId;

                    newProduct.Size1Description = Size1Description;
                    // Size and color values come from the single SimpleSize1Size2ColorCombo rather
                    // than from the grid. The size descriptions and ColorShortName come from the
                    // form.
                    newProduct.Size1 = SimpleSize1Size2ColorCombo.Size1;

                    newProduct.Size2Description = Size2Description;
                    newProduct.Size2 = SimpleSize1Size2ColorCombo.Size2;

                    newProduct.Color = SimpleSize1Size2ColorCombo.Color;
                    newProduct.ColorShortName = ColorShortName;
                    newProduct.EnforceSn = EnforceSn;
                    // The simple product always receives the attribute combinations, since it is
                    // the only product built.
                    newProduct.SkuProductAttributeCombinations = SkuProductAttributeCombinations;

                    newProduct.Min = Min;
                    newProduct.Max = Max;
                    newProduct.AllowPriceLevels = AllowPriceLevels;
                    newProduct.NonInventoryItem = NonInventoryItem;
                    newProduct.IsWebItem = IsWebItem;
                    newProduct.MinAgeRequirement = MinAgeRequirement;
                    // Several flags here are assigned more than once, and the last assignment
                    // wins. IsStyleItem ends up as the form's IsStyleItem value, not the false set
                    // on this line.
                    newProduct.IsStyleItem = false;
                    newProduct.IsAgeRestricted = IsAgeRestricted;
                    newProduct.IsTobacco = IsTobacco;
                    newProduct.IsFood = IsFood;
                    newProduct.UseAlternateTaxRate = UseAlternateTaxRate;
                    newProduct.EnableSn = EnableSn;
                    newProduct.IsFlashItem = false;
                    newProduct.NonInventoryItem = NonInventoryItem;
                    newProduct.NonCommission = NonCommission;
                    newProduct.NonDiscount = NonDiscount;
                    newProduct.NonReturnable = NonReturnable;
                    newProduct.AllowPriceChange = AllowPriceChange;
                    newProduct.ApplyRestockingFee = ApplyRestockingFee;
                    newProduct.IsStyleItem = IsStyleItem;
                    newProduct.IsWebItem = IsWebItem;
                    newProduct.AllowPriceLevels = AllowPriceLevels;
                    newProduct.WholesalePrice = WholesalePrice;
                    newProduct.WeightUnit = WeightUnit;
                    newProduct.Weight = Weight;
                    newProduct.IsUOM = IsUOM;

                    newProduct.IsVariablePrice = IsVariablePrice;
                    newProduct.VariableMinPrice = VariableMinPrice;
                    newProduct.VariableMaxPrice = VariableMaxPrice;

                    // Exactly one product is added in the simple branch, whatever the state of the
                    // combination grid.
                    ProductsToCreate.Add(newProduct);
                    productAttributesAdded = true;

                } // if simple product
                else // size template and color template were probably used - go thru the combos in
                     // NestedSize1Size2ColorCombinations - which may be culled and/or customized.
                {
                    // The sequence counts selected rows, not colors. Three selected rows get the
                    // suffixes 001, 002 and 003 in grid order.
                    int colorSeq = 1;
                    // Only rows the user left Selected become products. Rows that are deselected
                    // are skipped and do not consume a sequence number.
                    foreach (Size1Size2ColorViewModel sizeColorCombination in NestedSize1Size2ColorCombinations.Where(i => i.Selected)?.ToList())
                    {
                        // With size-and-color extension, for example Sku "1000", Size1 "10 1/2",
                        // Size2 "W" and color "BLK", the result "1000-10 1/2WBLK" becomes
                        // "1000-1012WBLK" once spaces, &, /, \, double and single quotes are
                        // removed. Otherwise the second row becomes "1000-002". The chained
                        // assignment also leaves this instance's SkuExtended set to the last row's
                        // value.
                        NewProductToCreateViewModel newProduct = new NewProductToCreateViewModel
                        {
                            // general properties for all size/color combinations
                            Sku = Sku,
                            // add suffix by size and color, or by sequence
                            SkuExtended = SkuExtended = SkuExtendedBySizeAndColor ? (Sku + "-" + sizeColorCombination.Size1 + sizeColorCombination.Size2 + sizeColorCombination.ColorShortName)
                          .Replace(" ", string.Empty).Replace("&", string.Empty).Replace("/", string.Empty)
                          .Replace("\\", string.Empty).Replace("\"", string.Empty).Replace("'", string.Empty)
                            : Sku + "-" + colorSeq.ToString("D3"),

                            ProductStatusId = SelectedProductStatus?.Id ?? ProductStatusEntities
                            .FirstOrDefault(i => i.Name.ToUpper().Equals("CORE"))?.Id ?? 1, // get active status and assign
                            SoldAs = SoldAs,
                        };

                        if (SubCategoryId > 0)
                        {
                            newProduct.SubCategoryId = SubCategoryId;
                            newProduct.SubCategory = SubCategories.FirstOrDefault(i => i.Id.Equals(SubCategoryId))?.Description;
                        }
                        if (CategoryId > 0)
                        {
                            newProduct.CategoryId = CategoryId;
                            newProduct.Category = Categories.FirstOrDefault(i => i.CategoryCode.Equals(CategoryId))?.Description;
                        }
                        if (DepartmentId > 0)
                        {
                            newProduct.DepartmentId = DepartmentId;
                            newProduct.Department = Departments.FirstOrDefault(i => i.DepartmentCode.Equals(DepartmentId))?.Description;
                        }




                            newProduct.Description = Description;
                        
                        newProduct.Description2 = Description2;
                        newProduct.Description3 = Description3;
                        newProduct.Description4 = Description4;
                        newProduct.UDF1 = UDF1;
                        newProduct.UDF2 = UDF2;
                        newProduct.UDF3 = UDF3;
                        newProduct.UDF4 = UDF4;
                        newProduct.UDF5 = UDF5;
                        newProduct.UDF6 = UDF6;

                        newProduct.InternalNotes = InternalNotes;

                        // Cost, vendor style group and both price fields come from the row, so
                        // edits made in the grid after compiling combinations are kept.
                        // InitialPrice and Price are both set to the row's Price.
                        newProduct.LastCost = sizeColorCombination.Cost;
                        newProduct.VendorStyleGroup = sizeColorCombination.VendorStyleGroup;
                        // Unlike the simple branch, there is no empty-string fallback here, so
                        // with no vendor selected VendorName is null.
                        newProduct.VendorName = SelectedVendor?.Name;
                        newProduct.InitialPrice = sizeColorCombination.Price;
                        newProduct.Price = sizeColorCombination.Price;
                        newProduct.MSRP = MSRP;
                        newProduct.MinAdvertisedPrice = MinAdvertisedPrice;
                        newProduct.MSRP = MSRP;
                        newProduct.IsTaxable = IsTaxable;

                        newProduct.Dimensions = Dimensions;
                        newProduct.Weight = Weight;
                        newProduct.WeightUnit = WeightUnit;

                        newProduct.BrandId = BrandId;
                        newProduct.Size1 = sizeColorCombination.Size1;
                        newProduct.Size2 = sizeColorCombination.Size2;
                        newProduct.Size1Description = Size1Description;
                        newProduct.Size2Description = Size2Description;

                        newProduct.Color = sizeColorCombination.Color;
                        newProduct.ColorShortName = sizeColorCombination.ColorShortName;
                        newProduct.EnforceSn = EnforceSn;

                        newProduct.Min = Min;
                        newProduct.Max = Max;
                        newProduct.AllowPriceLevels = AllowPriceLevels;
                        newProduct.MinAgeRequirement = MinAgeRequirement;
                        newProduct.IsAgeRestricted = IsAgeRestricted;
                        newProduct.IsTobacco = IsTobacco;
                        newProduct.IsFood = IsFood;
                        newProduct.UseAlternateTaxRate = UseAlternateTaxRate;
                        newProduct.EnableSn = EnableSn;
                        newProduct.IsFlashItem = false;
                        newProduct.NonInventoryItem = NonInventoryItem;
                        newProduct.NonCommission = NonCommission;
                        newProduct.NonDiscount = NonDiscount;
                        newProduct.NonReturnable = NonReturnable;
                        newProduct.AllowPriceChange = AllowPriceChange;
                        newProduct.ApplyRestockingFee = ApplyRestockingFee;
                        newProduct.IsWebItem = IsWebItem;
                        // Every product built from the combination grid is marked as a style item,
                        // regardless of the form's IsStyleItem setting.
                        newProduct.IsStyleItem = true;
                        newProduct.AllowPriceLevels = AllowPriceLevels;
                        newProduct.WholesalePrice = WholesalePrice;
                        newProduct.IsUOM = IsUOM;

                        // don't add duplicate attributes because combos will create more products that would also retain the attributes
                        if (!productAttributesAdded)
                        {
                            // Only the first selected combination gets the attribute combinations.
                            // Later products from the same run get none, which avoids duplicating
                            // attributes across the style.
                            newProduct.SkuProductAttributeCombinations = SkuProductAttributeCombinations;
                            productAttributesAdded = true;
                        }
                       

                        ProductsToCreate.Add(newProduct);
                        // Incremented after each added product, so the next row gets the next
                        // three-digit suffix. After 999, D3 formatting gives four digits, for
                        // example 1000.
                        colorSeq++;
                    } // foreach size color combo
                } // items import
            } // try
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Loads the attribute combinations stored for the current company and the current Sku, and
        /// wraps each in a view model. ProductAttributeCombinations is reset before the try block,
        /// so it is an empty collection even when the query fails.
        /// </summary>
        public void GetProductAttributeCombinationViewModels()
        {
            ProductAttributeCombinations = new ObservableCollection<ProductAttributeCombinationViewModel>();
            try
            {


                ProductAttributeCombinationEntities = new EntityList<ProductAttributeCombination>();

                using (ProductAttributeCombinationService ps = new ProductAttributeCombinationService())
                {
                    RdbQuery productStatusQuery = new RdbQuery(typeof(RT2_5.Models.ProductAttributeCombination));
                    productStatusQuery.AddClause(ProductAttributeCombinationDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode); // get attribute combinations for company
                    // Filtering on Sku means the method must run after Sku is set. With a Sku that
                    // has no saved combinations, both collections end up empty.
                    productStatusQuery.AddClause(ProductAttributeCombinationDataRow.SkuEntityColumn,
                    EntityQueryOp.EQ, Sku); // and for this sku


                    // The entity list is replaced by the query result rather than appended to. The
                    // view-model loop below then walks exactly that result.
                    ProductAttributeCombinationEntities =
                        ps.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, productStatusQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // create and initially populate view models collection with our data 
                    foreach (ProductAttributeCombination productAttributeCombination in ProductAttributeCombinationEntities?.ToList())
                    {
                        ProductAttributeCombinations.Add(new ProductAttributeCombinationViewModel(productAttributeCombination));
                    }
                }

               
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }



        /// <summary>
        /// Loads every ProductAttribute without a company filter into ProductAttributes.
        /// ProductAttributes is assigned only after the query completes, so a failed query keeps
        /// the previous collection.
        /// </summary>
        public void GetAttributesViewModels()
        {
            try
            {

                EntityList<ProductAttribute> attributes = new EntityList<ProductAttribute>();

                using (ProductAttributeService bs = new ProductAttributeService())
                {
                    RdbQuery attributeQuery = new RdbQuery(typeof(RT2_5.Models.ProductAttribute));
                    attributes.AddRange(bs.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, attributeQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel));

                    
                }

                ProductAttributes = new ObservableCollection<ProductAttributeViewModel>();

                // create and initially populate view models collection with our data 
                foreach (ProductAttribute attribute in attributes?.ToList())
                {
                    ProductAttributes.Add(new ProductAttributeViewModel(attribute));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Builds ProductAttributes from caller-supplied lookup rows. A null list is logged and
        /// leaves an empty collection.
        /// </summary>
        public void GetAttributesViewModels(List<procGetGeneralLookup> attributes)
        {
            try
            {
                ProductAttributes = new ObservableCollection<ProductAttributeViewModel>();

                foreach (procGetGeneralLookup attribute in attributes)
                {
                    ProductAttributes.Add(new ProductAttributeViewModel(attribute));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Writes the next available SKU into Sku, passing false for the increment flag.
        /// CompileProductsToCreate later requests an incremented value and compares it with this
        /// one. On failure the exception is logged and Sku keeps its previous value.
        /// </summary>
        internal void GetNextAutoGeneratedSku()
        {
            try
            {
                Sku = EntityTools.GetNextAvailableSkuWithRetry(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.GetQueryStrategy(), false,
                    LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
