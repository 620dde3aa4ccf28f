/*
 * Loads one company's products and look-up lists, then applies the edits ticked on
 * ProductGroupEdit to the selected products in two passes. The first pass writes onto new
 * ProductViewModel objects for the review list, and the second writes onto Product entities
 * re-read from the database, which are then saved in one batch. The static Edits table drives both
 * passes through Apply, which reads each flag and value from ProductGroupEdit by reflection. Apply
 * writes view-model field names for the review and product column names for the save. Every query
 * except the product types is limited to GlobalPM's current company code.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// The product detail change wizard: the company's catalogue to pick from, the look-up lists
    /// for the edit page, and the fields ticked on ProductGroupEdit applied to every selected
    /// product, first as a review and then to the catalogue.
    /// </summary>
    public class ProductDetailChangeWizardViewModel : BaseViewModel
    {
        // Each "Use" flag of the edit page, the view-model fields it carries and the product columns they go to.
        private static readonly (string Flag, string[] Fields, string[] Columns)[] Edits =
        {
            ("UseDescription", new[] { "Description" }, new[] { "Description" }),
            ("UseDescription2", new[] { "Description2" }, new[] { "Description2" }),
            ("UseDescription3", new[] { "Description3" }, new[] { "Description3" }),
            ("UseDescription4", new[] { "Description4" }, new[] { "Description4" }),
            ("UseUDF1", new[] { "UDF1" }, new[] { "UDF1" }),
            ("UseUDF2", new[] { "UDF2" }, new[] { "UDF2" }),
            ("UseUDF3", new[] { "UDF3" }, new[] { "UDF3" }),
            ("UseUDF4", new[] { "UDF4" }, new[] { "UDF4" }),
            ("UseUDF5", new[] { "UDF5" }, new[] { "UDF5" }),
            ("UseUDF6", new[] { "UDF6" }, new[] { "UDF6" }),
            ("UseNotes", new[] { "Notes" }, new[] { "Notes" }),
            ("UseInternalNotes", new[] { "InternalNotes" }, new[] { "NotesInternal" }),
            ("UseDepartment", new[] { "DepartmentCode", "Department" }, new[] { "DepartmentCode" }),
            ("UseCategory", new[] { "CategoryCode", "Category" }, new[] { "CategoryCode" }),
            ("UseSubCategory", new[] { "SubCategoryCode", "SubCategory" }, new[] { "SubCategoryCode" }),
            ("UseProductStatus", new[] { "ProductStatusId", "ProductStatusName" }, new[] { "ProductStatusId", "ProductStatusName" }),
            ("UseProductType", new[] { "ProductTypeId" }, new[] { "ProductTypeId" }),
            ("UseSize1Description", new[] { "Size1Description" }, new[] { "Size1Description" }),
            ("UseSize1", new[] { "Size1" }, new[] { "Size1" }),
            ("UseSize2Description", new[] { "Size2Description" }, new[] { "Size2Description" }),
            ("UseSize2", new[] { "Size2" }, new[] { "Size2" }),
            ("UseBrand", new[] { "BrandId", "Brand" }, new[] { "BrandId" }),
            ("UseColor", new[] { "Color" }, new[] { "Color" }),
            ("UseIsNonCommission", new[] { "NonCommission" }, new[] { "NonCommission" }),
            ("UseIsNonInventory", new[] { "IsNonInventory" }, new[] { "IsNonInventory" }),
            ("UseNonInventory", new[] { "IsNonInventory" }, new[] { "IsNonInventory" }),
            ("UseIsTaxable", new[] { "IsTaxable" }, new[] { "IsTaxable" }),
            ("UseIsFood", new[] { "IsFood" }, new[] { "IsFood" }),
            ("UseIsNonDiscount", new[] { "IsNonDiscount" }, new[] { "Nondiscount" }),
            ("UseIsTobacco", new[] { "IsTobacco" }, new[] { "IsTobacco" }),
            ("UseIsNonReturnable", new[] { "IsNonReturnable" }, new[] { "NonReturnable" }),
            ("UseAllowPriceChange", new[] { "AllowPriceChange" }, new[] { "AllowPriceChange" }),
            ("UseApplyRestockingFee", new[] { "ApplyRestockingFee" }, new[] { "ApplyRestockingFee" }),
            ("UseAllowPriceLevels", new[] { "AllowPriceLevels" }, new[] { "AllowPriceLevels" }),
            ("UseDimension", new[] { "ItemDimensions" }, new[] { "ItemDimensions" }),
            ("UseEnforceSN", new[] { "EnforceSN" }, new[] { "EnforceSN" }),
            ("UseWeight", new[] { "ItemWeight" }, new[] { "ItemWeight" }),
            ("UseWeightUnit", new[] { "WeightUnit" }, new[] { "WeightUnit" }),
            ("UseIsWebItem", new[] { "IsWebItem" }, new[] { "IsWebItem" }),
            ("UsePromoTag", new[] { "PromoTag" }, new[] { "PromoTag" }),
            ("UseIsAgeRestricted", new[] { "IsAgeRestricted" }, new[] { "IsAgeRestricted" }),
            ("UseMinAgeRestriction", new[] { "MinAgeRestriction" }, new[] { "MinAgeRestriction" }),
        };

        /// <summary>
        /// Used only by UpdateProducts, which passes the logger and level on to SaveEntitesSafely.
        /// </summary>
        private readonly ILoggingService _logger;
        private readonly string _loggingLevel;

        public ProductDetailChangeWizardViewModel(ILoggingService logger, string loggingLevel)
        {
            _logger = logger;
            _loggingLevel = loggingLevel;
        }

        /// <summary>
        /// Apply reads this object's Use flags and value properties by name, so every Flag and
        /// Fields entry in Edits must match a property here. A flag must be a bool, or the cast in
        /// Apply throws.
        /// </summary>
        public ProductGroupEditViewModel ProductGroupEdit { get; } = new ProductGroupEditViewModel();
        public List<ProductViewModel> Products { get; } = new List<ProductViewModel>();
        /// <summary>
        /// The input to both CreateReview and UpdateProducts. Nothing in this class fills it.
        /// </summary>
        public List<ProductViewModel> SelectedProducts { get; } = new List<ProductViewModel>();
        public List<ProductViewModel> ReviewProducts { get; } = new List<ProductViewModel>();
        public List<BrandViewModel> Brands { get; } = new List<BrandViewModel>();
        public List<DepartmentViewModel> Departments { get; } = new List<DepartmentViewModel>();
        public List<CategoryViewModel> Categories { get; } = new List<CategoryViewModel>();
        public List<SubCategoryViewModel> SubCategories { get; } = new List<SubCategoryViewModel>();
        public List<ProductStatusViewModel> ProductStatuses { get; } = new List<ProductStatusViewModel>();
        public List<ProductTypeViewModel> ProductTypes { get; } = new List<ProductTypeViewModel>();
        /// <summary>
        /// Unlike the view-model lists, which are refilled in place, these three entity lists are
        /// replaced by their Get methods. A binding that holds the earlier instance will not see
        /// the new rows.
        /// </summary>
        public EntityList<Category> CategoryEntities { get; private set; } = new EntityList<Category>();
        public EntityList<SubCategory> SubCategoryEntities { get; private set; } = new EntityList<SubCategory>();
        public EntityList<ProductStatus> ProductStatusEntities { get; private set; } = new EntityList<ProductStatus>();
        public DepartmentViewModel SelectedDepartment { get => Get<DepartmentViewModel>(); set => Set(value); }
        public CategoryViewModel SelectedCategory { get => Get<CategoryViewModel>(); set => Set(value); }
        public SubCategoryViewModel SelectedSubCategory { get => Get<SubCategoryViewModel>(); set => Set(value); }
        public ProductStatusViewModel SelectedProductStatus { get => Get<ProductStatusViewModel>(); set => Set(value); }

        /// <summary>
        /// The caller must pass the company column of T itself, or the query filters on a column of
        /// another table.
        /// </summary>
        private static EntityList<T> ForCompany<T>(EntityColumn companyColumn) where T : Entity
        {
            RdbQuery q = new RdbQuery(typeof(T));
            q.AddClause(companyColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            return GlobalPM.Instance.PersistenceManager.GetEntities<T>(q, GlobalPM.Instance.GetQueryStrategy());
        }

        public void LoadProducts()
        {
            Products.Clear();
            // Keyed by Id, so ToDictionary throws if the catalogue view returns the same Id twice.
            var names = ForCompany<viewProductCatalog>(viewProductCatalogDataRow.CompanyCodeEntityColumn).ToDictionary(v => v.Id);
            // Sorted by SkuExtended. A product with no catalogue view row keeps whatever Brand and
            // department names its ProductViewModel constructor gave it.
            Products.AddRange(ForCompany<Product>(ProductDataRow.CompanyCodeEntityColumn).OrderBy(p => p.SkuExtended).Select(p =>
            {
                var product = new ProductViewModel(p);
                if (names.TryGetValue(p.Id, out viewProductCatalog v))
                {
                    product.Brand = v.Brand;
                    product.Department = v.DepartmentName;
                    product.Category = v.CategoryName;
                    product.SubCategory = v.SubCategoryName;
                }
                return product;
            }));
        }

        public void GetBrandViewModels()
        {
            Brands.Clear();
            // Brands are not filtered by Inactive, unlike the departments, categories and
            // subcategories.
            Brands.AddRange(ForCompany<Brand>(BrandDataRow.CompanyCodeEntityColumn).OrderBy(b => b.DisplayName).Select(b => new BrandViewModel(b)));
        }

        public void GetDepartmentViewModels()
        {
            Departments.Clear();
            Departments.AddRange(ForCompany<Department>(DepartmentDataRow.CompanyCodeEntityColumn).Where(d => !d.Inactive).OrderBy(d => d.Description).Select(d => new DepartmentViewModel(d)));
        }

        public void GetCategoryViewModels()
        {
            // CategoryEntities keeps only active categories in Description order, and Categories
            // is built from it, so both lists share the same order.
            CategoryEntities = new EntityList<Category>(ForCompany<Category>(CategoryDataRow.CompanyCodeEntityColumn).Where(c => !c.Inactive).OrderBy(c => c.Description));
            Categories.Clear();
            Categories.AddRange(CategoryEntities.Select(c => new CategoryViewModel(c)));
        }

        public void GetSubCategoryViewModels()
        {
            SubCategoryEntities = new EntityList<SubCategory>(ForCompany<SubCategory>(SubCategoryDataRow.CompanyCodeEntityColumn).Where(s => !s.Inactive).OrderBy(s => s.Description));
            SubCategories.Clear();
            SubCategories.AddRange(SubCategoryEntities.Select(s => new SubCategoryViewModel(s)));
        }

        public void GetProductStatusViewModels()
        {
            // Statuses are neither filtered nor sorted, so they keep the order the query returns.
            ProductStatusEntities = ForCompany<ProductStatus>(ProductStatusDataRow.CompanyCodeEntityColumn);
            ProductStatuses.Clear();
            ProductStatuses.AddRange(ProductStatusEntities.Select(s => new ProductStatusViewModel(s)));
        }

        public void GetProductTypeViewModels()
        {
            ProductTypes.Clear();
            // This query has no company clause, so every product type is listed.
            ProductTypes.AddRange(GlobalPM.Instance.PersistenceManager.GetEntities<ProductType>(new RdbQuery(typeof(ProductType)), GlobalPM.Instance.GetQueryStrategy())
                .Select(t => new ProductTypeViewModel(t)));
        }

        /// <summary>
        /// Each selected product as it will be once the ticked fields are applied.
        /// </summary>
        public void CreateReview()
        {
            // Rebuilt on every call, so the review always reflects the current ticks and values.
            ReviewProducts.Clear();
            foreach (var product in SelectedProducts)
            {
                // Apply writes to this new object, so the entries in SelectedProducts are left as
                // they were.
                var review = new ProductViewModel(product);
                // Fields are view-model property names. With UseDepartment ticked, for example,
                // both DepartmentCode and the display name Department are set on the review row.
                Apply(review, e => e.Fields);
                ReviewProducts.Add(review);
            }
        }

        /// <summary>
        /// Writes the ticked fields onto every selected product and saves them together.
        /// </summary>
        public bool UpdateProducts()
        {
            var pm = GlobalPM.Instance.PersistenceManager;
            // Distinct collapses a product that was selected twice. An empty selection returns
            // false before any query or save runs.
            var ids = SelectedProducts.Select(p => p.ProductId).Distinct().ToList();
            if (ids.Count == 0) return false;
            RdbQuery q = new RdbQuery(typeof(Product));
            q.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, ids);
            // DataSourceOnly fetches the rows from the database rather than the cache, so the
            // edits land on the stored values.
            var products = pm.GetEntities<Product>(q, QueryStrategy.DataSourceOnly);
            long employeeId = GlobalPM.Instance.Employee.EmployeeId;
            foreach (var product in products)
            {
                // Columns can be shorter than Fields. UseDepartment writes only DepartmentCode
                // here, because Department is just the display text.
                Apply(product, e => e.Columns);
                // Every changed product is stamped with the current employee and local time,
                // including products whose values end up unchanged.
                product.ModifiedBy = employeeId;
                product.ModifyDate = DateTime.Now;
            }
            // All products go in one save call. A null result or a missing SaveResult counts as
            // failure.
            var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(products), _logger, _loggingLevel);
            return result?.SaveResult != null && result.SaveResult.Ok;
        }

        /// <summary>
        /// For every edit whose flag is true, Apply copies values onto target by property name,
        /// pairing each target name with the Fields entry at the same index. If there are more
        /// target names than fields, the last field is reused. With UseProductStatus on a Product,
        /// for example, ProductStatusId takes ProductGroupEdit.ProductStatusId and
        /// ProductStatusName takes ProductStatusName. UseIsNonInventory and UseNonInventory both
        /// set IsNonInventory, so if both are ticked it is written twice.
        /// </summary>
        private void Apply(object target, Func<(string Flag, string[] Fields, string[] Columns), string[]> names)
        {
            var type = target.GetType();
            // GetProperty returns null for a flag name ProductGroupEditViewModel lacks, which
            // makes this line throw.
            foreach (var edit in Edits.Where(e => (bool)typeof(ProductGroupEditViewModel).GetProperty(e.Flag).GetValue(ProductGroupEdit)))
            {
                var targetNames = names(edit);
                for (int i = 0; i < targetNames.Length; i++)
                {
                    // The target's runtime type must have a property with this name, or the
                    // SetValue below fails on null.
                    var to = type.GetProperty(targetNames[i]);
                    var value = typeof(ProductGroupEditViewModel).GetProperty(edit.Fields[Math.Min(i, edit.Fields.Length - 1)]).GetValue(ProductGroupEdit);
                    // Convert.ChangeType cannot convert to Nullable<T>, so nullable targets are
                    // unwrapped first. For example, an int value bound for a long? property is
                    // converted to long.
                    var toType = Nullable.GetUnderlyingType(to.PropertyType) ?? to.PropertyType;
                    to.SetValue(target, value == null ? null : Convert.ChangeType(value, toType));
                }
            }
        }
    }
}
