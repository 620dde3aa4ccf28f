// Generated entity columns of viewQuickBooksStoreDailySummary (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksStoreDailySummaryDataRow : Entity
    {
        protected viewQuickBooksStoreDailySummaryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQuickBooksStoreDailySummary : viewQuickBooksStoreDailySummaryDataRow
    {
        public viewQuickBooksStoreDailySummary(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
