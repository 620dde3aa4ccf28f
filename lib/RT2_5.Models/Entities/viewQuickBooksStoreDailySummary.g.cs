// Generated entity columns of viewQuickBooksStoreDailySummary (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksStoreDailySummaryDataRow : Entity
    {
        protected viewQuickBooksStoreDailySummaryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewQuickBooksStoreDailySummaryIdEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "viewQuickBooksStoreDailySummaryId", typeof(long), true);
        public virtual long viewQuickBooksStoreDailySummaryId { get => GetColumnValue<long>(viewQuickBooksStoreDailySummaryIdEntityColumn); set => SetColumnValue(viewQuickBooksStoreDailySummaryIdEntityColumn, value); }
    }

    public partial class viewQuickBooksStoreDailySummary : viewQuickBooksStoreDailySummaryDataRow
    {
        public viewQuickBooksStoreDailySummary(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
