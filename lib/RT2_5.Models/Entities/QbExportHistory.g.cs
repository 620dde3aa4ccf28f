// Generated entity columns of QbExportHistory (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QbExportHistoryDataRow : Entity
    {
        protected QbExportHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QbExportHistory), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QbExportHistory), "CompanyCode", typeof(long));
        public static readonly EntityColumn QbExportSetIdEntityColumn = new EntityColumn(typeof(QbExportHistory), "QbExportSetId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(QbExportHistory), "CreatedBy", typeof(long));
        public static readonly EntityColumn BatchIdEntityColumn = new EntityColumn(typeof(QbExportHistory), "BatchId", typeof(long));
        public static readonly EntityColumn DateRangeStartEntityColumn = new EntityColumn(typeof(QbExportHistory), "DateRangeStart", typeof(DateTime));
        public static readonly EntityColumn DateRangeEndEntityColumn = new EntityColumn(typeof(QbExportHistory), "DateRangeEnd", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long QbExportSetId { get => GetColumnValue<long>(QbExportSetIdEntityColumn); set => SetColumnValue(QbExportSetIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long BatchId { get => GetColumnValue<long>(BatchIdEntityColumn); set => SetColumnValue(BatchIdEntityColumn, value); }
        public virtual DateTime DateRangeStart { get => GetColumnValue<DateTime>(DateRangeStartEntityColumn); set => SetColumnValue(DateRangeStartEntityColumn, value); }
        public virtual DateTime DateRangeEnd { get => GetColumnValue<DateTime>(DateRangeEndEntityColumn); set => SetColumnValue(DateRangeEndEntityColumn, value); }
    }

    public partial class QbExportHistory : QbExportHistoryDataRow
    {
        public QbExportHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QbExportHistory Create(PersistenceManager manager, long companyCode, long qbExportSetId, long employeeId, long batchId, DateTime dateRangeStart, DateTime dateRangeEnd, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QbExportHistory>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.QbExportSetId = qbExportSetId; e.CreatedBy = employeeId; e.BatchId = batchId; e.DateRangeStart = dateRangeStart; e.DateRangeEnd = dateRangeEnd; });
        }
    }
}
