// Generated entity columns of procInvQtyAuditsByDept (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procInvQtyAuditsByDeptDataRow : Entity
    {
        protected procInvQtyAuditsByDeptDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procInvQtyAuditsByDept), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procInvQtyAuditsByDept : procInvQtyAuditsByDeptDataRow
    {
        public procInvQtyAuditsByDept(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
