// Generated entity columns of QBD_Config (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QBD_ConfigDataRow : Entity
    {
        protected QBD_ConfigDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QBD_Config), "Id", typeof(long), true, true);
        public static readonly EntityColumn LastSyncArTimeEntityColumn = new EntityColumn(typeof(QBD_Config), "LastSyncArTime", typeof(DateTime?));
        public static readonly EntityColumn LastSyncBillTimeEntityColumn = new EntityColumn(typeof(QBD_Config), "LastSyncBillTime", typeof(DateTime));
        public static readonly EntityColumn LastSyncInvoiceTimeEntityColumn = new EntityColumn(typeof(QBD_Config), "LastSyncInvoiceTime", typeof(DateTime));
        public static readonly EntityColumn LastPaymentTimeEntityColumn = new EntityColumn(typeof(QBD_Config), "LastPaymentTime", typeof(DateTime));
        public static readonly EntityColumn LastBillPaymentTimeEntityColumn = new EntityColumn(typeof(QBD_Config), "LastBillPaymentTime", typeof(DateTime));
        public static readonly EntityColumn PathEntityColumn = new EntityColumn(typeof(QBD_Config), "Path", typeof(string));
        public static readonly EntityColumn VersionEntityColumn = new EntityColumn(typeof(QBD_Config), "Version", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QBD_Config), "CompanyCode", typeof(long));
        public static readonly EntityColumn YearEntityColumn = new EntityColumn(typeof(QBD_Config), "Year", typeof(string));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(QBD_Config), "CreateDate", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual DateTime? LastSyncArTime { get => GetColumnValue<DateTime?>(LastSyncArTimeEntityColumn); set => SetColumnValue(LastSyncArTimeEntityColumn, value); }
        public virtual DateTime LastSyncBillTime { get => GetColumnValue<DateTime>(LastSyncBillTimeEntityColumn); set => SetColumnValue(LastSyncBillTimeEntityColumn, value); }
        public virtual DateTime LastSyncInvoiceTime { get => GetColumnValue<DateTime>(LastSyncInvoiceTimeEntityColumn); set => SetColumnValue(LastSyncInvoiceTimeEntityColumn, value); }
        public virtual DateTime LastPaymentTime { get => GetColumnValue<DateTime>(LastPaymentTimeEntityColumn); set => SetColumnValue(LastPaymentTimeEntityColumn, value); }
        public virtual DateTime LastBillPaymentTime { get => GetColumnValue<DateTime>(LastBillPaymentTimeEntityColumn); set => SetColumnValue(LastBillPaymentTimeEntityColumn, value); }
        public virtual string Path { get => GetColumnValue<string>(PathEntityColumn); set => SetColumnValue(PathEntityColumn, value); }
        public virtual string Version { get => GetColumnValue<string>(VersionEntityColumn); set => SetColumnValue(VersionEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Year { get => GetColumnValue<string>(YearEntityColumn); set => SetColumnValue(YearEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
    }

    public partial class QBD_Config : QBD_ConfigDataRow
    {
        public QBD_Config(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QBD_Config Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QBD_Config>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
