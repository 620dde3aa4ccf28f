// Generated entity columns of QbExportSet (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportSetDataRow : Entity
    {
        protected QbExportSetDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportSet), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class QbExportSet : QbExportSetDataRow
    {
        public QbExportSet(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
