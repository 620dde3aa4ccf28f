// Generated entity columns of TransactionCommission (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class TransactionCommissionDataRow : Entity
    {
        protected TransactionCommissionDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransactionCommission), "Id", typeof(long), true, true);
        public static readonly EntityColumn TransactionDetailIdEntityColumn = new EntityColumn(typeof(TransactionCommission), "TransactionDetailId", typeof(long));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(TransactionCommission), "CustomerId", typeof(long));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(TransactionCommission), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(TransactionCommission), "CustomerLastName", typeof(string));
        public static readonly EntityColumn CustomerEmailPrimaryEntityColumn = new EntityColumn(typeof(TransactionCommission), "CustomerEmailPrimary", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransactionDetailId { get => GetColumnValue<long>(TransactionDetailIdEntityColumn); set => SetColumnValue(TransactionDetailIdEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string CustomerEmailPrimary { get => GetColumnValue<string>(CustomerEmailPrimaryEntityColumn); set => SetColumnValue(CustomerEmailPrimaryEntityColumn, value); }
    }

    public partial class TransactionCommission : TransactionCommissionDataRow
    {
        public TransactionCommission(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
