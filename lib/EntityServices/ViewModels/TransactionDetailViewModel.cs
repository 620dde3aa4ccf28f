using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class TransactionDetailViewModel : BaseViewModel
    {
        public TransactionDetailViewModel(TransactionDetail transactionDetail, bool isReturn, PrinterLayout printerLayout, bool isReprint)
        {
            Quantity = transactionDetail.Quantity;
            UnitPrice = transactionDetail.UnitPrice;
            TaxRate = transactionDetail.TaxRate;
            Tax = transactionDetail.Tax;
            PrinterLayout = printerLayout;
        }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
        public TaxRate TaxRate { get => Get<TaxRate>(); set => Set(value); }
        public decimal? Tax { get => Get<decimal?>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
    }
}
