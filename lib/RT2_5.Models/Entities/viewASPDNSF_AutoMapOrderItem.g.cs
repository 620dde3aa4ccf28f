// Generated entity columns of viewASPDNSF_AutoMapOrderItem (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewASPDNSF_AutoMapOrderItemDataRow : Entity
    {
        protected viewASPDNSF_AutoMapOrderItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewASPDNSF_AutoMapOrderItemIdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "viewASPDNSF_AutoMapOrderItemId", typeof(long), true);
        public virtual long viewASPDNSF_AutoMapOrderItemId { get => GetColumnValue<long>(viewASPDNSF_AutoMapOrderItemIdEntityColumn); set => SetColumnValue(viewASPDNSF_AutoMapOrderItemIdEntityColumn, value); }
    }

    public partial class viewASPDNSF_AutoMapOrderItem : viewASPDNSF_AutoMapOrderItemDataRow
    {
        public viewASPDNSF_AutoMapOrderItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
