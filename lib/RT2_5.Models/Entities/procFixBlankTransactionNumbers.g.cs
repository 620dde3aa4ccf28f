// Generated entity columns of procFixBlankTransactionNumbers (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procFixBlankTransactionNumbersDataRow : Entity
    {
        protected procFixBlankTransactionNumbersDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procFixBlankTransactionNumbers), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procFixBlankTransactionNumbers : procFixBlankTransactionNumbersDataRow
    {
        public procFixBlankTransactionNumbers(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
