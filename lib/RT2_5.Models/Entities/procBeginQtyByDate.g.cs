// Generated entity columns of procBeginQtyByDate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procBeginQtyByDateDataRow : Entity
    {
        protected procBeginQtyByDateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "Id", typeof(long), true);
        public static readonly EntityColumn QtyStartEntityColumn = new EntityColumn(typeof(procBeginQtyByDate), "QtyStart", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal QtyStart { get => GetColumnValue<decimal>(QtyStartEntityColumn); set => SetColumnValue(QtyStartEntityColumn, value); }
    }

    public partial class procBeginQtyByDate : procBeginQtyByDateDataRow
    {
        public procBeginQtyByDate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
