// Generated entity columns of QbExportHistory (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportHistoryDataRow : Entity
    {
        protected QbExportHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn QbExportHistoryIdEntityColumn = new EntityColumn(typeof(QbExportHistory), "QbExportHistoryId", typeof(long), true, true);
        public virtual long QbExportHistoryId { get => GetColumnValue<long>(QbExportHistoryIdEntityColumn); set => SetColumnValue(QbExportHistoryIdEntityColumn, value); }
    }

    public partial class QbExportHistory : QbExportHistoryDataRow
    {
        public QbExportHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
