// Generated entity columns of ProductAttribute (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductAttributeDataRow : Entity
    {
        protected ProductAttributeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductAttribute), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class ProductAttribute : ProductAttributeDataRow
    {
        public ProductAttribute(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
