// Generated entity columns of WorkOrder (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderDataRow : Entity
    {
        protected WorkOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkOrder), "Id", typeof(long), true, true);
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(WorkOrder), "TransactionId", typeof(long));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(WorkOrder), "CustomerCode", typeof(long));
        public static readonly EntityColumn ServicedItemIdEntityColumn = new EntityColumn(typeof(WorkOrder), "ServicedItemId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long ServicedItemId { get => GetColumnValue<long>(ServicedItemIdEntityColumn); set => SetColumnValue(ServicedItemIdEntityColumn, value); }
    }

    public partial class WorkOrder : WorkOrderDataRow
    {
        public WorkOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
