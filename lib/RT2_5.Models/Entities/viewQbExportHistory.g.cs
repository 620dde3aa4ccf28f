// Generated entity columns of viewQbExportHistory (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQbExportHistoryDataRow : Entity
    {
        protected viewQbExportHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "CompanyCode", typeof(long));
        public static readonly EntityColumn QbExportSetIdEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "QbExportSetId", typeof(long));
        public static readonly EntityColumn BatchIdEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "BatchId", typeof(int));
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "StartDate", typeof(DateTime));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "EndDate", typeof(DateTime));
        public static readonly EntityColumn UsernameEntityColumn = new EntityColumn(typeof(viewQbExportHistory), "Username", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long QbExportSetId { get => GetColumnValue<long>(QbExportSetIdEntityColumn); set => SetColumnValue(QbExportSetIdEntityColumn, value); }
        public virtual int BatchId { get => GetColumnValue<int>(BatchIdEntityColumn); set => SetColumnValue(BatchIdEntityColumn, value); }
        public virtual DateTime StartDate { get => GetColumnValue<DateTime>(StartDateEntityColumn); set => SetColumnValue(StartDateEntityColumn, value); }
        public virtual DateTime EndDate { get => GetColumnValue<DateTime>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual string Username { get => GetColumnValue<string>(UsernameEntityColumn); set => SetColumnValue(UsernameEntityColumn, value); }
    }

    public partial class viewQbExportHistory : viewQbExportHistoryDataRow
    {
        public viewQbExportHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
