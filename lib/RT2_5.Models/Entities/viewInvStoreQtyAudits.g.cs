// Generated entity columns of viewInvStoreQtyAudits (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvStoreQtyAuditsDataRow : Entity
    {
        protected viewInvStoreQtyAuditsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewInvStoreQtyAuditsIdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyAudits), "viewInvStoreQtyAuditsId", typeof(long), true);
        public virtual long viewInvStoreQtyAuditsId { get => GetColumnValue<long>(viewInvStoreQtyAuditsIdEntityColumn); set => SetColumnValue(viewInvStoreQtyAuditsIdEntityColumn, value); }
    }

    public partial class viewInvStoreQtyAudits : viewInvStoreQtyAuditsDataRow
    {
        public viewInvStoreQtyAudits(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
