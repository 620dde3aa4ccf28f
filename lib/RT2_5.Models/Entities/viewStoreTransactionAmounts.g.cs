// Generated entity columns of viewStoreTransactionAmounts (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewStoreTransactionAmountsDataRow : Entity
    {
        protected viewStoreTransactionAmountsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewStoreTransactionAmounts), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewStoreTransactionAmounts : viewStoreTransactionAmountsDataRow
    {
        public viewStoreTransactionAmounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
