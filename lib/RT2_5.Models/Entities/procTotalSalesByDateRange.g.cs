// Generated entity columns of procTotalSalesByDateRange (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTotalSalesByDateRangeDataRow : Entity
    {
        protected procTotalSalesByDateRangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procTotalSalesByDateRange), "Id", typeof(long), true);
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(procTotalSalesByDateRange), "Total", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal Total { get => GetColumnValue<decimal>(TotalEntityColumn); set => SetColumnValue(TotalEntityColumn, value); }
    }

    public partial class procTotalSalesByDateRange : procTotalSalesByDateRangeDataRow
    {
        public procTotalSalesByDateRange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
