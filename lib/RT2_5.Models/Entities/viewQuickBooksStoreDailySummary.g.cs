// Generated entity columns of viewQuickBooksStoreDailySummary (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksStoreDailySummaryDataRow : Entity
    {
        protected viewQuickBooksStoreDailySummaryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "Id", typeof(long), true);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "StoreName", typeof(string));
        public static readonly EntityColumn PkIdEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "PkId", typeof(string));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewQuickBooksStoreDailySummary), "EndDate", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string PkId { get => GetColumnValue<string>(PkIdEntityColumn); set => SetColumnValue(PkIdEntityColumn, value); }
        public virtual string EndDate { get => GetColumnValue<string>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
    }

    public partial class viewQuickBooksStoreDailySummary : viewQuickBooksStoreDailySummaryDataRow
    {
        public viewQuickBooksStoreDailySummary(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
