// Generated entity columns of Api2Cart_Order (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class Api2Cart_OrderDataRow : Entity
    {
        protected Api2Cart_OrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "Id", typeof(long), true, true);
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "TransactionId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
    }

    public partial class Api2Cart_Order : Api2Cart_OrderDataRow
    {
        public Api2Cart_Order(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
