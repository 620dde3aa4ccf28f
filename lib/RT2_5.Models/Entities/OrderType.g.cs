// Generated entity columns of OrderType (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OrderTypeDataRow : Entity
    {
        protected OrderTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OrderType), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(OrderType), "CompanyCode", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(OrderType), "Inactive", typeof(bool));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(OrderType), "Description", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
    }

    public partial class OrderType : OrderTypeDataRow
    {
        public OrderType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
