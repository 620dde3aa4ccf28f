// Generated entity columns of WorkOrderDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderDetailDataRow : Entity
    {
        protected WorkOrderDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkOrderDetail), "Id", typeof(long), true, true);
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(WorkOrderDetail), "WorkOrderId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long WorkOrderId { get => GetColumnValue<long>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
    }

    public partial class WorkOrderDetail : WorkOrderDetailDataRow
    {
        public WorkOrderDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
