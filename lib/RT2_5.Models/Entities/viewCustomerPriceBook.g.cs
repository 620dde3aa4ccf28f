// Generated entity columns of viewCustomerPriceBook (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerPriceBookDataRow : Entity
    {
        protected viewCustomerPriceBookDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "Id", typeof(long), true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "CustomerCode", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "ProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
    }

    public partial class viewCustomerPriceBook : viewCustomerPriceBookDataRow
    {
        public viewCustomerPriceBook(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
