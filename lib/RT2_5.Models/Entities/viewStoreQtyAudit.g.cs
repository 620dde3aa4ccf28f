// Generated entity columns of viewStoreQtyAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewStoreQtyAuditDataRow : Entity
    {
        protected viewStoreQtyAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewStoreQtyAuditIdEntityColumn = new EntityColumn(typeof(viewStoreQtyAudit), "viewStoreQtyAuditId", typeof(long), true);
        public virtual long viewStoreQtyAuditId { get => GetColumnValue<long>(viewStoreQtyAuditIdEntityColumn); set => SetColumnValue(viewStoreQtyAuditIdEntityColumn, value); }
    }

    public partial class viewStoreQtyAudit : viewStoreQtyAuditDataRow
    {
        public viewStoreQtyAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
