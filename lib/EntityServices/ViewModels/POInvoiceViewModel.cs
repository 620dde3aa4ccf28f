/*
 * Presents a purchase-order invoice for editing while keeping the entity it came from.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class POInvoiceViewModel : BaseViewModel
    {
        /// <summary>
        /// GetEntity returns this same entity. The constructor copies values out of it once, and
        /// nothing here writes edits back, so changes to these properties do not appear on the
        /// returned entity.
        /// </summary>
        private POInvoice _invoice;
        public POInvoiceViewModel(POInvoice pOInvoice)
        {
            _invoice = pOInvoice;
            Id = pOInvoice.Id;
            InvoiceNumber = pOInvoice.InvoiceNumber;
            InvoiceReceivedOn = pOInvoice.InvoiceReceivedOn;
            Notes = pOInvoice.Notes;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string InvoiceNumber { get => Get<string>(); set => Set(value); }
        public DateTime InvoiceReceivedOn { get => Get<DateTime>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public POInvoice GetEntity()
        {
            return _invoice;
        }
    }
}
