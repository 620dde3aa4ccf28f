// Generated entity columns of PivotDrillDown (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PivotDrillDownDataRow : Entity
    {
        protected PivotDrillDownDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn PivotDrillDownIdEntityColumn = new EntityColumn(typeof(PivotDrillDown), "PivotDrillDownId", typeof(long), true, true);
        public virtual long PivotDrillDownId { get => GetColumnValue<long>(PivotDrillDownIdEntityColumn); set => SetColumnValue(PivotDrillDownIdEntityColumn, value); }
    }

    public partial class PivotDrillDown : PivotDrillDownDataRow
    {
        public PivotDrillDown(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
