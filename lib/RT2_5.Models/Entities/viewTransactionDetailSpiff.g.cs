// Generated entity columns of viewTransactionDetailSpiff (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransactionDetailSpiffDataRow : Entity
    {
        protected viewTransactionDetailSpiffDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "InvGroupId", typeof(long));
        public static readonly EntityColumn TransactionStartDateEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TransactionStartDate", typeof(DateTime));
        public static readonly EntityColumn TransactionEndDateEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TransactionEndDate", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual DateTime TransactionStartDate { get => GetColumnValue<DateTime>(TransactionStartDateEntityColumn); set => SetColumnValue(TransactionStartDateEntityColumn, value); }
        public virtual DateTime TransactionEndDate { get => GetColumnValue<DateTime>(TransactionEndDateEntityColumn); set => SetColumnValue(TransactionEndDateEntityColumn, value); }
    }

    public partial class viewTransactionDetailSpiff : viewTransactionDetailSpiffDataRow
    {
        public viewTransactionDetailSpiff(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
