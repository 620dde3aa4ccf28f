/*
 * Maps one flat CSV row through CsvHelper, binding each property to the header named in its Name
 * attribute. Order, style, size, price and shipping address columns all sit on the same row.
 */
using System;
using CsvHelper.Configuration.Attributes;

namespace HeadOffice2_5.PurchaseOrderForms.ImportData
{
    public class NuOrder2WayData
    {
        [Name("Order Number")]
        public string OrderNumber { get; set; }

        /// <summary>
        /// Unlike ElasticSuiteOrderData, the dates here are non-nullable, so an empty Order Date,
        /// Ship Date Start or Ship Date End cell fails conversion for the row.
        /// </summary>
        [Name("Order Date")]
        public DateTime OrderDate { get; set; }

        [Name("UPC")]
        public string UPC { get; set; }

        [Name("Season")]
        public string Season { get; set; }

        [Name("Style Number")]
        public string StyleNumber { get; set; }

        [Name("Color")]
        public string Color { get; set; }

        [Name("Ship Date Start")]
        public DateTime ShipDateStart { get; set; }

        [Name("Ship Date End")]
        public DateTime ShipDateEnd { get; set; }

        [Name("Price Per")]
        public decimal PricePer { get; set; }

        [Name("Size")]
        public string Size { get; set; }

        /// <summary>
        /// Also non-nullable, so a blank Quantity or Price Per cell fails the row instead of
        /// defaulting to zero.
        /// </summary>
        [Name("Quantity")]
        public int Quantity { get; set; }

        [Name("Customer Code")]
        public string CustomerCode { get; set; }

        [Name("Buyer")]
        public string Buyer { get; set; }

        [Name("Currency Code")]
        public string CurrencyCode { get; set; }

        [Name("Style Name")]
        public string StyleName { get; set; }

        [Name("Shipping Line 1")]
        public string ShippingLine1 { get; set; }

        [Name("Shipping Line 2")]
        public string ShippingLine2 { get; set; }

        [Name("Shipping City")]
        public string ShippingCity { get; set; }

        [Name("Shipping State")]
        public string ShippingState { get; set; }

        [Name("Shipping Zip")]
        public string ShippingZip { get; set; }
    }
}
