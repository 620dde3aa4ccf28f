/*
 * A report model for a receiving document. It carries header values such as the numbers, dates,
 * totals and the reversed flag. It also carries one line's item and quantity data and the
 * inventory group's address. Header values have public setters. Line and address values can be set
 * only inside this assembly. InvGroupCityStateZip joins the address parts for printing.
 */
namespace HeadOffice2_5.Reports.Models
{
    using System;

    public class SelectedReceivingDoc
    {
        public SelectedReceivingDoc() { }

        public long ReceivingId { get; set; }
        public string ReceivingNum { get; set; }
        public DateTime ReceiveDateTime { get; set; }
        public decimal TotalCost { get; set; }
        public decimal TotalFreight { get; set; }
        public bool IsReversed { get; set; }
        public string InvGroupName { get; set; }
        public string PONum { get; set; }
        public string SONum { get; set; }
        public string TransNum { get; set; }
        public string InvoiceNum { get; set; }
        public long InvGroupId { get; set; }
        /// <summary>
        /// From here down the setters are internal, so only code in the same assembly can fill the
        /// line and address values.
        /// </summary>
        public string Size1 { get; internal set; }
        public string Size2 { get; internal set; }
        public string Color { get; internal set; }
        public string Description { get; internal set; }
        public int PreviousReceived { get; internal set; }
        public int QuantityReceived { get; internal set; }
        public int Remaining { get; internal set; }
        public string Sku { get; internal set; }
        public string SkuExtended { get; internal set; }
        public int OrderQuantity { get; internal set; }
        public decimal Cost { get; internal set; }
        public string Vendor { get; internal set; }
        public string CompanyName { get; internal set; }
        public string InvGroupAddress1 { get; internal set; }
        public string InvGroupAddress2 { get; internal set; }
        public string InvGroupCity { get; internal set; }
        public string InvGroupState { get; internal set; }
        public string InvGroupZip { get; internal set; }

        /// <summary>
        /// Built on every read. For example, "Springfield", "IL" and "62701" give "Springfield, IL
        /// 62701". A null part is treated as an empty string, so the comma and spaces still appear.
        /// </summary>
        public string InvGroupCityStateZip {
            get { return InvGroupCity + ", " + InvGroupState + " " + InvGroupZip; }
        }
    }
}
