// Generated entity columns of viewSerialNumberAudit (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSerialNumberAuditDataRow : Entity
    {
        protected viewSerialNumberAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSerialNumberAudit), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewSerialNumberAudit : viewSerialNumberAuditDataRow
    {
        public viewSerialNumberAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
