// Generated entity columns of POInvoice (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class POInvoiceDataRow : Entity
    {
        protected POInvoiceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(POInvoice), "Id", typeof(long), true, true);
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(POInvoice), "ReceivingId", typeof(long));
        public static readonly EntityColumn PurchaseOrderIdEntityColumn = new EntityColumn(typeof(POInvoice), "PurchaseOrderId", typeof(long));
        public static readonly EntityColumn InvoiceNumberEntityColumn = new EntityColumn(typeof(POInvoice), "InvoiceNumber", typeof(string));
        public static readonly EntityColumn InvoiceReceivedOnEntityColumn = new EntityColumn(typeof(POInvoice), "InvoiceReceivedOn", typeof(DateTime));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(POInvoice), "Notes", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ReceivingId { get => GetColumnValue<long>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual long PurchaseOrderId { get => GetColumnValue<long>(PurchaseOrderIdEntityColumn); set => SetColumnValue(PurchaseOrderIdEntityColumn, value); }
        public virtual string InvoiceNumber { get => GetColumnValue<string>(InvoiceNumberEntityColumn); set => SetColumnValue(InvoiceNumberEntityColumn, value); }
        public virtual DateTime InvoiceReceivedOn { get => GetColumnValue<DateTime>(InvoiceReceivedOnEntityColumn); set => SetColumnValue(InvoiceReceivedOnEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
    }

    public partial class POInvoice : POInvoiceDataRow
    {
        public POInvoice(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static POInvoice Create(PersistenceManager manager, string invoiceNumber, DateTime invoiceReceivedOn, string notes, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<POInvoice>(manager, logger, logging, e => { e.InvoiceNumber = invoiceNumber; e.InvoiceReceivedOn = invoiceReceivedOn; e.Notes = notes; });
        }
    }
}
