/*
 * Drives a wizard that turns one product style into many sized and colored variant products, then
 * saves them and their store quantities through the persistence manager held by GlobalPM. Load
 * methods fill lookup lists such as inventory groups, statuses, colors, product types, vendors and
 * catalog rows from the database. The user's choices of sizes, colors, prices and flags are held
 * in bindable properties that raise change notifications. CompileCombinations crosses Size1List,
 * Size2List and SelectedColors into combination rows, and CreateProductsPreview turns the selected
 * rows into preview entries with extended SKUs and duplicate marks. CreateRealProducts then builds
 * Product, attribute, vendor and barcode entities from the selected non-duplicates and saves them
 * in one call, so these three steps must run in that order. CreateInvStoreQuantities separately
 * saves whatever InvStoreQuantitiesToCreate holds.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using HeadOffice2_5.Configuration;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Holds all wizard state in one instance. Every settable property raises NotifyPropertyChanged
    /// with its own name, so replacing a collection notifies bound views, while changes to a
    /// collection's contents rely on the collection's own events.
    /// </summary>
    public class AddProductStyleWizardViewModel : BaseViewModel
    {

        /// <summary>
        /// Catalog products available for picking; LoadProducts appends to this list, sorted by
        /// Sku, without clearing it first.
        /// </summary>
        ObservableCollection<ProductViewModel> _currentProducts;
        /// <summary>
        /// Catalog rows from the last GetProductViewPaged call; that call resets it to an empty
        /// list first, so after a failed fetch LoadProducts walks an empty list rather than older
        /// rows.
        /// </summary>
        EntityList<viewProductCatalog> _productViewEntityList;
        /// <summary>
        /// _logger and _loggingLevel come from the constructor and serve the lookup loaders and
        /// LoadProducts; the fetch, create and save methods log through LoggingService.Instance and
        /// GlobalPM's level instead.
        /// </summary>
        ILoggingService _logger;
        string _loggingLevel;
        public ObservableCollection<ProductViewModel> CurrentProducts
        {
            get { return _currentProducts; }
            set
            {
                _currentProducts = value;
                NotifyPropertyChanged("CurrentProducts");
            }
        }

        /// <summary>
        /// Existing products of the style being extended; CreateProductsPreview marks a new variant
        /// as a duplicate when its extended SKU equals the SkuExtended of one of these entries.
        /// </summary>
        ObservableCollection<ProductViewModel> _productSkuGroup;
        public ObservableCollection<ProductViewModel> ProductSkuGroup
        {
            get { return _productSkuGroup; }
            set
            {
                _productSkuGroup = value;
                NotifyPropertyChanged("ProductSkuGroup");
            }
        }

        /// <summary>
        /// Every color loaded by LoadColors, as opposed to SelectedColors, which alone feeds the
        /// color dimension of CompileCombinations.
        /// </summary>
        ObservableCollection<ColorViewModel> _colors;
        public ObservableCollection<ColorViewModel> Colors
        {
            get { return _colors; }
            set
            {
                _colors = value;
                NotifyPropertyChanged("Colors");
            }
        }

        
        /// <summary>
        /// Colors chosen for the style; when it is empty, CompileCombinations leaves the color name
        /// and short name of each row blank instead of multiplying rows by color.
        /// </summary>
        public ObservableCollection<ColorViewModel> SelectedColors
        {
            get { return _selectedColors; }
            set
            {
                _selectedColors = value;
                NotifyPropertyChanged("SelectedColors");
            }
        }

        /// <summary>
        /// First size axis; when it is empty, CompileCombinations produces color-only rows, or none
        /// at all if no colors are selected either.
        /// </summary>
        ObservableCollection<SizeTemplateItemViewModel> _size1List;
        public ObservableCollection<SizeTemplateItemViewModel> Size1List
        {
            get { return _size1List; }
            set
            {
                _size1List = value;
                NotifyPropertyChanged("Size1List");
            }
        }

        /// <summary>
        /// Second size axis; it takes effect only when Size1List has entries, because with
        /// Size1List empty both size axes are skipped entirely.
        /// </summary>
        ObservableCollection<SizeTemplateItemViewModel> _size2List;
        public ObservableCollection<SizeTemplateItemViewModel> Size2List
        {
            get { return _size2List; }
            set
            {
                _size2List = value;
                NotifyPropertyChanged("Size2List");
            }
        }

        ObservableCollection<ColorViewModel> _selectedColors;

        ColorViewModel _singleColor;
        public ColorViewModel SingleColor
        {
            get { return _singleColor; }
            set
            {
                _singleColor = value;
                NotifyPropertyChanged("SingleColor");
            }
        }

        /// <summary>
        /// Picks how CreateProductsPreview builds each extended SKU: the exact strings
        /// "Size1Size2Color" or "Size1Size2" join the variant's parts, and any other value, null
        /// included, falls back to a zero-padded running number.
        /// </summary>
        string _skuExtendedMethodology;
        public string SkuExtendedMethodology
        {
            get { return _skuExtendedMethodology; }
            set
            {
                _skuExtendedMethodology = value;
                NotifyPropertyChanged("SkuExtendedMethodology");
            }
        }

        /// <summary>
        /// Copied into every combination row by CompileCombinations; in CreateProductsPreview its
        /// Id wins over the CORE and literal fallbacks.
        /// </summary>
        ProductStatusViewModel _selectedProductStatus;
        public ProductStatusViewModel SelectedProductStatus
        {
            get { return _selectedProductStatus; }
            set
            {
                _selectedProductStatus = value;
                NotifyPropertyChanged("SelectedProductStatus");
            }
        }

        ObservableCollection<ProductStatusViewModel> _productStatuses;
        public ObservableCollection<ProductStatusViewModel> ProductStatuses
        {
            get { return _productStatuses; }
            set
            {
                _productStatuses = value;
                NotifyPropertyChanged("ProductStatuses");
            }
        }

        /// <summary>
        /// Style SKU that prefixes every extended SKU and is passed to Product.Create and to each
        /// attribute combination; the constructor sets it from skuGroup when that is not blank.
        /// </summary>
        string _sku;
        public string Sku
        {
            get { return _sku; }
            set
            {
                _sku = value;
                NotifyPropertyChanged("Sku");
            }
        }

        /// <summary>
        /// Rebuilt from scratch by each CompileCombinations call; only rows whose Selected flag is
        /// set reach CreateProductsPreview.
        /// </summary>
        ObservableCollection<Size1Size2ColorViewModel> _nestedSize1Size2ColorCombinations;
        public ObservableCollection<Size1Size2ColorViewModel> NestedSize1Size2ColorCombinations
        {
            get { return _nestedSize1Size2ColorCombinations; }
            set
            {
                _nestedSize1Size2ColorCombinations = value;
                NotifyPropertyChanged("NestedSize1Size2ColorCombinations");
            }
        }

        /// <summary>
        /// Source of descriptions, hierarchy codes, UDFs, dimensions, weight unit, brand and size
        /// descriptions for every preview row; it must be set before CreateProductsPreview, which
        /// dereferences it without a null check.
        /// </summary>
        ProductViewModel _firstProductInGroup;
        public ProductViewModel FirstProductInGroup
        {
            get { return _firstProductInGroup; }
            set
            {
                _firstProductInGroup = value;
                NotifyPropertyChanged("FirstProductInGroup");
            }
        }

        /// <summary>
        /// Copied into each combination row when CompileCombinations runs, so changing it
        /// afterwards does not update rows that were already built.
        /// </summary>
        decimal _baseCost;
        public decimal BaseCost
        {
            get { return _baseCost; }
            set
            {
                _baseCost = value;
                NotifyPropertyChanged("BaseCost");
            }
        }

        /// <summary>
        /// Also copied into combinations, but CreateProductsPreview sets InitialPrice and Price of
        /// every preview row from this property directly, not from the row.
        /// </summary>
        decimal _price;
        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
                NotifyPropertyChanged("Price");
            }
        }

        /// <summary>
        /// Passed unchanged to every combination row by CompileCombinations.
        /// </summary>
        string _vendorItemNum;
        public string VendorItemNum
        {
            get { return _vendorItemNum; }
            set
            {
                _vendorItemNum = value;
                NotifyPropertyChanged("VendorItemNum");
            }
        }

        bool _allowPriceChange;
        public bool AllowPriceChange
        {
            get { return _allowPriceChange; }
            set
            {
                _allowPriceChange = value;
                NotifyPropertyChanged("AllowPriceChange");
            }
        }

        bool _applyRestockingFee;
        public bool ApplyRestockingFee
        {
            get { return _applyRestockingFee; }
            set
            {
                _applyRestockingFee = value;
                NotifyPropertyChanged("ApplyRestockingFee");
            }
        }

        bool _isFood;
        public bool IsFood
        {
            get { return _isFood; }
            set
            {
                _isFood = value;
                NotifyPropertyChanged("IsFood");
            }
        }

        bool _isTobacco;
        public bool IsTobacco
        {
            get { return _isTobacco; }
            set
            {
                _isTobacco = value;
                NotifyPropertyChanged("IsTobacco");
            }
        }

        bool _isSupplemental;
        public bool IsSupplemental
        {
            get { return _isSupplemental; }
            set
            {
                _isSupplemental = value;
                NotifyPropertyChanged("IsSupplemental");
            }
        }

        bool _isNonReturnable;
        public bool IsNonReturnable
        {
            get { return _isNonReturnable; }
            set
            {
                _isNonReturnable = value;
                NotifyPropertyChanged("IsNonReturnable");
            }
        }

        bool _isTaxable;
        public bool IsTaxable
        {
            get { return _isTaxable; }
            set
            {
                _isTaxable = value;
                NotifyPropertyChanged("IsTaxable");
            }
        }

        bool _isNonDiscount;
        public bool IsNonDiscount
        {
            get { return _isNonDiscount; }
            set
            {
                _isNonDiscount = value;
                NotifyPropertyChanged("IsNonDiscount");
            }
        }

        bool _isNonCommission;
        public bool IsNonCommission
        {
            get { return _isNonCommission; }
            set
            {
                _isNonCommission = value;
                NotifyPropertyChanged("IsNonCommission");
            }
        }

        bool _isNonInventory;
        public bool IsNonInventory
        {
            get { return _isNonInventory; }
            set
            {
                _isNonInventory = value;
                NotifyPropertyChanged("IsNonInventory");
            }
        }

        bool _enforceSN;
        public bool EnforceSN
        {
            get { return _enforceSN; }
            set
            {
                _enforceSN = value;
                NotifyPropertyChanged("EnforceSN");
            }
        }

        bool _enableSN;
        public bool EnableSN
        {
            get { return _enableSN; }
            set
            {
                _enableSN = value;
                NotifyPropertyChanged("EnableSN");
            }
        }

        decimal _minAdvertisedPrice;
        public decimal MinAdvertisedPrice
        {
            get { return _minAdvertisedPrice; }
            set
            {
                _minAdvertisedPrice = value;
                NotifyPropertyChanged("MinAdvertisedPrice");
            }
        }

        decimal _msrp;
        public decimal MSRP
        {
            get { return _msrp; }
            set
            {
                _msrp = value;
                NotifyPropertyChanged("MSRP");
            }
        }

        decimal _wholeSalePrice;
        public decimal WholeSalePrice
        {
            get { return _wholeSalePrice; }
            set
            {
                _wholeSalePrice = value;
                NotifyPropertyChanged("WholeSalePrice");
            }
        }

        decimal _weight;
        public decimal Weight
        {
            get { return _weight; }
            set
            {
                _weight = value;
                NotifyPropertyChanged("Weight");
            }
        }

        string _weightUnit;
        public string WeightUnit
        {
            get { return _weightUnit; }
            set
            {
                _weightUnit = value;
                NotifyPropertyChanged("WeightUnit");
            }
        }

        /// <summary>
        /// Min and Max of zero mean unset: CreateRealProducts substitutes the company default
        /// minimum and maximum for a zero value.
        /// </summary>
        int _min;
        public int Min
        {
            get { return _min; }
            set
            {
                _min = value;
                NotifyPropertyChanged("Min");
            }
        }

        int _max;
        public int Max
        {
            get { return _max; }
            set
            {
                _max = value;
                NotifyPropertyChanged("Max");
            }
        }

        string _dimensions;
        public string Dimensions
        {
            get { return _dimensions; }
            set
            {
                _dimensions = value;
                NotifyPropertyChanged("Dimensions");
            }
        }

        bool _isVariablePrice;
        public bool IsVariablePrice
        {
            get { return _isVariablePrice; }
            set
            {
                _isVariablePrice = value;
                NotifyPropertyChanged("IsVariablePrice");
            }
        }

        decimal _variableMinPrice;
        public decimal VariableMinPrice
        {
            get { return _variableMinPrice; }
            set
            {
                _variableMinPrice = value;
                NotifyPropertyChanged("VariableMinPrice");
            }
        }

        decimal _variableMaxPrice;
        public decimal VariableMaxPrice
        {
            get { return _variableMaxPrice; }
            set
            {
                _variableMaxPrice = value;
                NotifyPropertyChanged("VariableMaxPrice");
            }
        }

        bool _isUOM;
        public bool IsUOM
        {
            get { return _isUOM; }
            set
            {
                _isUOM = value;
                NotifyPropertyChanged("IsUOM");
            }
        }


        ObservableCollection<ProductTypeViewModel> _productTypes;
        public ObservableCollection<ProductTypeViewModel> ProductTypes
        {
            get { return _productTypes; }
            set
            {
                _productTypes = value;
                NotifyPropertyChanged("ProductTypes");
            }
        }

        /// <summary>
        /// Preview rows built by CreateProductsPreview and read by CreateRealProducts, which keeps
        /// only rows that are selected and not duplicates.
        /// </summary>
        ObservableCollection<NewProductToCreateViewModel> _productsToCreate;
        public ObservableCollection<NewProductToCreateViewModel> ProductsToCreate
        {
            get { return _productsToCreate; }
            set
            {
                _productsToCreate = value;
                NotifyPropertyChanged("ProductsToCreate");
            }
        }

        /// <summary>
        /// This class only reads it, in CreateInvStoreQuantities, where a row's zero Min or Max
        /// falls back to the company default.
        /// </summary>
        ObservableCollection<InvStoreQtyViewModel> _invStoreQuantitiesToCreate;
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


        ObservableCollection<InvGroupViewModel> _invGroups;
        public ObservableCollection<InvGroupViewModel> InvGroups
        {
            get { return _invGroups; }
            set
            {
                _invGroups = value;
                NotifyPropertyChanged("InvGroups");
            }
        }

        /// <summary>
        /// Every product CreateRealProducts built, added before the save runs, so it also holds
        /// products from a save that failed; nothing here clears it.
        /// </summary>
        EntityList<RT2_5.Models.Product> _createdProducts;
        public EntityList<RT2_5.Models.Product> CreatedProducts
        {
            get { return _createdProducts; }
            set
            {
                _createdProducts = value;
                NotifyPropertyChanged("CreatedProducts");
            }
        }


        ObservableCollection<VendorViewModel> _vendors;
        public ObservableCollection<VendorViewModel> Vendors
        {
            get { return _vendors; }
            set
            {
                _vendors = value;
                NotifyPropertyChanged("Vendors");
            }
        }

        /// <summary>
        /// When null, CreateRealProducts creates no ProductVendor and leaves the primary vendor
        /// fields of each new product untouched.
        /// </summary>
        VendorViewModel _selectedVendor;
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
        /// Creates every collection up front so that bindings and the Add calls in the loaders
        /// never meet a null list.
        /// </summary>
        public AddProductStyleWizardViewModel(ILoggingService logger, string loggingLevel, string skuGroup)
        {
            _logger = logger;
            _loggingLevel = loggingLevel;
            _enableSN = false;
            CurrentProducts = new ObservableCollection<ProductViewModel>();
            ProductSkuGroup = new ObservableCollection<ProductViewModel>();
            Colors = new ObservableCollection<ColorViewModel>();
            Size1List = new ObservableCollection<SizeTemplateItemViewModel>();
            Size2List = new ObservableCollection<SizeTemplateItemViewModel>();
            SelectedColors = new ObservableCollection<ColorViewModel>();
            ProductStatuses = new ObservableCollection<ProductStatusViewModel>();
            NestedSize1Size2ColorCombinations = new ObservableCollection<Size1Size2ColorViewModel>();
            ProductTypes = new ObservableCollection<ProductTypeViewModel>();
            ProductsToCreate = new ObservableCollection<NewProductToCreateViewModel>();
            InvStoreQuantitiesToCreate = new ObservableCollection<InvStoreQtyViewModel>();
            InvGroups = new ObservableCollection<InvGroupViewModel>();
            CreatedProducts = new EntityList<RT2_5.Models.Product>();
            Vendors = new ObservableCollection<VendorViewModel>();

            // A null, empty or whitespace skuGroup leaves Sku null until something sets it.
            if (!String.IsNullOrWhiteSpace(skuGroup))
            {
                Sku = skuGroup;
            }
        }

        /// <summary>
        /// Loads every InvGroup row with the shared persistence manager and query strategy, and
        /// appends one view model per row. InvGroups is not cleared, so a second call lists each
        /// group twice. The other Load methods below follow the same pattern for their own entity
        /// type.
        /// </summary>
        public void LoadInvGroups()
        {
            using (InvGroupService tps = new InvGroupService())
            {
                // A query with no clauses, so all rows of the type are requested.
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.InvGroup));
                EntityList<RT2_5.Models.InvGroup> iglist = tps.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, qry, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);

                foreach (InvGroup group in iglist?.ToList())
                {
                    InvGroups.Add(new InvGroupViewModel(group, _logger, _loggingLevel));
                }
            }
        }

        /// <summary>
        /// Same pattern as LoadInvGroups for product statuses; these entries also back the CORE
        /// fallback in the preview and the status names in CreateRealProducts.
        /// </summary>
        public void LoadProductStatuses()
        {
            using (ProductStatusService tps = new ProductStatusService())
            {
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.ProductStatus));
                EntityList<RT2_5.Models.ProductStatus> pslist = tps.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, qry, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);

                foreach (ProductStatus status in pslist?.ToList())
                {
                    ProductStatuses.Add(new ProductStatusViewModel(status));
                }
            }
        }

        /// <summary>
        /// Fills Colors with every color row, using the same query-and-wrap pattern.
        /// </summary>
        public void LoadColors()
        {
            using (ColorService tps = new ColorService())
            {
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.Color));
                EntityList<RT2_5.Models.Color> colorlist = tps.ToEntityList(GlobalPM.Instance.PersistenceManager,_logger, qry, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);

                foreach (Color item in colorlist?.ToList())
                {
                    Colors.Add(new ColorViewModel(item));
                }
            }
        }

        /// <summary>
        /// Fills ProductTypes with every product type row; nothing else in this class reads it.
        /// </summary>
        public void LoadProductTypes()
        {
            using (ProductTypeService tps = new ProductTypeService())
            {
                RdbQuery qry = new RdbQuery(typeof(RT2_5.Models.ProductType));
                EntityList<RT2_5.Models.ProductType> ptlist = tps.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, qry, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);

                foreach (ProductType item in ptlist?.ToList())
                {
                    ProductTypes.Add(new ProductTypeViewModel(item));
                }
            }
        }

        /// <summary>
        /// Fills Vendors with every vendor row; SelectedVendor is the one CreateRealProducts links
        /// to new products.
        /// </summary>
        public void LoadVendors()
        {
            using (VendorService tps = new VendorService())
            {
                RdbQuery qry = new RdbQuery(typeof(Vendor));
                EntityList<RT2_5.Models.Vendor> vendorlist = tps.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, qry, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);

                foreach (Vendor item in vendorlist?.ToList())
                {
                    Vendors.Add(new VendorViewModel(item));
                }
            }
        }

        /// <summary>
        /// Finds the newest ModifyDate among catalog rows already in the persistence manager's
        /// cache, fetches rows from that time on, and appends them to CurrentProducts sorted by
        /// Sku. Any exception is logged and swallowed, leaving CurrentProducts with whatever was
        /// added before it.
        /// </summary>
        public void LoadProducts()
        {
            try
            {
                // CacheOnly keeps this lookup off the database; with an empty cache the chain
                // yields null, and GetProductViewPaged then adds no date clause, so the whole
                // catalog is requested.
                var latest = GlobalPM.Instance.PersistenceManager.GetEntities<RT2_5.Models.viewProductCatalog>(QueryStrategy.CacheOnly)?.OrderByDescending(i => ((RT2_5.Models.viewProductCatalogDataRow)i).ModifyDate)?.FirstOrDefault()?.ModifyDate;
                GetProductViewPaged(latest);
                // Sorted with the default string comparer on Sku, so text order applies: for
                // example "A10" comes before "A2".
                foreach (viewProductCatalog item in _productViewEntityList?.OrderBy(i => ((viewProductCatalogDataRow)i).Sku ).ToList())
                {
                    CurrentProducts.Add(new ProductViewModel(item));
                }
            }
            catch (System.Exception ex)
            {
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Queries the product catalog view in pages of the configured ProductSyncPageSize. The
        /// query is limited to rows modified at or after dateTime, but only when that date is later
        /// than DateUtility.MinCompareDate.
        /// </summary>
        private void GetProductViewPaged(DateTime? dateTime)
        {
            try
            {
                // Reset first so that a failure below leaves an empty list for LoadProducts rather
                // than the previous call's rows.
                _productViewEntityList = new EntityList<RT2_5.Models.viewProductCatalog>();
                using (viewProductCatalogService service = new viewProductCatalogService())
                {
                    RdbQuery queryP = new RdbQuery(typeof(RT2_5.Models.viewProductCatalog));

                    // GE includes the boundary, so rows stamped exactly with the newest cached
                    // date are fetched again.
                    if (dateTime.HasValue && dateTime > DateUtility.MinCompareDate)
                    {
                        queryP.AddClause(viewProductCatalogDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, dateTime);
                    }

                    PagedRdbQuery pagedQuery = new PagedRdbQuery(queryP)
                    {
                        PageSize = PagedQueries.Default.ProductSyncPageSize,
                        PagesShouldOverlap = false
                    };
                    EntityList<RT2_5.Models.viewProductCatalog> productSet = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // The list LoadProducts walks is taken from viewProductCatalogQueue's entities
                    // in the persistence manager, not from productSet.
                    _productViewEntityList = viewProductCatalogQueue.Instance.GetEntities(GlobalPM.Instance.PersistenceManager);
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Rebuilds NestedSize1Size2ColorCombinations as the cross product of Size1List, Size2List
        /// and SelectedColors, where an empty axis contributes one blank value instead of
        /// multiplying. For example, 2 first sizes, 3 second sizes and 2 colors give 2 × 3 × 2 = 12
        /// rows, while 2 first sizes with no second sizes and no colors give 2 rows. Every row
        /// carries the current Price, BaseCost, SelectedProductStatus and VendorItemNum.
        /// </summary>
        public void CompileCombinations()
        {
            // Cleared first so that recompiling after a change replaces rows instead of appending
            // them; because new row objects are created, Selected flags set on the old rows are
            // lost.
            NestedSize1Size2ColorCombinations.Clear();

            if (Size1List?.Any() == true)
            {
                foreach (SizeTemplateItemViewModel size1 in Size1List?.ToList())
                {
                    // Size2List is tested inside the loop, but it is the same list for each first
                    // size, so every first size takes the same branch.
                    if (Size2List?.Any() == true)
                    {
                        foreach (SizeTemplateItemViewModel size2 in Size2List?.ToList())
                        {
                            if (SelectedColors?.Any() == true)
                            {
                                foreach (ColorViewModel color in SelectedColors?.ToList())
                                {
                                    NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, size2.Description, color.Name, color.ShortName, Price, BaseCost, SelectedProductStatus, VendorItemNum));
                                }
                            }
                            else
                            {
                                // No colors: one row per size pair, with empty color name and
                                // short name.
                                NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, size2.Description, string.Empty, string.Empty, Price, BaseCost, SelectedProductStatus, VendorItemNum));
                            }
                        }
                    }
                    else
                    {
                        // No second sizes: size 2 is left empty in each row, with one row per
                        // color or a single colorless row.
                        if (SelectedColors?.Any() == true)
                        {
                            foreach (ColorViewModel color in SelectedColors?.ToList())
                            {
                                NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, string.Empty, color.Name, color.ShortName, Price, BaseCost, SelectedProductStatus, VendorItemNum));
                            }
                        }
                        else
                        {
                            NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(size1.Description, string.Empty, string.Empty, string.Empty, Price, BaseCost, SelectedProductStatus, VendorItemNum));
                        }
                    }
                }
            }
            else if (SelectedColors.Any())
            {
                foreach (ColorViewModel color in SelectedColors?.ToList())
                {
                    NestedSize1Size2ColorCombinations.Add(new Size1Size2ColorViewModel(string.Empty, string.Empty, color.Name, color.ShortName, Price, BaseCost, SelectedProductStatus, VendorItemNum));
                }
            }
        }

        /// <summary>
        /// Builds one NewProductToCreateViewModel per selected combination into ProductsToCreate.
        /// The list is cleared first, so Back and Next again rebuild it rather than add every
        /// variant twice.
        /// </summary>
        public void CreateProductsPreview()
        {
            ProductsToCreate.Clear();
            // Counter for the numbered fallback SKU; it restarts at 1 on each call and advances
            // only in that branch.
            int suffixNumber = 1;
            // Only selected combination rows become preview rows, in the combinations' order, and
            // that order also decides which of two colliding SKUs counts as the first.
            foreach (var variant in NestedSize1Size2ColorCombinations?.Where(i => i.Selected)?.ToList())
            {
                NewProductToCreateViewModel npcvm = new NewProductToCreateViewModel();
                npcvm.Sku = Sku;

                string skuExtended = string.Empty;
                if (SkuExtendedMethodology == "Size1Size2Color")
                {
                    // Extended SKU is the style SKU, a hyphen, then size 1, size 2 and the color
                    // short name run together, with spaces, ampersands, slashes, backslashes,
                    // double quotes and single quotes removed. For example, Sku "ABC", size 1 "10
                    // 1/2", size 2 "W" and short name "BLK" give "ABC-101 2WBLK" without its
                    // space, that is "ABC-1012WBLK". Because the parts are joined with no
                    // separator, different variants can collapse to the same string; the check
                    // below marks every one after the first as a duplicate.
                    skuExtended = (Sku + "-" + variant.Size1 + variant.Size2 + variant.ColorShortName).Replace(" ", String.Empty).Replace("&", String.Empty).Replace("/", String.Empty).Replace("\\", String.Empty).Replace("\"", String.Empty).Replace("'", String.Empty);
                }
                else if (SkuExtendedMethodology == "Size1Size2")
                {
                    // Same as above without the color, so variants that differ only by color get
                    // the same extended SKU here; with more than one selected color, the check
                    // below keeps only the first of them.
                    skuExtended = (Sku + "-" + variant.Size1 + variant.Size2).Replace(" ", String.Empty).Replace("&", String.Empty).Replace("/", String.Empty).Replace("\\", String.Empty).Replace("\"", String.Empty).Replace("'", String.Empty);
                }
                else
                {
                    // Any other methodology uses the style SKU, a hyphen and a counter padded to
                    // at least three digits, for example "ABC-001" and "ABC-002". The counter
                    // advances even for a row later marked duplicate, so if the group already
                    // holds "ABC-001", the first new row is a duplicate. The thousandth row gives
                    // "ABC-1000".
                    skuExtended = Sku + "-" + suffixNumber.ToString("D3");
                    suffixNumber++;
                }

                // A variant whose extended SKU already exists in ProductSkuGroup or earlier in this
                // batch is marked as a duplicate and left unselected; CreateRealProducts skips
                // duplicates whatever their selection. The match is an exact, case-sensitive string
                // comparison, and a group entry with a null SkuExtended would throw here.
                if (ProductSkuGroup?.FirstOrDefault(i => i.SkuExtended.Equals(skuExtended)) != null || ProductsToCreate.Any(i => i.SkuExtended == skuExtended))
                {
                    npcvm.IsDuplicate = true;
                }
                else
                {
                    // Non-duplicates start selected, so by default every new extended SKU is
                    // created.
                    npcvm.Selected = true;
                }

                npcvm.SkuExtended = skuExtended;
                // Status falls back in order: the selected status, then the loaded status whose
                // display name is CORE in any letter case, then the literal id 1.
                npcvm.ProductStatusId = SelectedProductStatus?.Id ?? ProductStatuses?.FirstOrDefault(i => i.DisplayName.ToUpper().Equals("CORE"))?.Id ?? 1;
                // Descriptive and hierarchy values come from FirstProductInGroup, so every variant
                // shares them; a null FirstProductInGroup throws here, leaving only the rows added
                // before this one.
                npcvm.SoldAs = FirstProductInGroup.SoldAs;
                npcvm.SubCategoryId = FirstProductInGroup.SubCategoryCode;
                npcvm.CategoryId = FirstProductInGroup.CategoryCode;
                npcvm.DepartmentId = FirstProductInGroup.DepartmentCode;
                npcvm.Description = FirstProductInGroup.Description;
                npcvm.Description2 = FirstProductInGroup.Description2;
                npcvm.Description3 = FirstProductInGroup.Description3;
                npcvm.Description4 = FirstProductInGroup.Description4;
                npcvm.UDF1 = FirstProductInGroup.UDF1;
                npcvm.UDF2 = FirstProductInGroup.UDF2;
                npcvm.UDF3 = FirstProductInGroup.UDF3;
                npcvm.UDF4 = FirstProductInGroup.UDF4;
                npcvm.UDF5 = FirstProductInGroup.UDF5;
                npcvm.UDF6 = FirstProductInGroup.UDF6;
                // These flags and the prices below come from the wizard's own properties and are
                // the same for every variant.
                npcvm.NonReturnable = IsNonReturnable;
                npcvm.NonDiscount = IsNonDiscount;
                npcvm.NonCommission = IsNonCommission;
                // Cost is the one money value taken from the combination row itself.
                npcvm.LastCost = variant.Cost;
                npcvm.VendorStyleGroup = variant.VendorStyleGroup;

                npcvm.InitialPrice = Price;
                npcvm.Price = Price;
                npcvm.MSRP = MSRP;
                npcvm.WholesalePrice = WholeSalePrice;
                npcvm.SupplementalTaxRequired = IsSupplemental;
                npcvm.MinAdvertisedPrice = MinAdvertisedPrice;
                npcvm.MSRP = MSRP;
                npcvm.IsTaxable = IsTaxable;
                // Dimensions and WeightUnit come from the first product, while Weight at the end
                // comes from the wizard.
                npcvm.Dimensions = FirstProductInGroup.Dimensions;
                npcvm.WeightUnit = FirstProductInGroup.WeightUnit;
                npcvm.BrandId = FirstProductInGroup.BrandId;
                
            
                // Size and color values are the variant's own; the size descriptions are the first
                // product's.
                npcvm.Size1 = variant.Size1;
                npcvm.Size2 = variant.Size2;
                npcvm.Size1Description = FirstProductInGroup.Size1Description;
                npcvm.Size2Description = FirstProductInGroup.Size2Description;
                npcvm.Color = variant.Color;
                npcvm.ColorShortName = variant.ColorShortName;
                npcvm.EnforceSn = EnforceSN;
                npcvm.EnableSn = EnableSN;

                // Min and Max stay zero here if unset; CreateRealProducts turns zero into the
                // company defaults.
                npcvm.Min = Min;
                npcvm.Max = Max;

                npcvm.NonInventoryItem = IsNonInventory;

                npcvm.IsVariablePrice = IsVariablePrice;
                npcvm.VariableMinPrice = VariableMinPrice;
                npcvm.VariableMaxPrice = VariableMaxPrice;
                npcvm.AllowPriceChange = AllowPriceChange;
                npcvm.ApplyRestockingFee = ApplyRestockingFee;
                npcvm.IsUOM = IsUOM;
                npcvm.Weight = Weight;

                ProductsToCreate.Add(npcvm);
            }
        }

        /// <summary>
        /// Builds a Product plus optional attribute combination, vendor link and barcode entities
        /// for each preview row that is selected and not a duplicate, then saves all of them in one
        /// SaveEntitesSafely call. Returns true only when a save result exists and its operation is
        /// Save. A missing result, any other operation, or an exception, which is logged, gives
        /// false.
        /// </summary>
        public bool CreateRealProducts()
        {
            try
            {
                // Collects every new entity so they are saved together rather than one by one.
                EntityList<Entity> entities = new EntityList<Entity>();
                foreach (var item in ProductsToCreate.Where(i => i.Selected && !i.IsDuplicate)?.ToList())
                {
                    // Product.Create receives both the style SKU and the extended SKU, plus the
                    // company code and the current employee id from GlobalPM.
                    Product prod = Product.Create(GlobalPM.Instance.PersistenceManager, item.Description, item.Sku, item.SkuExtended, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, item.IsAgeRestricted, item.MinAgeRequirement, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    prod.UserVisible = true;
                    prod.Description2 = item.Description2;
                    prod.Description3 = item.Description3;
                    prod.Description4 = item.Description4;
                    prod.ProductStatusId = item.ProductStatusId;
                    // The status name is that of the row's status id, which may be the preview's
                    // fallback when no status is selected.
                    prod.ProductStatusName = ProductStatuses?.FirstOrDefault(i => i.Id == item.ProductStatusId)?.DisplayName;
                    prod.UDF1 = item.UDF1;
                    prod.UDF2 = item.UDF2;
                    prod.UDF3 = item.UDF3;
                    prod.UDF4 = item.UDF4;
                    prod.UDF5 = item.UDF5;
                    prod.UDF6 = item.UDF6;
                    // Hierarchy codes are set top-down and only while each level is non-zero, with
                    // null counting as zero. For example, department 5, category 0 and subcategory
                    // 7 set only the department.
                    if ((item.DepartmentId ?? 0) != 0)
                    {
                        prod.DepartmentCode = item.DepartmentId;
                        if ((item.CategoryId ?? 0) != 0)
                        {
                            prod.CategoryCode = item.CategoryId;
                            if ((item.SubCategoryId ?? 0) != 0)
                            {
                                prod.SubCategoryCode = item.SubCategoryId;
                            }
                        }
                    }
                    // InitialPrice, Price and LastPrice all start at the preview row's Price.
                    prod.InitialPrice = item.Price;
                    prod.Price = item.Price;
                    prod.Msrp = item.MSRP;
                    prod.MinAdvertisedPrice = item.MinAdvertisedPrice;
                    prod.LastCost = item.LastCost;
                    prod.NonCommission = item.NonCommission;
                    prod.Nondiscount = item.NonDiscount;
                    prod.NonReturnable = item.NonReturnable;
                    prod.AllowPriceChange = item.AllowPriceChange;
                    prod.ApplyRestockingFee = item.ApplyRestockingFee;
                    prod.EnforceSN = item.EnforceSn;
                    prod.Inactive = false;
                    prod.IsFlashItem = false;
                    prod.IsNonInventory = item.NonInventoryItem;
                    prod.IsTaxable = item.IsTaxable;
                    prod.SupplementalTaxRequired = item.SupplementalTaxRequired;
                    prod.ItemDimensions = item.Dimensions;
                    prod.ItemWeight = item.Weight;
                    prod.WeightUnit = item.WeightUnit;
                    prod.IsUOM = item.IsUOM;
                    prod.IsVariablePrice = item.IsVariablePrice;
                    prod.VariableMinPrice = item.VariableMinPrice;
                    prod.VariableMaxPrice = item.VariableMaxPrice;
                    prod.LastPrice = item.Price;
                    prod.Size1 = item.Size1;
                    prod.Size1Description = item.Size1Description;
                    prod.Size2 = item.Size2;
                    prod.Size2Description = item.Size2Description;
                    prod.Color = item.Color;

                    // A zero Min or Max on the row means the company default from GlobalPM's
                    // CompanyInfo.
                    if (item.Min != 0)
                    {
                        prod.DefaultMin = item.Min;
                    }
                    else
                    {
                        prod.DefaultMin = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
                    }

                    if (item.Max != 0)
                    {
                        prod.DefaultMax = item.Max;
                    }
                    else
                    {
                        prod.DefaultMax = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;
                    }

                    // Added to CreatedProducts before the save, so it stays there even when the
                    // save below fails.
                    entities.Add(prod);
                    CreatedProducts.Add(prod);

                    // Attribute combinations are created against the style SKU, not the extended
                    // SKU, and a null result from Create is skipped.
                    if(item.SkuProductAttributeCombinations?.Any() == true)
                    {
                        foreach(var pac in item.SkuProductAttributeCombinations?.ToList())
                        {
                            var comb = ProductAttributeCombination.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, item.Sku, pac.AttributeId, GlobalPM.Instance.Employee.EmployeeId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (comb != null) entities.Add(comb);
                        }
                    }

                    if(SelectedVendor != null)
                    {
                        prod.PrimaryVendor = SelectedVendor.Name;
                        prod.PrimaryVendorId = SelectedVendor.Id;
                        // The vendor item number is the row's VendorStyleGroup, or the product's
                        // Sku when that is blank; the same value goes to the ProductVendor below.
                        prod.PrimaryVendorItemNum = string.IsNullOrWhiteSpace(item.VendorStyleGroup) ? prod.Sku : item.VendorStyleGroup;

                        var prodVend = ProductVendor.Create(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode,
                            prod.Id,
                            SelectedVendor.Id,
                            string.IsNullOrWhiteSpace(item.VendorStyleGroup) ? prod.Sku : item.VendorStyleGroup,
                            prod.LastCost,
                            true,
                            false,
                            0,
                            Decimal.Zero,
                            LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);

                        if(prodVend != null)
                        {
                            entities.Add(prodVend);
                        }
                    }

                    // Every product gets a barcode equal to its extended SKU.
                    ProductBarcode skuBarcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, prod.Id, prod.SkuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (skuBarcode != null) entities.Add(skuBarcode);
                }

                // One save for all collected entities; with no eligible rows the list is empty,
                // and the outcome then depends on SaveEntitesSafely.
                SaveResultWrapper res = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (res.SaveResult == null)
                {
                    return false;
                }
                else if(res.SaveResult.SaveOperation == SaveOperation.Save)
                {
                    return true;
                }
                
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return false;
            }
            // Reached when the save returned a result whose operation is not Save.
            return false;
        }

        /// <summary>
        /// Creates one InvStoreQty per row of InvStoreQuantitiesToCreate and saves them in one
        /// call. It returns true only when the save result exists and its operation is Save, and
        /// false after any logged exception.
        /// </summary>
        public bool CreateInvStoreQuantities()
        {
            try
            {
                EntityList<Entity> entities = new EntityList<Entity>();

                foreach (var item in InvStoreQuantitiesToCreate?.ToList())
                {

                    // Limits start at the company defaults and are replaced only by non-zero row
                    // values. For example, Min 0 and Max 12 keep the default minimum and use 12 as
                    // the maximum.
                    var iCompMinimum = (GlobalPM.Instance.CompanyInfo.DefaultCompanyMin);
                    var iCompMaximum = (GlobalPM.Instance.CompanyInfo.DefaultCompanyMax);

                    if (item.Min != 0)
                    {
                        iCompMinimum = item.Min;
                    }

                    if (item.Max != 0)
                    {
                        iCompMaximum = item.Max;
                    }

                    InvStoreQty isq = InvStoreQtyUtil.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, item.InvGroupId, item.ProductId, item.SkuExtended, iCompMinimum, iCompMaximum,
                                                                            LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    // Orderability and store price settings come straight from the row.
                    isq.IsOrderable = item.IsOrderable;
                    isq.UseStorePrice = item.UseStorePrice;
                    isq.StorePrice = item.StorePrice;
                    if (isq != null)
                    {
                        entities.Add(isq);
                    }
                }

               var res =  GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (res.SaveResult != null && res.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                {
                    return true;
                }
                
                return false;
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return false;
            }
        }
    }
}
