// Generated entity columns of SubCategory (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SubCategoryDataRow : Entity
    {
        protected SubCategoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(SubCategory), "SubCategoryId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CompanyCode", typeof(string));
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SubCategory), "Id", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SubCategory), "Inactive", typeof(bool));
        public virtual long SubCategoryId { get => GetColumnValue<long>(SubCategoryIdEntityColumn); set => SetColumnValue(SubCategoryIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class SubCategory : SubCategoryDataRow
    {
        public SubCategory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
