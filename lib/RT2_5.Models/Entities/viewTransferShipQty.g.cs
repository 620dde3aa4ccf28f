// Generated entity columns of viewTransferShipQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransferShipQtyDataRow : Entity
    {
        protected viewTransferShipQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "Id", typeof(long), true);
        public static readonly EntityColumn SourceStoreNameEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "SourceStoreName", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "Color", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewTransferShipQty), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewTransferShipQty), "Size2", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "Description", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "SkuExtended", typeof(string));
        public static readonly EntityColumn DestinationStoreNameEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "DestinationStoreName", typeof(string));
        public static readonly EntityColumn SourceInvGroupIdEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "SourceInvGroupId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "ProductId", typeof(long));
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn QtyShippedEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "QtyShipped", typeof(int));
        public static readonly EntityColumn UOMQtyShippedEntityColumn = new EntityColumn(typeof(viewTransferShipQty), "UOMQtyShipped", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string SourceStoreName { get => GetColumnValue<string>(SourceStoreNameEntityColumn); set => SetColumnValue(SourceStoreNameEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string DestinationStoreName { get => GetColumnValue<string>(DestinationStoreNameEntityColumn); set => SetColumnValue(DestinationStoreNameEntityColumn, value); }
        public virtual long SourceInvGroupId { get => GetColumnValue<long>(SourceInvGroupIdEntityColumn); set => SetColumnValue(SourceInvGroupIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual int QtyShipped { get => GetColumnValue<int>(QtyShippedEntityColumn); set => SetColumnValue(QtyShippedEntityColumn, value); }
        public virtual decimal UOMQtyShipped { get => GetColumnValue<decimal>(UOMQtyShippedEntityColumn); set => SetColumnValue(UOMQtyShippedEntityColumn, value); }
    }

    public partial class viewTransferShipQty : viewTransferShipQtyDataRow
    {
        public viewTransferShipQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
