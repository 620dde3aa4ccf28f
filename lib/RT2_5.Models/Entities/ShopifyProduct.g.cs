// Generated entity columns of ShopifyProduct (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ShopifyProductDataRow : Entity
    {
        protected ShopifyProductDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn RTPKIdEntityColumn = new EntityColumn(typeof(ShopifyProduct), "RTPKId", typeof(long), true, true);
        public static readonly EntityColumn ShopifyProductIdEntityColumn = new EntityColumn(typeof(ShopifyProduct), "ShopifyProductId", typeof(long));
        public static readonly EntityColumn TitleEntityColumn = new EntityColumn(typeof(ShopifyProduct), "Title", typeof(string));
        public static readonly EntityColumn VendorEntityColumn = new EntityColumn(typeof(ShopifyProduct), "Vendor", typeof(string));
        public static readonly EntityColumn RTShopifyStoreFKIdEntityColumn = new EntityColumn(typeof(ShopifyProduct), "RTShopifyStoreFKId", typeof(long));
        public virtual long RTPKId { get => GetColumnValue<long>(RTPKIdEntityColumn); set => SetColumnValue(RTPKIdEntityColumn, value); }
        public virtual long ShopifyProductId { get => GetColumnValue<long>(ShopifyProductIdEntityColumn); set => SetColumnValue(ShopifyProductIdEntityColumn, value); }
        public virtual string Title { get => GetColumnValue<string>(TitleEntityColumn); set => SetColumnValue(TitleEntityColumn, value); }
        public virtual string Vendor { get => GetColumnValue<string>(VendorEntityColumn); set => SetColumnValue(VendorEntityColumn, value); }
        public virtual long RTShopifyStoreFKId { get => GetColumnValue<long>(RTShopifyStoreFKIdEntityColumn); set => SetColumnValue(RTShopifyStoreFKIdEntityColumn, value); }
    }

    public partial class ShopifyProduct : ShopifyProductDataRow
    {
        public ShopifyProduct(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ShopifyProduct Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ShopifyProduct>(manager, logger, logging, e => {  });
        }
    }
}
