/*
 * Holds one purchase-order line for CsvHelper import. With no Name attributes, each column is
 * matched by property name. Every property is marked Optional, so a file may omit any column and
 * the constructor's default stays in place.
 */
using System;
using CsvHelper.Configuration.Attributes;

namespace HeadOffice2_5.PurchaseOrderForms.ImportData
{
    public class ImportPurchaseOrderFullData
    {
        /// <summary>
        /// Sets every field except ShipByDate and CancelAfterDate, so absent columns give empty
        /// strings and zeros rather than nulls, while those two dates stay null.
        /// </summary>
        public ImportPurchaseOrderFullData()
        {
            VendorName = string.Empty;
            DestinationStoreName = string.Empty;
            InvoiceNumber = string.Empty;
            // An absent OrderDate column leaves the date taken when the object was constructed,
            // not null.
            OrderDate = DateTime.Today;
            SkuExtended = string.Empty;
            VendorItemNum = string.Empty;
            Description = string.Empty;
            Size1 = string.Empty;
            Size2 = string.Empty;
            Color = string.Empty;
            Department = string.Empty;
            Quantity = 0;
            Cost = 0.00M;
            Price = 0.00M;
        }

        [Optional]
        public string VendorName { get; set; }

        [Optional]
        public string DestinationStoreName { get; set; }

        [Optional]
        public string InvoiceNumber { get; set; }

        [Optional]
        public DateTime? OrderDate { get; set; }

        [Optional]
        public DateTime? ShipByDate { get; set; }

        [Optional]
        public DateTime? CancelAfterDate { get; set; }

        [Optional]
        public string SkuExtended { get; set; }

        [Optional]
        public string VendorItemNum { get; set; }

        [Optional]
        public string Description { get; set; }

        [Optional]
        public string Size1 { get; set; }

        [Optional]
        public string Size2 { get; set; }

        [Optional]
        public string Color { get; set; }

        [Optional]
        public string Department { get; set; }

        /// <summary>
        /// Quantity, Cost and Price keep their zero defaults when their columns are absent.
        /// </summary>
        [Optional]
        public int Quantity { get; set; }

        [Optional]
        public decimal Cost { get; set; }

        [Optional]
        public decimal Price { get; set; }
    }
}
