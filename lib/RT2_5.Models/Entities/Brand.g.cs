// Generated entity columns of Brand (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class BrandDataRow : Entity
    {
        protected BrandDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn BrandIdEntityColumn = new EntityColumn(typeof(Brand), "BrandId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Brand), "CompanyCode", typeof(string));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(Brand), "DisplayName", typeof(string));
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Brand), "Id", typeof(long?));
        public virtual long BrandId { get => GetColumnValue<long>(BrandIdEntityColumn); set => SetColumnValue(BrandIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual long? Id { get => GetColumnValue<long?>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class Brand : BrandDataRow
    {
        public Brand(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
