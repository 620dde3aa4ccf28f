// Generated entity columns of PivotDrillDown (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PivotDrillDownDataRow : Entity
    {
        protected PivotDrillDownDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PivotDrillDown), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class PivotDrillDown : PivotDrillDownDataRow
    {
        public PivotDrillDown(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
