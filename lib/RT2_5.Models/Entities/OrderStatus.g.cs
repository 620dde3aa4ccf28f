// Generated entity columns of OrderStatus (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OrderStatusDataRow : Entity
    {
        protected OrderStatusDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OrderStatus), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(OrderStatus), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(OrderStatus), "Inactive", typeof(bool));
        public static readonly EntityColumn StatusNameEntityColumn = new EntityColumn(typeof(OrderStatus), "StatusName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string StatusName { get => GetColumnValue<string>(StatusNameEntityColumn); set => SetColumnValue(StatusNameEntityColumn, value); }
    }

    public partial class OrderStatus : OrderStatusDataRow
    {
        public OrderStatus(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
