// Generated entity columns of ProductType (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductTypeDataRow : Entity
    {
        protected ProductTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductType), "Id", typeof(long), true, true);
        public static readonly EntityColumn TypeNameEntityColumn = new EntityColumn(typeof(ProductType), "TypeName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string TypeName { get => GetColumnValue<string>(TypeNameEntityColumn); set => SetColumnValue(TypeNameEntityColumn, value); }
    }

    public partial class ProductType : ProductTypeDataRow
    {
        public ProductType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
