// Generated entity columns of ShopifyOrder (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ShopifyOrderDataRow : Entity
    {
        protected ShopifyOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ShopifyOrder), "Id", typeof(long), true, true);
        public static readonly EntityColumn ShopifyStoreIdEntityColumn = new EntityColumn(typeof(ShopifyOrder), "ShopifyStoreId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ShopifyStoreId { get => GetColumnValue<long>(ShopifyStoreIdEntityColumn); set => SetColumnValue(ShopifyStoreIdEntityColumn, value); }
    }

    public partial class ShopifyOrder : ShopifyOrderDataRow
    {
        public ShopifyOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
