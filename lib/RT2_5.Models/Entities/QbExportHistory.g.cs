// Generated entity columns of QbExportHistory (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportHistoryDataRow : Entity
    {
        protected QbExportHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportHistory), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class QbExportHistory : QbExportHistoryDataRow
    {
        public QbExportHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
