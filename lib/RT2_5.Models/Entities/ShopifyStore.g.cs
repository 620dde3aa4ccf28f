// Generated entity columns of ShopifyStore (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ShopifyStoreDataRow : Entity
    {
        protected ShopifyStoreDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ShopifyStore), "Id", typeof(long), true, true);
        public static readonly EntityColumn ShopifyAdminAccountEntityColumn = new EntityColumn(typeof(ShopifyStore), "ShopifyAdminAccount", typeof(long));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(ShopifyStore), "StoreName", typeof(string));
        public static readonly EntityColumn StoreURLEntityColumn = new EntityColumn(typeof(ShopifyStore), "StoreURL", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ShopifyAdminAccount { get => GetColumnValue<long>(ShopifyAdminAccountEntityColumn); set => SetColumnValue(ShopifyAdminAccountEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string StoreURL { get => GetColumnValue<string>(StoreURLEntityColumn); set => SetColumnValue(StoreURLEntityColumn, value); }
    }

    public partial class ShopifyStore : ShopifyStoreDataRow
    {
        public ShopifyStore(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
