// Generated entity columns of procTotalProductQuantitiesSoldByDateRange (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTotalProductQuantitiesSoldByDateRangeDataRow : Entity
    {
        protected procTotalProductQuantitiesSoldByDateRangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procTotalProductQuantitiesSoldByDateRangeIdEntityColumn = new EntityColumn(typeof(procTotalProductQuantitiesSoldByDateRange), "procTotalProductQuantitiesSoldByDateRangeId", typeof(long), true);
        public virtual long procTotalProductQuantitiesSoldByDateRangeId { get => GetColumnValue<long>(procTotalProductQuantitiesSoldByDateRangeIdEntityColumn); set => SetColumnValue(procTotalProductQuantitiesSoldByDateRangeIdEntityColumn, value); }
    }

    public partial class procTotalProductQuantitiesSoldByDateRange : procTotalProductQuantitiesSoldByDateRangeDataRow
    {
        public procTotalProductQuantitiesSoldByDateRange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
