// Generated entity columns of viewStoreQtyAudit (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewStoreQtyAuditDataRow : Entity
    {
        protected viewStoreQtyAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewStoreQtyAudit : viewStoreQtyAuditDataRow
    {
        public viewStoreQtyAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
