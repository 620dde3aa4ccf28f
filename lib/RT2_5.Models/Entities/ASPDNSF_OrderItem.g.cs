// Generated entity columns of ASPDNSF_OrderItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_OrderItemDataRow : Entity
    {
        protected ASPDNSF_OrderItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn ASPDNSF_OrderIdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "ASPDNSF_OrderId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ASPDNSF_OrderId { get => GetColumnValue<long>(ASPDNSF_OrderIdEntityColumn); set => SetColumnValue(ASPDNSF_OrderIdEntityColumn, value); }
    }

    public partial class ASPDNSF_OrderItem : ASPDNSF_OrderItemDataRow
    {
        public ASPDNSF_OrderItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
