// Generated entity columns of QB_SyncHistory (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QB_SyncHistoryDataRow : Entity
    {
        protected QB_SyncHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "Id", typeof(long), true, true);
        public static readonly EntityColumn TypeEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "Type", typeof(string));
        public static readonly EntityColumn PkIdEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "PkId", typeof(string));
        public static readonly EntityColumn TxnIDEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "TxnID", typeof(string));
        public static readonly EntityColumn SyncTokenEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "SyncToken", typeof(int?));
        public static readonly EntityColumn SyncAmountEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "SyncAmount", typeof(decimal));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "StoreName", typeof(string));
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "CustomerName", typeof(string));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "VendorName", typeof(string));
        public static readonly EntityColumn DocNumberEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "DocNumber", typeof(string));
        public static readonly EntityColumn SyncDateEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "SyncDate", typeof(DateTime?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "CompanyCode", typeof(long));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(QB_SyncHistory), "CreateDate", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Type { get => GetColumnValue<string>(TypeEntityColumn); set => SetColumnValue(TypeEntityColumn, value); }
        public virtual string PkId { get => GetColumnValue<string>(PkIdEntityColumn); set => SetColumnValue(PkIdEntityColumn, value); }
        public virtual string TxnID { get => GetColumnValue<string>(TxnIDEntityColumn); set => SetColumnValue(TxnIDEntityColumn, value); }
        public virtual int? SyncToken { get => GetColumnValue<int?>(SyncTokenEntityColumn); set => SetColumnValue(SyncTokenEntityColumn, value); }
        public virtual decimal SyncAmount { get => GetColumnValue<decimal>(SyncAmountEntityColumn); set => SetColumnValue(SyncAmountEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string CustomerName { get => GetColumnValue<string>(CustomerNameEntityColumn); set => SetColumnValue(CustomerNameEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual string DocNumber { get => GetColumnValue<string>(DocNumberEntityColumn); set => SetColumnValue(DocNumberEntityColumn, value); }
        public virtual DateTime? SyncDate { get => GetColumnValue<DateTime?>(SyncDateEntityColumn); set => SetColumnValue(SyncDateEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? CreateDate { get => GetColumnValue<DateTime?>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
    }

    public partial class QB_SyncHistory : QB_SyncHistoryDataRow
    {
        public QB_SyncHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_SyncHistory Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_SyncHistory>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.CreateDate = DateTime.Now; });
        }
    }
}
