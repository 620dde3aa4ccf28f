/*
 * Holds the lookup lists and working collections that a bulk product creation view binds to, and
 * fills them from the persistence layer. Each list is a property whose setter raises a change
 * notification, and the constructor gives every one an empty collection so that callers can Add or
 * Clear at once. Lists are filled by two routes. The Load methods each query one entity type and
 * write into the existing collection. LoadCoreDataObjects makes a single general lookup call,
 * splits the rows by type and passes each group to a Get method that swaps in a fresh collection.
 * Failures are logged through LoggingService, and Cleanup empties the collections in place.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Data;
using HeadOffice2_5.ViewModels.Sandbox;
using EntityServices.Services;
using EntityServices.DTO;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Each property setter calls the base class's NotifyPropertyChanged with its own property
    /// name.
    /// </summary>
    public class BulkProductCreationViewModel : BaseViewModel
    {
        /// <summary>
        /// The backing fields hold the current collection instances. The Get methods replace them
        /// through the properties, so a reference taken before LoadCoreDataObjects runs may no
        /// longer be the one the property returns.
        /// </summary>
        private ObservableCollection<GeneralLookupViewModel> _logHistory;
        private ObservableCollection<GeneralLookupViewModel> _productStatuses;
        private ObservableCollection<GeneralLookupViewModel> _productTypes;
        private ObservableCollection<GeneralLookupViewModel> _returnTypes;
        private ObservableCollection<HeadOffice2_5.ViewModels.Sandbox.TenStoreWrapperViewModel> _bulkProducts;
        private ObservableCollection<InvGroupViewModel> _invGroups;
        private ObservableCollection<LiteProductViewModel> _existingSKUs;
        private ObservableCollection<GeneralLookupViewModel> _brands;
        /// <summary>
        /// Receiving is held as an EntityList of Receiving entities, not wrapped in view models
        /// like the other lists.
        /// </summary>
        private EntityList<Receiving> _receiving;
        private ObservableCollection<GeneralLookupViewModel> _vendors;
        private ObservableCollection<DepartmentViewModel> _departments;
        private ObservableCollection<CategoryViewModel> _categories;
        private ObservableCollection<SubCategoryViewModel> _subCategories;

        /// <summary>
        /// Every property gets an empty collection here, and the Load methods and Cleanup rely on
        /// that because they call Add or Clear with no null check. Assigning through the properties
        /// raises one notification per list.
        /// </summary>
        public BulkProductCreationViewModel()
        {
            LogHistory = new ObservableCollection<GeneralLookupViewModel>();
            BulkProducts = new ObservableCollection<TenStoreWrapperViewModel>();
            ExistingSKUs = new ObservableCollection<LiteProductViewModel>();
            InvGroups = new ObservableCollection<InvGroupViewModel>();
            Brands = new ObservableCollection<GeneralLookupViewModel>();
            Vendors = new ObservableCollection<GeneralLookupViewModel>();
            Departments = new ObservableCollection<DepartmentViewModel>();
            Categories = new ObservableCollection<CategoryViewModel>();
            SubCategories = new ObservableCollection<SubCategoryViewModel>();
            ProductStatuses = new ObservableCollection<GeneralLookupViewModel>();
            ProductTypes = new ObservableCollection<GeneralLookupViewModel>();
            ReturnTypes = new ObservableCollection<GeneralLookupViewModel>();
            Receiving = new EntityList<Receiving>();
        }

        /// <summary>
        /// The setter stores the collection and raises a notification with the literal name, which
        /// must match the property name for bindings to refresh. Adds and removes on the collection
        /// itself come only through the collection's own events.
        /// </summary>
        public ObservableCollection<GeneralLookupViewModel> LogHistory
        {
            get { return _logHistory; }
            set
            {
                _logHistory = value;
                NotifyPropertyChanged("LogHistory");
            }
        }
        public ObservableCollection<GeneralLookupViewModel> ProductStatuses
        {
            get { return _productStatuses; }
            set
            {
                _productStatuses = value;
                NotifyPropertyChanged("ProductStatuses");
            }
        }
        public ObservableCollection<GeneralLookupViewModel> ProductTypes
        {
            get { return _productTypes; }
            set
            {
                _productTypes = value;
                NotifyPropertyChanged("ProductTypes");
            }
        }
        public ObservableCollection<GeneralLookupViewModel> ReturnTypes
        {
            get { return _returnTypes; }
            set
            {
                _returnTypes = value;
                NotifyPropertyChanged("ReturnTypes");
            }
        }
        /// <summary>
        /// Rebuilds InvGroups in place. It clears the list, queries the inventory group detail view
        /// for the current company code, sorts by InvGroupName and wraps each row. Groups named B
        /// and A come out as A, then B. Any exception is logged, and InvGroups keeps the items
        /// added before the failure, or stays empty if the query itself fails, because the Clear
        /// has already run.
        /// </summary>
        internal void LoadStores()
        {
            try
            {
                InvGroups.Clear();
                // The using block disposes the service only after ToList has materialised the
                // rows, so the loop below reads an in-memory list.
                using (viewInvGroupDetailsService service = new viewInvGroupDetailsService())
                {
                    var queryStores = new RdbQuery(typeof(viewInvGroupDetails));
                    queryStores.AddClause(viewInvGroupDetails.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    var invgroups = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, queryStores, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel).OrderBy(i => i.InvGroupName).ToList();
                    for (int i = 0; i < invgroups.Count(); i++)
                    {
                        viewInvGroupDetails invGroup = invgroups[i];
                        InvGroups.Add(new InvGroupViewModel(invGroup, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        public ObservableCollection<TenStoreWrapperViewModel> BulkProducts
        {
            get { return _bulkProducts; }
            set
            {
                _bulkProducts = value;
                NotifyPropertyChanged("BulkProducts");
            }
        }

        public ObservableCollection<InvGroupViewModel> InvGroups
        {
            get { return _invGroups; }
            set
            {
                _invGroups = value;
                NotifyPropertyChanged("InvGroups");
            }
        }
        public ObservableCollection<LiteProductViewModel> ExistingSKUs
        {
            get { return _existingSKUs; }
            set
            {
                _existingSKUs = value;
                NotifyPropertyChanged("ExistingSKUs");
            }
        }
        public ObservableCollection<GeneralLookupViewModel> Brands
        {
            get { return _brands; }
            set
            {
                _brands = value;
                NotifyPropertyChanged("Brands");
            }
        }
        /// <summary>
        /// Unlike the other properties, this one exposes an IdeaBlade EntityList, but its setter
        /// raises the same name-based notification.
        /// </summary>
        public EntityList<Receiving> Receiving
        {
            get { return _receiving; }
            set
            {
                _receiving = value;
                NotifyPropertyChanged("Receiving");
            }
        }
        public ObservableCollection<GeneralLookupViewModel> Vendors
        {
            get { return _vendors; }
            set
            {
                _vendors = value;
                NotifyPropertyChanged("Vendors");
            }
        }
        public ObservableCollection<DepartmentViewModel> Departments
        {
            get { return _departments; }
            set
            {
                _departments = value;
                NotifyPropertyChanged("Departments");
            }
        }

        public ObservableCollection<CategoryViewModel> Categories
        {
            get { return _categories; }
            set
            {
                _categories = value;
                NotifyPropertyChanged("Categories");
            }
        }

        public ObservableCollection<SubCategoryViewModel> SubCategories
        {
            get { return _subCategories; }
            set
            {
                _subCategories = value;
                NotifyPropertyChanged("SubCategories");
            }
        }

        /// <summary>
        /// Queries every Brand with no company clause and appends one lookup entry per brand, made
        /// from its Id and DisplayName. Brands is not cleared first, so each call adds to what is
        /// already there. Only PersistenceServerException is caught and logged, and other exception
        /// types reach the caller.
        /// </summary>
        internal void LoadBrands()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(Brand));
                EntityList<Brand> brands = GlobalPM.Instance.GetEntities<Brand>(query);
                foreach (Brand brand in brands?.ToList())
                {
                    Brands.Add(new GeneralLookupViewModel(brand.Id, brand.DisplayName, false));
                }
            }
            catch (PersistenceServerException ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Appends only vendors whose Inactive column is false, using VendorId and Name. It appends
        /// without clearing and catches the same exception type as LoadBrands.
        /// </summary>
        internal void LoadVendors()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(viewVendorLookup));
                query.AddClause(viewVendorLookup.InactiveEntityColumn, EntityQueryOp.EQ, false);
                EntityList<viewVendorLookup> vendors = GlobalPM.Instance.GetEntities<viewVendorLookup>(query);
                foreach (viewVendorLookup vendor in vendors?.ToList())
                {
                    Vendors.Add(new GeneralLookupViewModel(vendor.VendorId, vendor.Name, false));
                }
            }
            catch (PersistenceServerException ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Appends the departments of the current company code, each wrapped in a
        /// DepartmentViewModel built from the entity. It follows the same append and catch rules as
        /// LoadBrands.
        /// </summary>
        internal void LoadDepartments()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(Department));
                query.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Department> deps = GlobalPM.Instance.GetEntities<Department>(query);
                foreach (Department dep in deps?.ToList())
                {
                    Departments.Add(new DepartmentViewModel(dep));
                }
            }
            catch (PersistenceServerException ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Appends the categories of the current company code, built from the Category entities. It
        /// follows the same append and catch rules as LoadBrands.
        /// </summary>
        internal void LoadCategories()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(RT2_5.Models.Category));
                query.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<Category> catgs = GlobalPM.Instance.GetEntities<Category>(query);
                foreach (Category catg in catgs?.ToList())
                {
                    Categories.Add(new CategoryViewModel(catg));
                }
            }
            catch (PersistenceServerException ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Appends the subcategories of the current company code, built from the SubCategory
        /// entities. It follows the same append and catch rules as LoadBrands.
        /// </summary>
        internal void LoadSubCategories()
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(SubCategory));
                query.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<SubCategory> subCatgs = GlobalPM.Instance.GetEntities<SubCategory>(query);
                foreach (SubCategory subCatg in subCatgs?.ToList())
                {
                    SubCategories.Add(new SubCategoryViewModel(subCatg));
                }
            }
            catch (PersistenceServerException ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Loads most lookup lists from one general lookup call instead of one query per entity
        /// type. Every exception, not only persistence ones, is caught here and logged.
        /// </summary>
        internal void LoadCoreDataObjects()
        {
            try
            {
                using (procGetGeneralLookupService service = new procGetGeneralLookupService())
                {
                    // The search asks for rows of the current company with inactive rows excluded.
                    // Inventory groups are left out of this call.
                    procGetGeneralLookupSearchDTO lookupSearch = new procGetGeneralLookupSearchDTO
                    {
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        ExcludeInactive = true,
                        IncludeBrand = true,
                        IncludeCatg = true,
                        IncludeColor = true,
                        IncludeDept = true,
                        IncludeInvGroup = false,
                        IncludeProductType = true,
                        IncludeReturnReason = true,
                        IncludeSubCatg = true,
                        IncludeVend = true
                    };
                    // Each returned row carries a TypeEnum that marks which list it belongs to.
                    // The steps below filter on it by comparing with the short value of a
                    // CoreLookupEnum member.
                    var lookup = service.SearchBy(GlobalPM.Instance.PersistenceManager, lookupSearch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                    // Worked case: if the lookup returns two Department rows and three Brand rows,
                    // Depts holds two rows and Brand holds three. Catg, SubCatg, Vend and
                    // ProductType are then empty lists, so their Get methods replace those
                    // collections with new empty ones. Each Get method catches its own exceptions,
                    // so a failure in one step does not stop the later steps.
                    List<procGetGeneralLookup> Depts = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.Department)).ToList();
                    GetDepartmentViewModels(Depts);

                    List<procGetGeneralLookup> Catg = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.Catg)).ToList();
                    GetCategoryViewModels(Catg);

                    List<procGetGeneralLookup> SubCatg = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.SubCatg)).ToList();
                    GetSubCategoryViewModels(SubCatg);

                    List<procGetGeneralLookup> Vend = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.Vendor)).ToList();
                    GetVendorViewModels(Vend);

                    List<procGetGeneralLookup> ProductStatus = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.ProductStatus)).ToList();
                    // Product statuses are read by a separate ProductStatusService query inside
                    // GetProductStatusViewModels, which takes no argument.
                    GetProductStatusViewModels();

                    List<procGetGeneralLookup> Brand = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.Brand)).ToList();
                    GetBrandViewModels(Brand);

                    List<procGetGeneralLookup> ProductType = lookup.Where(w => w.TypeEnum.Equals((short)CoreLookupEnum.ProductType)).ToList();
                    GetProductTypes(ProductType);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Assigns a new ProductTypes collection, which raises one property notification, then adds
        /// one entry per row from PkId and Display in the order given. If a row fails partway, the
        /// new collection keeps the rows added so far. A null list throws in the foreach, and that
        /// exception is logged with ProductTypes already empty.
        /// </summary>
        public void GetProductTypes(List<procGetGeneralLookup> productTypes)
        {
            try
            {
                ProductTypes = new ObservableCollection<GeneralLookupViewModel>();
                foreach (procGetGeneralLookup productType in productTypes)
                {
                    ProductTypes.Add(new GeneralLookupViewModel(productType.PkId, productType.Display, false));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Assigns a new ProductStatuses collection, then reads the current company's statuses into
        /// a local EntityList. The service is disposed at the end of the using block, before the
        /// view models are built from that list.
        /// </summary>
        public void GetProductStatusViewModels()
        {
            try
            {
                ProductStatuses = new ObservableCollection<GeneralLookupViewModel>();
                EntityList<ProductStatus> productStatuses = new EntityList<ProductStatus>();
                using (ProductStatusService service = new ProductStatusService())
                {
                    var query = new RdbQuery(typeof(ProductStatus));
                    query.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    productStatuses.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
                }
                foreach (ProductStatus productStatus in productStatuses)
                {
                    ProductStatuses.Add(new GeneralLookupViewModel(productStatus.Id, productStatus.Name, false));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Replaces InvGroups with view models built from general lookup rows, keeping the order of
        /// storeList. LoadStores instead clears the existing instance, reads the group detail view
        /// and sorts by name.
        /// </summary>
        public void GetInvGroups(List<procGetGeneralLookup> storeList)
        {
            try
            {
                InvGroups = new ObservableCollection<InvGroupViewModel>();
                foreach (var store in storeList)
                {
                    InvGroups.Add(new InvGroupViewModel(store, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Refills ProductStatuses in place. Clearing first means repeated calls do not duplicate
        /// entries, and bindings stay on the same instance, unlike GetProductStatusViewModels,
        /// which assigns a new collection. Only PersistenceServerException is caught.
        /// </summary>
        internal void LoadProductStatuses()
        {
            try
            {
                ProductStatuses.Clear();
                RdbQuery query = new RdbQuery(typeof(ProductStatus));
                query.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                EntityList<ProductStatus> statuses = GlobalPM.Instance.GetEntities<ProductStatus>(query);
                foreach (ProductStatus productStatus in statuses?.ToList())
                {
                    ProductStatuses.Add(new GeneralLookupViewModel(productStatus.Id, productStatus.Name, false));
                }
            }
            catch (PersistenceServerException ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Assigns a new Brands collection and fills it from PkId and Display. A failure partway
        /// leaves the rows added so far.
        /// </summary>
        public void GetBrandViewModels(List<procGetGeneralLookup> brands)
        {
            try
            {
                Brands = new ObservableCollection<GeneralLookupViewModel>();
                foreach (procGetGeneralLookup brand in brands)
                {
                    Brands.Add(new GeneralLookupViewModel(brand.PkId, brand.Display, false));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Assigns a new Vendors collection from the lookup rows. The activity filter comes from
        /// ExcludeInactive in the lookup search, not from a clause here.
        /// </summary>
        public void GetVendorViewModels(List<procGetGeneralLookup> vendor)
        {
            try
            {
                Vendors = new ObservableCollection<GeneralLookupViewModel>();
                foreach (procGetGeneralLookup vend in vendor)
                {
                    Vendors.Add(new GeneralLookupViewModel(vend.PkId, vend.Display, false));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Assigns a new SubCategories collection, with each SubCategoryViewModel built straight
        /// from a lookup row instead of an entity.
        /// </summary>
        public void GetSubCategoryViewModels(List<procGetGeneralLookup> subCatg)
        {
            try
            {
                SubCategories = new ObservableCollection<SubCategoryViewModel>();
                foreach (procGetGeneralLookup subCat in subCatg)
                {
                    SubCategories.Add(new SubCategoryViewModel(subCat));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Assigns a new Categories collection, with each CategoryViewModel built from a lookup
        /// row.
        /// </summary>
        public void GetCategoryViewModels(List<procGetGeneralLookup> catgs)
        {
            try
            {
                Categories = new ObservableCollection<CategoryViewModel>();
                foreach (procGetGeneralLookup catg in catgs)
                {
                    Categories.Add(new CategoryViewModel(catg));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Assigns a new Departments collection, with each DepartmentViewModel built from a lookup
        /// row.
        /// </summary>
        internal void GetDepartmentViewModels(List<procGetGeneralLookup> depts)
        {
            try
            {
                Departments = new ObservableCollection<DepartmentViewModel>();
                foreach (procGetGeneralLookup dept in depts)
                {
                    Departments.Add(new DepartmentViewModel(dept));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Empties the collections in place instead of assigning new ones, so no property
        /// notifications fire and bound views see the same instances reset. It clears whichever
        /// instances the Get methods last assigned. It has no try block, so exceptions reach the
        /// caller.
        /// </summary>
        internal void Cleanup()
        {
            Brands.Clear();
            BulkProducts.Clear();
            Categories.Clear();
            Departments.Clear();
            ExistingSKUs.Clear();
            InvGroups.Clear();
            ProductStatuses.Clear();
            ProductTypes.Clear();
            Receiving.Clear();
            ReturnTypes.Clear();
        }
    }
}
