// Generated entity columns of viewQuickBooksCustomerArSalesOrder (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksCustomerArSalesOrderDataRow : Entity
    {
        protected viewQuickBooksCustomerArSalesOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewQuickBooksCustomerArSalesOrderIdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerArSalesOrder), "viewQuickBooksCustomerArSalesOrderId", typeof(long), true);
        public virtual long viewQuickBooksCustomerArSalesOrderId { get => GetColumnValue<long>(viewQuickBooksCustomerArSalesOrderIdEntityColumn); set => SetColumnValue(viewQuickBooksCustomerArSalesOrderIdEntityColumn, value); }
    }

    public partial class viewQuickBooksCustomerArSalesOrder : viewQuickBooksCustomerArSalesOrderDataRow
    {
        public viewQuickBooksCustomerArSalesOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
