/*
 * Four concrete option lists built on LookupListForm, each supplying its own query, add form and
 * inactive flip. Departments and colours have no parent; categories are filtered by a department
 * and sub-categories by a category, both picked from the drop-down that the base form shows when a
 * parent list is passed. All queries run through the shared persistence manager with its query
 * strategy, and every list except colours is limited to the current company. The inactive flip
 * only changes the flag in memory; the base form does the saving.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// The company's departments; Add and Edit open the department forms.
    /// </summary>
    public class DepartmentList : LookupListForm
    {
        /// <summary>
        /// Null parents hide the drop-down, so LoadItems here never looks at SelectedParent.
        /// </summary>
        public DepartmentList() : base("Departments", nameof(Department.Description), null, null)
        {
        }

        /// <summary>
        /// Shared with CategoryList, which uses it as its parent list; rows are the current
        /// company's departments ordered by description.
        /// </summary>
        internal static EntityList<Department> Departments()
        {
            RdbQuery query = new RdbQuery(typeof(Department));
            query.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddOrderBy(DepartmentDataRow.DescriptionEntityColumn);
            return GlobalPM.Instance.PersistenceManager.GetEntities<Department>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        protected override IList LoadItems() => Departments();

        protected override bool AddItem()
        {
            using (var form = new CreateDepartment()) return form.ShowDialog(this) == DialogResult.OK;
        }

        protected override bool EditItem(object item)
        {
            // Editing wraps the department in a view model; only an OK result makes the base form
            // reload.
            using (var form = new DepartmentEditForm(new DepartmentViewModel((Department)item))) return form.ShowDialog(this) == DialogResult.OK;
        }

        protected override Entity ToggleInactive(object item)
        {
            var department = (Department)item;
            department.Inactive = !department.Inactive;
            return department;
        }
    }

    /// <summary>
    /// The categories of the department chosen at the top; Add opens the category form for it.
    /// </summary>
    public class CategoryList : LookupListForm
    {
        public CategoryList() : base("Categories", nameof(Category.Description), DepartmentList.Departments(), nameof(Department.Description))
        {
        }

        internal static EntityList<Category> Categories(Department department)
        {
            RdbQuery query = new RdbQuery(typeof(Category));
            query.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            // With no department selected the code falls back to 0, so the query asks for
            // department code 0 rather than dropping the filter.
            query.AddClause(CategoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, department?.DepartmentCode ?? 0);
            query.AddOrderBy(CategoryDataRow.DescriptionEntityColumn);
            return GlobalPM.Instance.PersistenceManager.GetEntities<Category>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        protected override IList LoadItems() => Categories(SelectedParent as Department);

        protected override bool AddItem()
        {
            // Without a selected department nothing opens and the list is not reloaded.
            if (!(SelectedParent is Department department)) return false;
            using (var form = new AddOrUpdateCategory(department)) return form.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// EditItem is not overridden, so Edit and double-click do nothing in this list.
        /// </summary>
        protected override Entity ToggleInactive(object item)
        {
            var category = (Category)item;
            category.Inactive = !category.Inactive;
            return category;
        }
    }

    /// <summary>
    /// The sub-categories of the category chosen at the top; Add opens the sub-category form for it.
    /// </summary>
    public class SubCategoryList : LookupListForm
    {
        /// <summary>
        /// The parent drop-down lists every category of the company, not only one department's,
        /// ordered by description.
        /// </summary>
        public SubCategoryList() : base("Sub-Categories", nameof(SubCategory.Description), AllCategories(), nameof(Category.Description))
        {
        }

        private static IList AllCategories()
        {
            RdbQuery query = new RdbQuery(typeof(Category));
            query.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddOrderBy(CategoryDataRow.DescriptionEntityColumn);
            return GlobalPM.Instance.PersistenceManager.GetEntities<Category>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        protected override IList LoadItems()
        {
            // No selected category yields null, which empties the list; the sub-category query
            // filters only by category code, not by company.
            if (!(SelectedParent is Category category)) return null;
            RdbQuery query = new RdbQuery(typeof(SubCategory));
            query.AddClause(SubCategoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, category.CategoryCode);
            query.AddOrderBy(SubCategoryDataRow.DescriptionEntityColumn);
            return GlobalPM.Instance.PersistenceManager.GetEntities<SubCategory>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        protected override bool AddItem()
        {
            if (!(SelectedParent is Category category)) return false;
            using (var form = new AddSubCategory(category)) return form.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// EditItem is not overridden here either, so Edit and double-click leave sub-categories
        /// unchanged.
        /// </summary>
        protected override Entity ToggleInactive(object item)
        {
            var subCategory = (SubCategory)item;
            subCategory.Inactive = !subCategory.Inactive;
            return subCategory;
        }
    }

    /// <summary>
    /// The catalogue's colours; Add opens the colour form.
    /// </summary>
    public class ColorList : LookupListForm
    {
        public ColorList() : base("Colors", nameof(RT2_5.Models.Color.Name), null, null)
        {
        }

        protected override IList LoadItems()
        {
            // Colours are not filtered by company; every colour is listed, ordered by name.
            RdbQuery query = new RdbQuery(typeof(RT2_5.Models.Color));
            query.AddOrderBy(RT2_5.Models.ColorDataRow.NameEntityColumn);
            return GlobalPM.Instance.PersistenceManager.GetEntities<RT2_5.Models.Color>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        protected override bool AddItem()
        {
            // Queries the colours again rather than reusing the bound list, and hands every one to
            // AddColor as a view model.
            var existing = LoadItems().Cast<RT2_5.Models.Color>().Select(c => new ColorViewModel(c)).ToList();
            using (var form = new AddColor(existing)) return form.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Edit is not overridden for colours, so only Add and the inactive switch change them.
        /// </summary>
        protected override Entity ToggleInactive(object item)
        {
            var color = (RT2_5.Models.Color)item;
            color.Inactive = !color.Inactive;
            return color;
        }
    }
}
