// Generated entity columns of viewASPDNSF_AutoMapOrderItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewASPDNSF_AutoMapOrderItemDataRow : Entity
    {
        protected viewASPDNSF_AutoMapOrderItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "CompanyCode", typeof(long));
        public static readonly EntityColumn OrderGUIDEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "OrderGUID", typeof(string));
        public static readonly EntityColumn OrderedProductSKUEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "OrderedProductSKU", typeof(string));
        public static readonly EntityColumn OrderedProductNameEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "OrderedProductName", typeof(string));
        public static readonly EntityColumn OrderedProductPriceEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "OrderedProductPrice", typeof(decimal?));
        public static readonly EntityColumn ChosenColorEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "ChosenColor", typeof(string));
        public static readonly EntityColumn ChosenSizeEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "ChosenSize", typeof(string));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "WebProductId", typeof(long));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "WebVariantId", typeof(long));
        public static readonly EntityColumn VariantIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "VariantId", typeof(long?));
        public static readonly EntityColumn AspdnsfProductIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "AspdnsfProductId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "ProductId", typeof(long?));
        public static readonly EntityColumn MappedProductIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "MappedProductId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string OrderGUID { get => GetColumnValue<string>(OrderGUIDEntityColumn); set => SetColumnValue(OrderGUIDEntityColumn, value); }
        public virtual string OrderedProductSKU { get => GetColumnValue<string>(OrderedProductSKUEntityColumn); set => SetColumnValue(OrderedProductSKUEntityColumn, value); }
        public virtual string OrderedProductName { get => GetColumnValue<string>(OrderedProductNameEntityColumn); set => SetColumnValue(OrderedProductNameEntityColumn, value); }
        public virtual decimal? OrderedProductPrice { get => GetColumnValue<decimal?>(OrderedProductPriceEntityColumn); set => SetColumnValue(OrderedProductPriceEntityColumn, value); }
        public virtual string ChosenColor { get => GetColumnValue<string>(ChosenColorEntityColumn); set => SetColumnValue(ChosenColorEntityColumn, value); }
        public virtual string ChosenSize { get => GetColumnValue<string>(ChosenSizeEntityColumn); set => SetColumnValue(ChosenSizeEntityColumn, value); }
        public virtual long WebProductId { get => GetColumnValue<long>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual long WebVariantId { get => GetColumnValue<long>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
        public virtual long? VariantId { get => GetColumnValue<long?>(VariantIdEntityColumn); set => SetColumnValue(VariantIdEntityColumn, value); }
        public virtual long AspdnsfProductId { get => GetColumnValue<long>(AspdnsfProductIdEntityColumn); set => SetColumnValue(AspdnsfProductIdEntityColumn, value); }
        public virtual long? ProductId { get => GetColumnValue<long?>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long? MappedProductId { get => GetColumnValue<long?>(MappedProductIdEntityColumn); set => SetColumnValue(MappedProductIdEntityColumn, value); }
    }

    public partial class viewASPDNSF_AutoMapOrderItem : viewASPDNSF_AutoMapOrderItemDataRow
    {
        public viewASPDNSF_AutoMapOrderItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
