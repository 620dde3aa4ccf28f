using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Models
{
    public class ReceiptPrintParams
    {
        public PrinterLayout PrinterLayout { get; set; }
        public bool ShowStoreName { get; set; }
        public bool HideLineDiscounts { get; set; }
        public bool HideTotalDiscounts { get; set; }
        public bool ShowConsolidated { get; set; }
        public EntityServices.Enums.ReceiptSortFieldEnum ReceiptSortFieldEnum { get; set; }
        public string ReceiptSortAscending { get; set; }
    }
}
