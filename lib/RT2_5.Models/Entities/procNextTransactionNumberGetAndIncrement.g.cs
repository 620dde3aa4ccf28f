// Generated entity columns of procNextTransactionNumberGetAndIncrement (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procNextTransactionNumberGetAndIncrementDataRow : Entity
    {
        protected procNextTransactionNumberGetAndIncrementDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procNextTransactionNumberGetAndIncrementIdEntityColumn = new EntityColumn(typeof(procNextTransactionNumberGetAndIncrement), "procNextTransactionNumberGetAndIncrementId", typeof(long), true);
        public virtual long procNextTransactionNumberGetAndIncrementId { get => GetColumnValue<long>(procNextTransactionNumberGetAndIncrementIdEntityColumn); set => SetColumnValue(procNextTransactionNumberGetAndIncrementIdEntityColumn, value); }
    }

    public partial class procNextTransactionNumberGetAndIncrement : procNextTransactionNumberGetAndIncrementDataRow
    {
        public procNextTransactionNumberGetAndIncrement(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
