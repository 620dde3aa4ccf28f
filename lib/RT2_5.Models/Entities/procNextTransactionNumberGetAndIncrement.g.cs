// Generated entity columns of procNextTransactionNumberGetAndIncrement (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procNextTransactionNumberGetAndIncrementDataRow : Entity
    {
        protected procNextTransactionNumberGetAndIncrementDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procNextTransactionNumberGetAndIncrement), "Id", typeof(long), true);
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(procNextTransactionNumberGetAndIncrement), "TransactionNumber", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? TransactionNumber { get => GetColumnValue<long?>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
    }

    public partial class procNextTransactionNumberGetAndIncrement : procNextTransactionNumberGetAndIncrementDataRow
    {
        public procNextTransactionNumberGetAndIncrement(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
