// Generated entity columns of ASPDNSF_OrderItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_OrderItemDataRow : Entity
    {
        protected ASPDNSF_OrderItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn ASPDNSF_OrderIdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "ASPDNSF_OrderId", typeof(long));
        public static readonly EntityColumn OrderedProductSKUEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "OrderedProductSKU", typeof(string));
        public static readonly EntityColumn OrderedProductNameEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "OrderedProductName", typeof(string));
        public static readonly EntityColumn OrderedProductPriceEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "OrderedProductPrice", typeof(decimal?));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "Quantity", typeof(int));
        public static readonly EntityColumn ChosenColorEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "ChosenColor", typeof(string));
        public static readonly EntityColumn ChosenSizeEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "ChosenSize", typeof(string));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "WebProductId", typeof(long));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "WebVariantId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ASPDNSF_OrderId { get => GetColumnValue<long>(ASPDNSF_OrderIdEntityColumn); set => SetColumnValue(ASPDNSF_OrderIdEntityColumn, value); }
        public virtual string OrderedProductSKU { get => GetColumnValue<string>(OrderedProductSKUEntityColumn); set => SetColumnValue(OrderedProductSKUEntityColumn, value); }
        public virtual string OrderedProductName { get => GetColumnValue<string>(OrderedProductNameEntityColumn); set => SetColumnValue(OrderedProductNameEntityColumn, value); }
        public virtual decimal? OrderedProductPrice { get => GetColumnValue<decimal?>(OrderedProductPriceEntityColumn); set => SetColumnValue(OrderedProductPriceEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual string ChosenColor { get => GetColumnValue<string>(ChosenColorEntityColumn); set => SetColumnValue(ChosenColorEntityColumn, value); }
        public virtual string ChosenSize { get => GetColumnValue<string>(ChosenSizeEntityColumn); set => SetColumnValue(ChosenSizeEntityColumn, value); }
        public virtual long WebProductId { get => GetColumnValue<long>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual long WebVariantId { get => GetColumnValue<long>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
    }

    public partial class ASPDNSF_OrderItem : ASPDNSF_OrderItemDataRow
    {
        public ASPDNSF_OrderItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
