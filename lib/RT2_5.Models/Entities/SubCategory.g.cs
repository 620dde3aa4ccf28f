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
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CategoryCode", typeof(string));
        public static readonly EntityColumn SubCategoryCodeEntityColumn = new EntityColumn(typeof(SubCategory), "SubCategoryCode", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string CategoryCode { get => GetColumnValue<string>(CategoryCodeEntityColumn); set => SetColumnValue(CategoryCodeEntityColumn, value); }
        public virtual string SubCategoryCode { get => GetColumnValue<string>(SubCategoryCodeEntityColumn); set => SetColumnValue(SubCategoryCodeEntityColumn, value); }
    }

    public partial class SubCategory : SubCategoryDataRow
    {
        public SubCategory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SubCategory Create(PersistenceManager manager, long companyCode, string categoryCode, string subCategoryCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SubCategory>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.CategoryCode = categoryCode; e.SubCategoryCode = subCategoryCode; });
        }
    }
}
