/*
 * Options for receipt printing: discount hiding, layout, sort field and direction, consolidation
 * and store-name display.
 */
using RT2_5.Models;

namespace EntityServices.Models
{
    public class ReceiptPrintParams
    {
        public bool HideLineDiscounts { get; set; }
        public bool HideTotalDiscounts { get; set; }
        public PrinterLayout PrinterLayout { get; set; }
        /// <summary>
        /// Sets the direction for ReceiptSortFieldEnum; false means descending.
        /// </summary>
        public bool ReceiptSortAscending { get; set; }
        public EntityServices.Enums.ReceiptSortFieldEnum ReceiptSortFieldEnum { get; set; }
        public bool ShowConsolidated { get; set; }
        public bool ShowStoreName { get; set; }
    }
}
