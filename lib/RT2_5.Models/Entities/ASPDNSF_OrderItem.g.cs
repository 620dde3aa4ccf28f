// Generated entity columns of ASPDNSF_OrderItem (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_OrderItemDataRow : Entity
    {
        protected ASPDNSF_OrderItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ASPDNSF_OrderItemIdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "ASPDNSF_OrderItemId", typeof(long), true, true);
        public static readonly EntityColumn ASPDNSF_OrderIdEntityColumn = new EntityColumn(typeof(ASPDNSF_OrderItem), "ASPDNSF_OrderId", typeof(long?));
        public virtual long ASPDNSF_OrderItemId { get => GetColumnValue<long>(ASPDNSF_OrderItemIdEntityColumn); set => SetColumnValue(ASPDNSF_OrderItemIdEntityColumn, value); }
        public virtual long? ASPDNSF_OrderId { get => GetColumnValue<long?>(ASPDNSF_OrderIdEntityColumn); set => SetColumnValue(ASPDNSF_OrderIdEntityColumn, value); }
    }

    public partial class ASPDNSF_OrderItem : ASPDNSF_OrderItemDataRow
    {
        public ASPDNSF_OrderItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
