// Generated entity columns of TransactionShippingDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TransactionShippingDetailDataRow : Entity
    {
        protected TransactionShippingDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "Id", typeof(long), true, true);
        public static readonly EntityColumn ShippingChargeEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "ShippingCharge", typeof(decimal));
        public static readonly EntityColumn ShippingMethodIdEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "ShippingMethodId", typeof(long));
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "TimeStamp", typeof(DateTime));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "TransactionId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(TransactionShippingDetail), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal ShippingCharge { get => GetColumnValue<decimal>(ShippingChargeEntityColumn); set => SetColumnValue(ShippingChargeEntityColumn, value); }
        public virtual long ShippingMethodId { get => GetColumnValue<long>(ShippingMethodIdEntityColumn); set => SetColumnValue(ShippingMethodIdEntityColumn, value); }
        public virtual DateTime TimeStamp { get => GetColumnValue<DateTime>(TimeStampEntityColumn); set => SetColumnValue(TimeStampEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
    }

    public partial class TransactionShippingDetail : TransactionShippingDetailDataRow
    {
        public TransactionShippingDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static TransactionShippingDetail Create(PersistenceManager manager, long companyCode, long transactionId, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TransactionShippingDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.TransactionId = transactionId; e.CreatedBy = employeeId; });
        }
    }
}
