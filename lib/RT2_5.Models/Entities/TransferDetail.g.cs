// Generated entity columns of TransferDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TransferDetailDataRow : Entity
    {
        protected TransferDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDetail), "Id", typeof(long), true, true);
        public static readonly EntityColumn UOMQtyRequestedEntityColumn = new EntityColumn(typeof(TransferDetail), "UOMQtyRequested", typeof(decimal));
        public static readonly EntityColumn QtyRequestedEntityColumn = new EntityColumn(typeof(TransferDetail), "QtyRequested", typeof(int));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(TransferDetail), "ProductId", typeof(long));
        public static readonly EntityColumn FillRequestIdsEntityColumn = new EntityColumn(typeof(TransferDetail), "FillRequestIds", typeof(string));
        public static readonly EntityColumn TransferQuantityEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferQuantity", typeof(int));
        public static readonly EntityColumn UOMTransferQtyEntityColumn = new EntityColumn(typeof(TransferDetail), "UOMTransferQty", typeof(decimal));
        public static readonly EntityColumn QtyShippedEntityColumn = new EntityColumn(typeof(TransferDetail), "QtyShipped", typeof(int));
        public static readonly EntityColumn QuantityReceivedEntityColumn = new EntityColumn(typeof(TransferDetail), "QuantityReceived", typeof(int));
        public static readonly EntityColumn UOMQtyReceivedEntityColumn = new EntityColumn(typeof(TransferDetail), "UOMQtyReceived", typeof(decimal));
        public static readonly EntityColumn UnitCostEntityColumn = new EntityColumn(typeof(TransferDetail), "UnitCost", typeof(decimal));
        public static readonly EntityColumn UOMQtyShippedEntityColumn = new EntityColumn(typeof(TransferDetail), "UOMQtyShipped", typeof(decimal));
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(TransferDetail), "TransferId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransferDetail), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal UOMQtyRequested { get => GetColumnValue<decimal>(UOMQtyRequestedEntityColumn); set => SetColumnValue(UOMQtyRequestedEntityColumn, value); }
        public virtual int QtyRequested { get => GetColumnValue<int>(QtyRequestedEntityColumn); set => SetColumnValue(QtyRequestedEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string FillRequestIds { get => GetColumnValue<string>(FillRequestIdsEntityColumn); set => SetColumnValue(FillRequestIdsEntityColumn, value); }
        public virtual int TransferQuantity { get => GetColumnValue<int>(TransferQuantityEntityColumn); set => SetColumnValue(TransferQuantityEntityColumn, value); }
        public virtual decimal UOMTransferQty { get => GetColumnValue<decimal>(UOMTransferQtyEntityColumn); set => SetColumnValue(UOMTransferQtyEntityColumn, value); }
        public virtual int QtyShipped { get => GetColumnValue<int>(QtyShippedEntityColumn); set => SetColumnValue(QtyShippedEntityColumn, value); }
        public virtual int QuantityReceived { get => GetColumnValue<int>(QuantityReceivedEntityColumn); set => SetColumnValue(QuantityReceivedEntityColumn, value); }
        public virtual decimal UOMQtyReceived { get => GetColumnValue<decimal>(UOMQtyReceivedEntityColumn); set => SetColumnValue(UOMQtyReceivedEntityColumn, value); }
        public virtual decimal UnitCost { get => GetColumnValue<decimal>(UnitCostEntityColumn); set => SetColumnValue(UnitCostEntityColumn, value); }
        public virtual decimal UOMQtyShipped { get => GetColumnValue<decimal>(UOMQtyShippedEntityColumn); set => SetColumnValue(UOMQtyShippedEntityColumn, value); }
        public virtual long TransferId { get => GetColumnValue<long>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class TransferDetail : TransferDetailDataRow
    {
        public TransferDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static TransferDetail Create(PersistenceManager manager, long companyCode, Transfer transfer, long productId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TransferDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.TransferId = transfer.Id; e.ProductId = productId; });
        }
    }
}
