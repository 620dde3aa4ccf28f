// Generated entity columns of ReceivingPayment (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ReceivingPaymentDataRow : Entity
    {
        protected ReceivingPaymentDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingPayment), "Id", typeof(long), true, true);
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(ReceivingPayment), "ReceivingId", typeof(long));
        public static readonly EntityColumn PaymentTypeEntityColumn = new EntityColumn(typeof(ReceivingPayment), "PaymentType", typeof(int));
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(ReceivingPayment), "Amount", typeof(decimal));
        public static readonly EntityColumn PaymentTimeStampEntityColumn = new EntityColumn(typeof(ReceivingPayment), "PaymentTimeStamp", typeof(DateTime));
        public static readonly EntityColumn QbProcessedEntityColumn = new EntityColumn(typeof(ReceivingPayment), "QbProcessed", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ReceivingId { get => GetColumnValue<long>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual int PaymentType { get => GetColumnValue<int>(PaymentTypeEntityColumn); set => SetColumnValue(PaymentTypeEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
        public virtual DateTime PaymentTimeStamp { get => GetColumnValue<DateTime>(PaymentTimeStampEntityColumn); set => SetColumnValue(PaymentTimeStampEntityColumn, value); }
        public virtual bool QbProcessed { get => GetColumnValue<bool>(QbProcessedEntityColumn); set => SetColumnValue(QbProcessedEntityColumn, value); }
    }

    public partial class ReceivingPayment : ReceivingPaymentDataRow
    {
        public ReceivingPayment(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ReceivingPayment Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ReceivingPayment>(manager, logger, logging, e => {  });
        }
    }
}
