// Generated entity columns of BundleItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class BundleItemDataRow : Entity
    {
        protected BundleItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(BundleItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn BundleIdEntityColumn = new EntityColumn(typeof(BundleItem), "BundleId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(BundleItem), "ProductId", typeof(long));
        public static readonly EntityColumn ItemPriceEntityColumn = new EntityColumn(typeof(BundleItem), "ItemPrice", typeof(decimal));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(BundleItem), "CreatedBy", typeof(long));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(BundleItem), "Quantity", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long BundleId { get => GetColumnValue<long>(BundleIdEntityColumn); set => SetColumnValue(BundleIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal ItemPrice { get => GetColumnValue<decimal>(ItemPriceEntityColumn); set => SetColumnValue(ItemPriceEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
    }

    public partial class BundleItem : BundleItemDataRow
    {
        public BundleItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static BundleItem Create(PersistenceManager manager, long bundleId, long productId, decimal itemPrice, long employeeId, decimal quantity, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<BundleItem>(manager, logger, logging, e => { e.BundleId = bundleId; e.ProductId = productId; e.ItemPrice = itemPrice; e.CreatedBy = employeeId; e.Quantity = quantity; });
        }
    }
}
