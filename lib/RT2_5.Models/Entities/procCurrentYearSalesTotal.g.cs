// Generated entity columns of procCurrentYearSalesTotal (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procCurrentYearSalesTotalDataRow : Entity
    {
        protected procCurrentYearSalesTotalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procCurrentYearSalesTotalIdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "procCurrentYearSalesTotalId", typeof(long), true);
        public virtual long procCurrentYearSalesTotalId { get => GetColumnValue<long>(procCurrentYearSalesTotalIdEntityColumn); set => SetColumnValue(procCurrentYearSalesTotalIdEntityColumn, value); }
    }

    public partial class procCurrentYearSalesTotal : procCurrentYearSalesTotalDataRow
    {
        public procCurrentYearSalesTotal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
