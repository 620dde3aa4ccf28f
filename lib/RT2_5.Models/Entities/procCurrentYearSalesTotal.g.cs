// Generated entity columns of procCurrentYearSalesTotal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procCurrentYearSalesTotalDataRow : Entity
    {
        protected procCurrentYearSalesTotalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "Id", typeof(long), true);
        public static readonly EntityColumn TotalTodayEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalToday", typeof(decimal));
        public static readonly EntityColumn TotalWtdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalWtd", typeof(decimal));
        public static readonly EntityColumn TotalMtdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalMtd", typeof(decimal));
        public static readonly EntityColumn TotalYtdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalYtd", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal? TotalToday { get => GetColumnValue<decimal?>(TotalTodayEntityColumn); set => SetColumnValue(TotalTodayEntityColumn, value); }
        public virtual decimal? TotalWtd { get => GetColumnValue<decimal?>(TotalWtdEntityColumn); set => SetColumnValue(TotalWtdEntityColumn, value); }
        public virtual decimal? TotalMtd { get => GetColumnValue<decimal?>(TotalMtdEntityColumn); set => SetColumnValue(TotalMtdEntityColumn, value); }
        public virtual decimal? TotalYtd { get => GetColumnValue<decimal?>(TotalYtdEntityColumn); set => SetColumnValue(TotalYtdEntityColumn, value); }
    }

    public partial class procCurrentYearSalesTotal : procCurrentYearSalesTotalDataRow
    {
        public procCurrentYearSalesTotal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
