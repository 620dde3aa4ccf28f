// Generated entity columns of procRetailOrbitSalesByDateRange (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procRetailOrbitSalesByDateRangeDataRow : Entity
    {
        protected procRetailOrbitSalesByDateRangeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procRetailOrbitSalesByDateRangeIdEntityColumn = new EntityColumn(typeof(procRetailOrbitSalesByDateRange), "procRetailOrbitSalesByDateRangeId", typeof(long), true);
        public virtual long procRetailOrbitSalesByDateRangeId { get => GetColumnValue<long>(procRetailOrbitSalesByDateRangeIdEntityColumn); set => SetColumnValue(procRetailOrbitSalesByDateRangeIdEntityColumn, value); }
    }

    public partial class procRetailOrbitSalesByDateRange : procRetailOrbitSalesByDateRangeDataRow
    {
        public procRetailOrbitSalesByDateRange(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
