// Generated entity columns of SubCategory (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SubCategoryDataRow : Entity
    {
        protected SubCategoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SubCategory), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SubCategory), "Inactive", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SubCategory), "Description", typeof(string));
        public static readonly EntityColumn CategoryIdEntityColumn = new EntityColumn(typeof(SubCategory), "CategoryId", typeof(long?));
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CategoryCode", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual long? CategoryId { get => GetColumnValue<long?>(CategoryIdEntityColumn); set => SetColumnValue(CategoryIdEntityColumn, value); }
        public virtual long? CategoryCode { get => GetColumnValue<long?>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public Category Category { get => GetParent<Category>(EntityRelations.Category_SubCategory); set => SetColumnValue(CategoryIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class SubCategory : SubCategoryDataRow
    {
        public SubCategory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // A new sub-category takes the id of the category of that code.
        public static SubCategory Create(PersistenceManager manager, long companyCode, long? categoryCode, string description, ILoggingService logger = null, object logging = null)
        {
            var categories = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Category));
            categories.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            categories.AddClause(CategoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, categoryCode ?? 0);
            var category = manager.GetEntity<Category>(categories);
            return EntityFactory.Add<SubCategory>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.CategoryCode = categoryCode; e.Description = description; e.CategoryId = category.IsNullEntity ? (long?)null : category.Id; });
        }
    }
}
