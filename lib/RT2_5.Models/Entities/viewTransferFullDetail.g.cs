// Generated entity columns of viewTransferFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransferFullDetailDataRow : Entity
    {
        protected viewTransferFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "TransferId", typeof(long));
        public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "TransferNum", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Notes", typeof(string));
        public static readonly EntityColumn SourceInvGroupIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "SourceInvGroupId", typeof(long));
        public static readonly EntityColumn SourceStoreNameEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "SourceStoreName", typeof(string));
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn DestinationStoreNameEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "DestinationStoreName", typeof(string));
        public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "TransferDateTime", typeof(DateTime?));
        public static readonly EntityColumn IsRequestedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "IsRequested", typeof(bool));
        public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "IsShipped", typeof(bool));
        public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "IsReceived", typeof(bool));
        public static readonly EntityColumn IsCanceledEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "IsCanceled", typeof(bool));
        public static readonly EntityColumn ShipTimeStampEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "ShipTimeStamp", typeof(DateTime?));
        public static readonly EntityColumn ReceiveTimeStampEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "ReceiveTimeStamp", typeof(DateTime?));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "ProductId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Description", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Color", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Size2", typeof(string));
        public static readonly EntityColumn QtyRequestedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "QtyRequested", typeof(int));
        public static readonly EntityColumn QtyShippedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "QtyShipped", typeof(int));
        public static readonly EntityColumn QuantityReceivedEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "QuantityReceived", typeof(int));
        public static readonly EntityColumn UnitCostEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "UnitCost", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransferId { get => GetColumnValue<long>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
        public virtual string TransferNum { get => GetColumnValue<string>(TransferNumEntityColumn); set => SetColumnValue(TransferNumEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual long SourceInvGroupId { get => GetColumnValue<long>(SourceInvGroupIdEntityColumn); set => SetColumnValue(SourceInvGroupIdEntityColumn, value); }
        public virtual string SourceStoreName { get => GetColumnValue<string>(SourceStoreNameEntityColumn); set => SetColumnValue(SourceStoreNameEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual string DestinationStoreName { get => GetColumnValue<string>(DestinationStoreNameEntityColumn); set => SetColumnValue(DestinationStoreNameEntityColumn, value); }
        public virtual DateTime? TransferDateTime { get => GetColumnValue<DateTime?>(TransferDateTimeEntityColumn); set => SetColumnValue(TransferDateTimeEntityColumn, value); }
        public virtual bool IsRequested { get => GetColumnValue<bool>(IsRequestedEntityColumn); set => SetColumnValue(IsRequestedEntityColumn, value); }
        public virtual bool IsShipped { get => GetColumnValue<bool>(IsShippedEntityColumn); set => SetColumnValue(IsShippedEntityColumn, value); }
        public virtual bool IsReceived { get => GetColumnValue<bool>(IsReceivedEntityColumn); set => SetColumnValue(IsReceivedEntityColumn, value); }
        public virtual bool IsCanceled { get => GetColumnValue<bool>(IsCanceledEntityColumn); set => SetColumnValue(IsCanceledEntityColumn, value); }
        public virtual DateTime? ShipTimeStamp { get => GetColumnValue<DateTime?>(ShipTimeStampEntityColumn); set => SetColumnValue(ShipTimeStampEntityColumn, value); }
        public virtual DateTime? ReceiveTimeStamp { get => GetColumnValue<DateTime?>(ReceiveTimeStampEntityColumn); set => SetColumnValue(ReceiveTimeStampEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual int QtyRequested { get => GetColumnValue<int>(QtyRequestedEntityColumn); set => SetColumnValue(QtyRequestedEntityColumn, value); }
        public virtual int QtyShipped { get => GetColumnValue<int>(QtyShippedEntityColumn); set => SetColumnValue(QtyShippedEntityColumn, value); }
        public virtual int QuantityReceived { get => GetColumnValue<int>(QuantityReceivedEntityColumn); set => SetColumnValue(QuantityReceivedEntityColumn, value); }
        public virtual decimal UnitCost { get => GetColumnValue<decimal>(UnitCostEntityColumn); set => SetColumnValue(UnitCostEntityColumn, value); }
    }

    public partial class viewTransferFullDetail : viewTransferFullDetailDataRow
    {
        public viewTransferFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
