// Generated entity columns of procCurrentYearSalesTotal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procCurrentYearSalesTotalDataRow : Entity
    {
        protected procCurrentYearSalesTotalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procCurrentYearSalesTotal : procCurrentYearSalesTotalDataRow
    {
        public procCurrentYearSalesTotal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
