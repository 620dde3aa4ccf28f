// Generated entity columns of viewStoreTransactionAmounts (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewStoreTransactionAmountsDataRow : Entity
    {
        protected viewStoreTransactionAmountsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewStoreTransactionAmountsIdEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "viewStoreTransactionAmountsId", typeof(long), true);
        public virtual long viewStoreTransactionAmountsId { get => GetColumnValue<long>(viewStoreTransactionAmountsIdEntityColumn); set => SetColumnValue(viewStoreTransactionAmountsIdEntityColumn, value); }
    }

    public partial class viewStoreTransactionAmounts : viewStoreTransactionAmountsDataRow
    {
        public viewStoreTransactionAmounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
