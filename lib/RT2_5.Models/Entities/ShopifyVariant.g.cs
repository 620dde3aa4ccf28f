// Generated entity columns of ShopifyVariant (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ShopifyVariantDataRow : Entity
    {
        protected ShopifyVariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn RTPKIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "RTPKId", typeof(long), true, true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(ShopifyVariant), "Sku", typeof(string));
        public static readonly EntityColumn TitleEntityColumn = new EntityColumn(typeof(ShopifyVariant), "Title", typeof(string));
        public static readonly EntityColumn RTShopifyStoreFKIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "RTShopifyStoreFKId", typeof(long));
        public static readonly EntityColumn RTProductFKIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "RTProductFKId", typeof(long?));
        public static readonly EntityColumn ShopifyProductIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "ShopifyProductId", typeof(long?));
        public static readonly EntityColumn RTShopifyProductFKIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "RTShopifyProductFKId", typeof(long?));
        public static readonly EntityColumn RTShopifyInventoryItemFKIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "RTShopifyInventoryItemFKId", typeof(long?));
        public static readonly EntityColumn ShopifyVariantIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "ShopifyVariantId", typeof(long?));
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ShopifyVariant), "Barcode", typeof(string));
        public static readonly EntityColumn TaxableEntityColumn = new EntityColumn(typeof(ShopifyVariant), "Taxable", typeof(bool));
        public static readonly EntityColumn TrackedEntityColumn = new EntityColumn(typeof(ShopifyVariant), "Tracked", typeof(bool));
        public static readonly EntityColumn ShopifyInventoryItemIdEntityColumn = new EntityColumn(typeof(ShopifyVariant), "ShopifyInventoryItemId", typeof(long?));
        public virtual long RTPKId { get => GetColumnValue<long>(RTPKIdEntityColumn); set => SetColumnValue(RTPKIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Title { get => GetColumnValue<string>(TitleEntityColumn); set => SetColumnValue(TitleEntityColumn, value); }
        public virtual long RTShopifyStoreFKId { get => GetColumnValue<long>(RTShopifyStoreFKIdEntityColumn); set => SetColumnValue(RTShopifyStoreFKIdEntityColumn, value); }
        public virtual long? RTProductFKId { get => GetColumnValue<long?>(RTProductFKIdEntityColumn); set => SetColumnValue(RTProductFKIdEntityColumn, value); }
        public virtual long? ShopifyProductId { get => GetColumnValue<long?>(ShopifyProductIdEntityColumn); set => SetColumnValue(ShopifyProductIdEntityColumn, value); }
        public virtual long? RTShopifyProductFKId { get => GetColumnValue<long?>(RTShopifyProductFKIdEntityColumn); set => SetColumnValue(RTShopifyProductFKIdEntityColumn, value); }
        public virtual long? RTShopifyInventoryItemFKId { get => GetColumnValue<long?>(RTShopifyInventoryItemFKIdEntityColumn); set => SetColumnValue(RTShopifyInventoryItemFKIdEntityColumn, value); }
        public virtual long? ShopifyVariantId { get => GetColumnValue<long?>(ShopifyVariantIdEntityColumn); set => SetColumnValue(ShopifyVariantIdEntityColumn, value); }
        public virtual string Barcode { get => GetColumnValue<string>(BarcodeEntityColumn); set => SetColumnValue(BarcodeEntityColumn, value); }
        public virtual bool Taxable { get => GetColumnValue<bool>(TaxableEntityColumn); set => SetColumnValue(TaxableEntityColumn, value); }
        public virtual bool Tracked { get => GetColumnValue<bool>(TrackedEntityColumn); set => SetColumnValue(TrackedEntityColumn, value); }
        public virtual long? ShopifyInventoryItemId { get => GetColumnValue<long?>(ShopifyInventoryItemIdEntityColumn); set => SetColumnValue(ShopifyInventoryItemIdEntityColumn, value); }
    }

    public partial class ShopifyVariant : ShopifyVariantDataRow
    {
        public ShopifyVariant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ShopifyVariant Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ShopifyVariant>(manager, logger, logging, e => {  });
        }
    }
}
