// Generated entity columns of EmployeeAssignStore (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class EmployeeAssignStoreDataRow : Entity
    {
        protected EmployeeAssignStoreDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "Id", typeof(long), true, true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "InvGroupId", typeof(long));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(EmployeeAssignStore), "EmployeeId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
    }

    public partial class EmployeeAssignStore : EmployeeAssignStoreDataRow
    {
        public EmployeeAssignStore(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
