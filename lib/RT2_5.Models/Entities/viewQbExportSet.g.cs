// Generated entity columns of viewQbExportSet (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQbExportSetDataRow : Entity
    {
        protected viewQbExportSetDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQbExportSet), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQbExportSet), "CompanyCode", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(viewQbExportSet), "DisplayName", typeof(string));
        public static readonly EntityColumn ExportTypeEntityColumn = new EntityColumn(typeof(viewQbExportSet), "ExportType", typeof(string));
        public static readonly EntityColumn BatchCountEntityColumn = new EntityColumn(typeof(viewQbExportSet), "BatchCount", typeof(int));
        public static readonly EntityColumn LastRunEntityColumn = new EntityColumn(typeof(viewQbExportSet), "LastRun", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual string ExportType { get => GetColumnValue<string>(ExportTypeEntityColumn); set => SetColumnValue(ExportTypeEntityColumn, value); }
        public virtual int BatchCount { get => GetColumnValue<int>(BatchCountEntityColumn); set => SetColumnValue(BatchCountEntityColumn, value); }
        public virtual DateTime? LastRun { get => GetColumnValue<DateTime?>(LastRunEntityColumn); set => SetColumnValue(LastRunEntityColumn, value); }
    }

    public partial class viewQbExportSet : viewQbExportSetDataRow
    {
        public viewQbExportSet(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
