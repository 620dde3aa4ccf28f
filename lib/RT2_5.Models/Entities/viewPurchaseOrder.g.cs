// Generated entity columns of viewPurchaseOrder (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPurchaseOrderDataRow : Entity
    {
        protected viewPurchaseOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewPurchaseOrderIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrder), "viewPurchaseOrderId", typeof(long), true);
        public virtual long viewPurchaseOrderId { get => GetColumnValue<long>(viewPurchaseOrderIdEntityColumn); set => SetColumnValue(viewPurchaseOrderIdEntityColumn, value); }
    }

    public partial class viewPurchaseOrder : viewPurchaseOrderDataRow
    {
        public viewPurchaseOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
