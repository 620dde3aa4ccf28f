// Generated entity columns of procCurrentYearSalesTotal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procCurrentYearSalesTotalDataRow : Entity
    {
        protected procCurrentYearSalesTotalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "Id", typeof(long), true);
        public static readonly EntityColumn TotalTodayEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalToday", typeof(string));
        public static readonly EntityColumn TotalWtdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalWtd", typeof(string));
        public static readonly EntityColumn TotalMtdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalMtd", typeof(string));
        public static readonly EntityColumn TotalYtdEntityColumn = new EntityColumn(typeof(procCurrentYearSalesTotal), "TotalYtd", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string TotalToday { get => GetColumnValue<string>(TotalTodayEntityColumn); set => SetColumnValue(TotalTodayEntityColumn, value); }
        public virtual string TotalWtd { get => GetColumnValue<string>(TotalWtdEntityColumn); set => SetColumnValue(TotalWtdEntityColumn, value); }
        public virtual string TotalMtd { get => GetColumnValue<string>(TotalMtdEntityColumn); set => SetColumnValue(TotalMtdEntityColumn, value); }
        public virtual string TotalYtd { get => GetColumnValue<string>(TotalYtdEntityColumn); set => SetColumnValue(TotalYtdEntityColumn, value); }
    }

    public partial class procCurrentYearSalesTotal : procCurrentYearSalesTotalDataRow
    {
        public procCurrentYearSalesTotal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
