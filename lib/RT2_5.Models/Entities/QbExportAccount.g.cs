// Generated entity columns of QbExportAccount (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportAccountDataRow : Entity
    {
        protected QbExportAccountDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn QbExportAccountIdEntityColumn = new EntityColumn(typeof(QbExportAccount), "QbExportAccountId", typeof(long), true, true);
        public static readonly EntityColumn RtAccountNameEntityColumn = new EntityColumn(typeof(QbExportAccount), "RtAccountName", typeof(string));
        public virtual long QbExportAccountId { get => GetColumnValue<long>(QbExportAccountIdEntityColumn); set => SetColumnValue(QbExportAccountIdEntityColumn, value); }
        public virtual string RtAccountName { get => GetColumnValue<string>(RtAccountNameEntityColumn); set => SetColumnValue(RtAccountNameEntityColumn, value); }
    }

    public partial class QbExportAccount : QbExportAccountDataRow
    {
        public QbExportAccount(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
