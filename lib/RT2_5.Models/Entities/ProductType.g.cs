// Generated entity columns of ProductType (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductTypeDataRow : Entity
    {
        protected ProductTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ProductTypeIdEntityColumn = new EntityColumn(typeof(ProductType), "ProductTypeId", typeof(long), true, true);
        public virtual long ProductTypeId { get => GetColumnValue<long>(ProductTypeIdEntityColumn); set => SetColumnValue(ProductTypeIdEntityColumn, value); }
    }

    public partial class ProductType : ProductTypeDataRow
    {
        public ProductType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
