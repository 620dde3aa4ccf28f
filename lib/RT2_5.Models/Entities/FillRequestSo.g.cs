// Generated entity columns of FillRequestSo (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class FillRequestSoDataRow : Entity
    {
        protected FillRequestSoDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(FillRequestSo), "Id", typeof(long), true, true);
        public static readonly EntityColumn PurchaseOrderDetailIdEntityColumn = new EntityColumn(typeof(FillRequestSo), "PurchaseOrderDetailId", typeof(long?));
        public static readonly EntityColumn IsProcessedEntityColumn = new EntityColumn(typeof(FillRequestSo), "IsProcessed", typeof(bool));
        public static readonly EntityColumn UOMQtyRequestedEntityColumn = new EntityColumn(typeof(FillRequestSo), "UOMQtyRequested", typeof(decimal));
        public static readonly EntityColumn QtyRequestedEntityColumn = new EntityColumn(typeof(FillRequestSo), "QtyRequested", typeof(int));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(FillRequestSo), "CompanyCode", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(FillRequestSo), "ProductId", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(FillRequestSo), "TransactionId", typeof(long));
        public static readonly EntityColumn TransferDetailIdEntityColumn = new EntityColumn(typeof(FillRequestSo), "TransferDetailId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(FillRequestSo), "InvGroupId", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(FillRequestSo), "WorkstationId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? PurchaseOrderDetailId { get => GetColumnValue<long?>(PurchaseOrderDetailIdEntityColumn); set => SetColumnValue(PurchaseOrderDetailIdEntityColumn, value); }
        public virtual bool IsProcessed { get => GetColumnValue<bool>(IsProcessedEntityColumn); set => SetColumnValue(IsProcessedEntityColumn, value); }
        public virtual decimal UOMQtyRequested { get => GetColumnValue<decimal>(UOMQtyRequestedEntityColumn); set => SetColumnValue(UOMQtyRequestedEntityColumn, value); }
        public virtual int QtyRequested { get => GetColumnValue<int>(QtyRequestedEntityColumn); set => SetColumnValue(QtyRequestedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long TransferDetailId { get => GetColumnValue<long>(TransferDetailIdEntityColumn); set => SetColumnValue(TransferDetailIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
    }

    public partial class FillRequestSo : FillRequestSoDataRow
    {
        public FillRequestSo(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static FillRequestSo Create(PersistenceManager manager, long companyCode, long invGroupId, long workstationId, long productId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<FillRequestSo>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.WorkstationId = workstationId; e.ProductId = productId; });
        }
    }
}
