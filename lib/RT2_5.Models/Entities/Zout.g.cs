// Generated entity columns of Zout (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ZoutDataRow : Entity
    {
        protected ZoutDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Zout), "Id", typeof(long), true);
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Zout), "WorkstationId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Zout), "InvGroupId", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Zout), "EmployeeId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public partial class Zout : ZoutDataRow
    {
        public Zout(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
