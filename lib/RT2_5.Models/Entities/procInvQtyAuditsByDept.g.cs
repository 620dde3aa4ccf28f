// Generated entity columns of procInvQtyAuditsByDept (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procInvQtyAuditsByDeptDataRow : Entity
    {
        protected procInvQtyAuditsByDeptDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procInvQtyAuditsByDeptIdEntityColumn = new EntityColumn(typeof(procInvQtyAuditsByDept), "procInvQtyAuditsByDeptId", typeof(long), true);
        public virtual long procInvQtyAuditsByDeptId { get => GetColumnValue<long>(procInvQtyAuditsByDeptIdEntityColumn); set => SetColumnValue(procInvQtyAuditsByDeptIdEntityColumn, value); }
    }

    public partial class procInvQtyAuditsByDept : procInvQtyAuditsByDeptDataRow
    {
        public procInvQtyAuditsByDept(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
