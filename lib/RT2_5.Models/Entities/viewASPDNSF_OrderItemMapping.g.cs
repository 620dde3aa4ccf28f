// Generated entity columns of viewASPDNSF_OrderItemMapping (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewASPDNSF_OrderItemMappingDataRow : Entity
    {
        protected viewASPDNSF_OrderItemMappingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "Id", typeof(long), true);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "Quantity", typeof(int));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "ProductId", typeof(long?));
        public static readonly EntityColumn OrderedProductPriceEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "OrderedProductPrice", typeof(decimal?));
        public static readonly EntityColumn KeyEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "Key", typeof(string));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "InvGroupId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "SkuExtended", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "CompanyCode", typeof(long));
        public static readonly EntityColumn OrderGUIDEntityColumn = new EntityColumn(typeof(viewASPDNSF_OrderItemMapping), "OrderGUID", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual long? ProductId { get => GetColumnValue<long?>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal? OrderedProductPrice { get => GetColumnValue<decimal?>(OrderedProductPriceEntityColumn); set => SetColumnValue(OrderedProductPriceEntityColumn, value); }
        public virtual string Key { get => GetColumnValue<string>(KeyEntityColumn); set => SetColumnValue(KeyEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string OrderGUID { get => GetColumnValue<string>(OrderGUIDEntityColumn); set => SetColumnValue(OrderGUIDEntityColumn, value); }
    }

    public partial class viewASPDNSF_OrderItemMapping : viewASPDNSF_OrderItemMappingDataRow
    {
        public viewASPDNSF_OrderItemMapping(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
