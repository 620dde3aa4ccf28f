// Generated entity columns of procTotalProductQuantitiesSoldByDateRange (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTotalProductQuantitiesSoldByDateRangeDataRow : Entity
    {
        protected procTotalProductQuantitiesSoldByDateRangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procTotalProductQuantitiesSoldByDateRange), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procTotalProductQuantitiesSoldByDateRange : procTotalProductQuantitiesSoldByDateRangeDataRow
    {
        public procTotalProductQuantitiesSoldByDateRange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
