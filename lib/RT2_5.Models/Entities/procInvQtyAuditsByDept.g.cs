// Generated entity columns of procInvQtyAuditsByDept (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procInvQtyAuditsByDeptDataRow : Entity
    {
        protected procInvQtyAuditsByDeptDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procInvQtyAuditsByDept), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procInvQtyAuditsByDept), "InvGroupId", typeof(long));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procInvQtyAuditsByDept), "Department", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
    }

    public partial class procInvQtyAuditsByDept : procInvQtyAuditsByDeptDataRow
    {
        public procInvQtyAuditsByDept(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
