// Generated entity columns of QB_ErrorLog (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_ErrorLogDataRow : Entity
    {
        protected QB_ErrorLogDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "Id", typeof(long), true, true);
        public static readonly EntityColumn PkIdEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "PkId", typeof(string));
        public static readonly EntityColumn OperationEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "Operation", typeof(string));
        public static readonly EntityColumn DateEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "Date", typeof(DateTime));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "StoreName", typeof(string));
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "CustomerName", typeof(string));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "VendorName", typeof(string));
        public static readonly EntityColumn DocNumberEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "DocNumber", typeof(string));
        public static readonly EntityColumn ErrorEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "Error", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string PkId { get => GetColumnValue<string>(PkIdEntityColumn); set => SetColumnValue(PkIdEntityColumn, value); }
        public virtual string Operation { get => GetColumnValue<string>(OperationEntityColumn); set => SetColumnValue(OperationEntityColumn, value); }
        public virtual DateTime Date { get => GetColumnValue<DateTime>(DateEntityColumn); set => SetColumnValue(DateEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string CustomerName { get => GetColumnValue<string>(CustomerNameEntityColumn); set => SetColumnValue(CustomerNameEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual string DocNumber { get => GetColumnValue<string>(DocNumberEntityColumn); set => SetColumnValue(DocNumberEntityColumn, value); }
        public virtual string Error { get => GetColumnValue<string>(ErrorEntityColumn); set => SetColumnValue(ErrorEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_ErrorLog : QB_ErrorLogDataRow
    {
        public QB_ErrorLog(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_ErrorLog Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_ErrorLog>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
