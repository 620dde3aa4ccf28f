// Generated entity columns of procTotalSalesByDateRange (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procTotalSalesByDateRangeDataRow : Entity
    {
        protected procTotalSalesByDateRangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procTotalSalesByDateRangeIdEntityColumn = new EntityColumn(typeof(procTotalSalesByDateRange), "procTotalSalesByDateRangeId", typeof(long), true);
        public virtual long procTotalSalesByDateRangeId { get => GetColumnValue<long>(procTotalSalesByDateRangeIdEntityColumn); set => SetColumnValue(procTotalSalesByDateRangeIdEntityColumn, value); }
    }

    public partial class procTotalSalesByDateRange : procTotalSalesByDateRangeDataRow
    {
        public procTotalSalesByDateRange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
