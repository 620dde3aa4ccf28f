// Generated entity columns of ShopifyInventoryItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ShopifyInventoryItemDataRow : Entity
    {
        protected ShopifyInventoryItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn RTPKIdEntityColumn = new EntityColumn(typeof(ShopifyInventoryItem), "RTPKId", typeof(long), true, true);
        public static readonly EntityColumn RTProductFKIdEntityColumn = new EntityColumn(typeof(ShopifyInventoryItem), "RTProductFKId", typeof(long?));
        public static readonly EntityColumn ShopifyInventoryItemIdEntityColumn = new EntityColumn(typeof(ShopifyInventoryItem), "ShopifyInventoryItemId", typeof(long));
        public virtual long RTPKId { get => GetColumnValue<long>(RTPKIdEntityColumn); set => SetColumnValue(RTPKIdEntityColumn, value); }
        public virtual long? RTProductFKId { get => GetColumnValue<long?>(RTProductFKIdEntityColumn); set => SetColumnValue(RTProductFKIdEntityColumn, value); }
        public virtual long ShopifyInventoryItemId { get => GetColumnValue<long>(ShopifyInventoryItemIdEntityColumn); set => SetColumnValue(ShopifyInventoryItemIdEntityColumn, value); }
    }

    public partial class ShopifyInventoryItem : ShopifyInventoryItemDataRow
    {
        public ShopifyInventoryItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ShopifyInventoryItem Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ShopifyInventoryItem>(manager, logger, logging, e => {  });
        }
    }
}
