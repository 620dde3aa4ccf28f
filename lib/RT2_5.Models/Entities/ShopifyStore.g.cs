// Generated entity columns of ShopifyStore (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ShopifyStoreDataRow : Entity
    {
        protected ShopifyStoreDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ShopifyStore), "Id", typeof(long), true, true);
        public static readonly EntityColumn ShopifyAdminAccountEntityColumn = new EntityColumn(typeof(ShopifyStore), "ShopifyAdminAccount", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string ShopifyAdminAccount { get => GetColumnValue<string>(ShopifyAdminAccountEntityColumn); set => SetColumnValue(ShopifyAdminAccountEntityColumn, value); }
    }

    public partial class ShopifyStore : ShopifyStoreDataRow
    {
        public ShopifyStore(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
