// Generated entity columns of viewQuickBooksCustomerAr (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksCustomerArDataRow : Entity
    {
        protected viewQuickBooksCustomerArDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQuickBooksCustomerAr : viewQuickBooksCustomerArDataRow
    {
        public viewQuickBooksCustomerAr(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
