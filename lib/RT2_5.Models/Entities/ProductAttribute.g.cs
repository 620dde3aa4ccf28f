// Generated entity columns of ProductAttribute (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductAttributeDataRow : Entity
    {
        protected ProductAttributeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ProductAttributeIdEntityColumn = new EntityColumn(typeof(ProductAttribute), "ProductAttributeId", typeof(long), true, true);
        public virtual long ProductAttributeId { get => GetColumnValue<long>(ProductAttributeIdEntityColumn); set => SetColumnValue(ProductAttributeIdEntityColumn, value); }
    }

    public partial class ProductAttribute : ProductAttributeDataRow
    {
        public ProductAttribute(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
