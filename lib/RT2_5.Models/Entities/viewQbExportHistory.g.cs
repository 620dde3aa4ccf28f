// Generated entity columns of viewQbExportHistory (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQbExportHistoryDataRow : Entity
    {
        protected viewQbExportHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQbExportHistory : viewQbExportHistoryDataRow
    {
        public viewQbExportHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
