/*
 * Fills the grid product editor's look-up lists from the current company's data. Each Load method
 * queries one table through ForCompany, filters out inactive rows where the table has that flag,
 * sorts, and wraps each row in a view model. Refill then swaps the contents of the existing list,
 * so the list instances bound by the screen never change. Products and Logs are not filled by any
 * method here.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// The grid product editor's rows, its look-up lists for the company, and the progress log of
    /// a save. The lists are filled in place, as the screen binds them before they load.
    /// </summary>
    public class UpdateProductsInGridViewModel : BaseViewModel
    {
        public List<DeltaProductViewModel> Products { get; } = new List<DeltaProductViewModel>();
        public List<DepartmentViewModel> Departments { get; } = new List<DepartmentViewModel>();
        public List<CategoryViewModel> Categories { get; } = new List<CategoryViewModel>();
        public List<SubCategoryViewModel> SubCategories { get; } = new List<SubCategoryViewModel>();
        public List<BrandViewModel> Brands { get; } = new List<BrandViewModel>();
        public List<ProductStatusViewModel> ProductStatuses { get; } = new List<ProductStatusViewModel>();
        public List<GeneralLookupViewModel> Logs { get; } = new List<GeneralLookupViewModel>();

        /// <summary>
        /// The caller must pass the company column of T's own table.
        /// </summary>
        private static EntityList<T> ForCompany<T>(EntityColumn companyColumn) where T : Entity
        {
            RdbQuery q = new RdbQuery(typeof(T));
            q.AddClause(companyColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            return GlobalPM.Instance.PersistenceManager.GetEntities<T>(q, GlobalPM.Instance.GetQueryStrategy());
        }

        /// <summary>
        /// Because Refill clears and adds to the same instance, a binding made earlier stays
        /// attached to it. The Where, OrderBy and Select passed in run only during AddRange, after
        /// Clear, so a failure there leaves the list empty or partly filled.
        /// </summary>
        private static void Refill<T>(List<T> list, IEnumerable<T> items)
        {
            list.Clear();
            list.AddRange(items);
        }

        /// <summary>
        /// Brands keep inactive entries, unlike the departments, categories and subcategories
        /// below.
        /// </summary>
        public void LoadBrands() => Refill(Brands, ForCompany<Brand>(BrandDataRow.CompanyCodeEntityColumn).OrderBy(b => b.DisplayName).Select(b => new BrandViewModel(b)));
        public void LoadDepartments() => Refill(Departments, ForCompany<Department>(DepartmentDataRow.CompanyCodeEntityColumn).Where(d => !d.Inactive).OrderBy(d => d.Description).Select(d => new DepartmentViewModel(d)));
        public void LoadCategories() => Refill(Categories, ForCompany<Category>(CategoryDataRow.CompanyCodeEntityColumn).Where(c => !c.Inactive).OrderBy(c => c.Description).Select(c => new CategoryViewModel(c)));
        public void LoadSubCategories() => Refill(SubCategories, ForCompany<SubCategory>(SubCategoryDataRow.CompanyCodeEntityColumn).Where(s => !s.Inactive).OrderBy(s => s.Description).Select(s => new SubCategoryViewModel(s)));
        /// <summary>
        /// Product statuses are neither filtered nor sorted.
        /// </summary>
        public void LoadProductStatuses() => Refill(ProductStatuses, ForCompany<ProductStatus>(ProductStatusDataRow.CompanyCodeEntityColumn).Select(s => new ProductStatusViewModel(s)));
    }
}
