// Generated entity columns of viewCustomerSalesHistoryTotal (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerSalesHistoryTotalDataRow : Entity
    {
        protected viewCustomerSalesHistoryTotalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerSalesHistoryTotal), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewCustomerSalesHistoryTotal : viewCustomerSalesHistoryTotalDataRow
    {
        public viewCustomerSalesHistoryTotal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
