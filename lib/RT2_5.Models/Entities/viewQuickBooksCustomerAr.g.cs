// Generated entity columns of viewQuickBooksCustomerAr (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksCustomerArDataRow : Entity
    {
        protected viewQuickBooksCustomerArDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewQuickBooksCustomerArIdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "viewQuickBooksCustomerArId", typeof(long), true);
        public virtual long viewQuickBooksCustomerArId { get => GetColumnValue<long>(viewQuickBooksCustomerArIdEntityColumn); set => SetColumnValue(viewQuickBooksCustomerArIdEntityColumn, value); }
    }

    public partial class viewQuickBooksCustomerAr : viewQuickBooksCustomerArDataRow
    {
        public viewQuickBooksCustomerAr(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
