using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionDetailViewModel : BaseViewModel
    {
        public TransactionDetailViewModel(TransactionDetail transactionDetail, bool isReturn, PrinterLayout printerLayout, bool isReprint)
        {
            Quantity = transactionDetail.Quantity;
            Tax = transactionDetail.Tax;
            TaxRate = transactionDetail.TaxRate;
            UnitPrice = transactionDetail.UnitPrice;
            PrinterLayout = printerLayout;
        }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal? Tax { get => Get<decimal?>(); set => Set(value); }
        public TaxRate TaxRate { get => Get<TaxRate>(); set => Set(value); }
        public decimal UnitPrice { get => Get<decimal>(); set => Set(value); }
    }
}
