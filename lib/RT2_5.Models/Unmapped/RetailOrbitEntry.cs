// One row of the monthly Retail Orbit upload: a class and location's stock, receipts, transfers and markdowns.
using System;

namespace RT2_5.Models.Unmapped.RetailOrbitEntry
{
    // The record type of an upload row: summary data, or a class with goods on order.
    public enum RecordCodes { SummaryData = 1, OnOrder = 2 }

    public class RetailOrbitEntry
    {
        public string RecordType { get; set; }
        public string ClientCode { get; set; }
        public string LocationCode { get; set; }
        public string ClassCode { get; set; }
        public string YearMonth { get; set; }
        public decimal InventoryOnHand { get; set; }
        public decimal InventoryAdjustment { get; set; }
        public decimal MarkdownAmount { get; set; }
        public decimal OnOrderCost { get; set; }
        public decimal OnOrderRetail { get; set; }
        public decimal ReceivedCost { get; set; }
        public decimal ReceivedRetail { get; set; }
        public decimal TransferredIn { get; set; }
        public decimal TransferredOut { get; set; }
        public decimal VendorReturnCost { get; set; }
        public decimal VendorReturnRetail { get; set; }
        public string User { get; set; }
        public DateTime EntryDate { get; private set; }

        public void SetDate(DateTime date) => EntryDate = date;
    }
}
