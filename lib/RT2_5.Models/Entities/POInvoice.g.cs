// Generated entity columns of POInvoice (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class POInvoiceDataRow : Entity
    {
        protected POInvoiceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn POInvoiceIdEntityColumn = new EntityColumn(typeof(POInvoice), "POInvoiceId", typeof(long), true, true);
        public static readonly EntityColumn PurchaseOrderIdEntityColumn = new EntityColumn(typeof(POInvoice), "PurchaseOrderId", typeof(long?));
        public virtual long POInvoiceId { get => GetColumnValue<long>(POInvoiceIdEntityColumn); set => SetColumnValue(POInvoiceIdEntityColumn, value); }
        public virtual long? PurchaseOrderId { get => GetColumnValue<long?>(PurchaseOrderIdEntityColumn); set => SetColumnValue(PurchaseOrderIdEntityColumn, value); }
    }

    public partial class POInvoice : POInvoiceDataRow
    {
        public POInvoice(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
