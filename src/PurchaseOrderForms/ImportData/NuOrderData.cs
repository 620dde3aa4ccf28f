/*
 * Holds one order line for a style and color, with per-size quantities in SizeList. The
 * TOTAL_UNITS and TOTAL_AMOUNT fields sit alongside it, and nothing here derives them from the
 * sizes or PRICE.
 */
using System;
using System.Collections.Generic;

namespace HeadOffice2_5.PurchaseOrderForms.ImportData
{
    public class NuOrderData
    {
        /// <summary>
        /// Dates start as null rather than today, unlike ImportPurchaseOrderFullData, and Size is
        /// left null.
        /// </summary>
        public NuOrderData()
        {
            OrderNumber = string.Empty;
            OrderDate = null;
            SEASON = string.Empty;
            STYLE_NUMBER = string.Empty;
            COLOR = string.Empty;
            SHIP_END = null;
            SHIP_START = null;
            PRICE = 0.00M;
            TOTAL_UNITS = 0;
            TOTAL_AMOUNT = 0.00M;
            SizeList = new Dictionary<string, int>();
            ProductId = 0;
            UPC = string.Empty;
        }

        public string OrderNumber { get; set; }

        public DateTime? OrderDate { get; set; }

        public string UPC { get; set; }

        public string SEASON { get; set; }

        public string STYLE_NUMBER { get; set; }

        public string COLOR { get; set; }

        public DateTime? SHIP_START { get; set; }

        public DateTime? SHIP_END { get; set; }

        public decimal PRICE { get; set; }

        public int TOTAL_UNITS { get; set; }

        public decimal TOTAL_AMOUNT { get; set; }

        /// <summary>
        /// Maps a size label to its quantity. It starts empty, and adding a duplicate label with
        /// Add throws.
        /// </summary>
        public Dictionary<string, int> SizeList { get; set; }

        public long ProductId { get; set; }

        public string Size { get; internal set; }
        public int Quantity { get; internal set; }
    }
}
