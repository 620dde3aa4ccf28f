// Generated entity columns of ShopifyLocation (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    public abstract partial class ShopifyLocationDataRow : Entity
    {
        protected ShopifyLocationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ShopifyLocation), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ShopifyLocation), "CompanyCode", typeof(long));
        public static readonly EntityColumn ShopifyStoreIdEntityColumn = new EntityColumn(typeof(ShopifyLocation), "ShopifyStoreId", typeof(long));
        public static readonly EntityColumn ShopifyLocationIdEntityColumn = new EntityColumn(typeof(ShopifyLocation), "ShopifyLocationId", typeof(long));
        public static readonly EntityColumn RTInvGroupIdEntityColumn = new EntityColumn(typeof(ShopifyLocation), "RTInvGroupId", typeof(long));
        public static readonly EntityColumn RTShopifyStoreFKIdEntityColumn = new EntityColumn(typeof(ShopifyLocation), "RTShopifyStoreFKId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long ShopifyStoreId { get => GetColumnValue<long>(ShopifyStoreIdEntityColumn); set => SetColumnValue(ShopifyStoreIdEntityColumn, value); }
        public virtual long ShopifyLocationId { get => GetColumnValue<long>(ShopifyLocationIdEntityColumn); set => SetColumnValue(ShopifyLocationIdEntityColumn, value); }
        public virtual long RTInvGroupId { get => GetColumnValue<long>(RTInvGroupIdEntityColumn); set => SetColumnValue(RTInvGroupIdEntityColumn, value); }
        public virtual long RTShopifyStoreFKId { get => GetColumnValue<long>(RTShopifyStoreFKIdEntityColumn); set => SetColumnValue(RTShopifyStoreFKIdEntityColumn, value); }
    }

    public partial class ShopifyLocation : ShopifyLocationDataRow
    {
        public ShopifyLocation(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ShopifyLocation Create(PersistenceManager manager, ILoggingService logger, ExCoreInfo info)
        {
            return EntityFactory.Add<ShopifyLocation>(manager, logger, info, e => { e.CompanyCode = info.CompanyCode; });
        }
    }
}
