// Generated entity columns of WorkOrderImage (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderImageDataRow : Entity
    {
        protected WorkOrderImageDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkOrderImage), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class WorkOrderImage : WorkOrderImageDataRow
    {
        public WorkOrderImage(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
