// Generated entity columns of viewQuickBooksCustomerArSalesOrder (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksCustomerArSalesOrderDataRow : Entity
    {
        protected viewQuickBooksCustomerArSalesOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerArSalesOrder), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewQuickBooksCustomerArSalesOrder : viewQuickBooksCustomerArSalesOrderDataRow
    {
        public viewQuickBooksCustomerArSalesOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
