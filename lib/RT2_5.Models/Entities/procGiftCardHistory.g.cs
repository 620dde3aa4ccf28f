// Generated entity columns of procGiftCardHistory (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGiftCardHistoryDataRow : Entity
    {
        protected procGiftCardHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procGiftCardHistory : procGiftCardHistoryDataRow
    {
        public procGiftCardHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
