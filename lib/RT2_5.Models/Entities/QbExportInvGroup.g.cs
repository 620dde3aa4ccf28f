// Generated entity columns of QbExportInvGroup (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportInvGroupDataRow : Entity
    {
        protected QbExportInvGroupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn QbExportInvGroupIdEntityColumn = new EntityColumn(typeof(QbExportInvGroup), "QbExportInvGroupId", typeof(long), true, true);
        public virtual long QbExportInvGroupId { get => GetColumnValue<long>(QbExportInvGroupIdEntityColumn); set => SetColumnValue(QbExportInvGroupIdEntityColumn, value); }
    }

    public partial class QbExportInvGroup : QbExportInvGroupDataRow
    {
        public QbExportInvGroup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
