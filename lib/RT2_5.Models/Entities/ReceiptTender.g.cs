// Generated entity columns of ReceiptTender (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ReceiptTenderDataRow : Entity
    {
        protected ReceiptTenderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptTender), "Id", typeof(long), true, true);
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(ReceiptTender), "TransactionId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
    }

    public partial class ReceiptTender : ReceiptTenderDataRow
    {
        public ReceiptTender(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
