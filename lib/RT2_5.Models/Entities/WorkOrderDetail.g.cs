// Generated entity columns of WorkOrderDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderDetailDataRow : Entity
    {
        protected WorkOrderDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn WorkOrderDetailIdEntityColumn = new EntityColumn(typeof(WorkOrderDetail), "WorkOrderDetailId", typeof(long), true, true);
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(WorkOrderDetail), "WorkOrderId", typeof(long?));
        public virtual long WorkOrderDetailId { get => GetColumnValue<long>(WorkOrderDetailIdEntityColumn); set => SetColumnValue(WorkOrderDetailIdEntityColumn, value); }
        public virtual long? WorkOrderId { get => GetColumnValue<long?>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
    }

    public partial class WorkOrderDetail : WorkOrderDetailDataRow
    {
        public WorkOrderDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
