// Generated entity columns of QbExportSet (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QbExportSetDataRow : Entity
    {
        protected QbExportSetDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportSet), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QbExportSet), "CompanyCode", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(QbExportSet), "DisplayName", typeof(string));
        public static readonly EntityColumn ExportTypeEntityColumn = new EntityColumn(typeof(QbExportSet), "ExportType", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string ExportType { get => GetColumnValue<string>(ExportTypeEntityColumn); set => SetColumnValue(ExportTypeEntityColumn, value); }
    }

    public partial class QbExportSet : QbExportSetDataRow
    {
        public QbExportSet(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
