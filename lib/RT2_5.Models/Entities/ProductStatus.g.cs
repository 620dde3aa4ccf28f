// Generated entity columns of ProductStatus (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductStatusDataRow : Entity
    {
        protected ProductStatusDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductStatus), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductStatus), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ProductStatus), "Name", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
    }

    public partial class ProductStatus : ProductStatusDataRow
    {
        public ProductStatus(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
