// Generated entity columns of WorkOrderImage (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderImageDataRow : Entity
    {
        protected WorkOrderImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn WorkOrderImageIdEntityColumn = new EntityColumn(typeof(WorkOrderImage), "WorkOrderImageId", typeof(long), true, true);
        public virtual long WorkOrderImageId { get => GetColumnValue<long>(WorkOrderImageIdEntityColumn); set => SetColumnValue(WorkOrderImageIdEntityColumn, value); }
    }

    public partial class WorkOrderImage : WorkOrderImageDataRow
    {
        public WorkOrderImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
