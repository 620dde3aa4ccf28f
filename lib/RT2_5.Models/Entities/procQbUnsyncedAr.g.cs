// Generated entity columns of procQbUnsyncedAr (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procQbUnsyncedArDataRow : Entity
    {
        protected procQbUnsyncedArDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "Id", typeof(long), true);
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "TransactionNumber", typeof(string));
        public static readonly EntityColumn ArChargesEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "ArCharges", typeof(int));
        public static readonly EntityColumn ArPaymentsEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "ArPayments", typeof(int));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "CustomerId", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "CustomerCompany", typeof(string));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "EndDate", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual int ArCharges { get => GetColumnValue<int>(ArChargesEntityColumn); set => SetColumnValue(ArChargesEntityColumn, value); }
        public virtual int ArPayments { get => GetColumnValue<int>(ArPaymentsEntityColumn); set => SetColumnValue(ArPaymentsEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual DateTime? EndDate { get => GetColumnValue<DateTime?>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
    }

    public partial class procQbUnsyncedAr : procQbUnsyncedArDataRow
    {
        public procQbUnsyncedAr(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
