/*
 * Holds one store's sales figures: the before-tax amount, tax, total and transaction count, taken
 * either from a procStoreSales row or from separate values.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class StoreSalesViewModel : BaseViewModel
    {
        /// <summary>
        /// Chains to the field-wise constructor with the procedure row's values, so both paths fill
        /// the same properties.
        /// </summary>
        public StoreSalesViewModel(procStoreSales procStoreSales)
            : this(procStoreSales.StoreCode, procStoreSales.BeforeTax, procStoreSales.Tax, procStoreSales.Total, procStoreSales.Transactions)
        {
            SalesBeforeTax = procStoreSales.BeforeTax;
        }
        public StoreSalesViewModel(string storeCode, decimal beforeTax, decimal tax, decimal total, int transactions)
        {
            StoreCode = storeCode;
            BeforeTax = beforeTax;
            // SalesBeforeTax starts out as the same figure as BeforeTax.
            SalesBeforeTax = beforeTax;
            Tax = tax;
            Total = total;
            Transactions = transactions;
        }
        public decimal BeforeTax { get => Get<decimal>(); set => Set(value); }
        public decimal SalesBeforeTax { get => Get<decimal>(); set => Set(value); }
        public string StoreCode { get => Get<string>(); set => Set(value); }
        public decimal Tax { get => Get<decimal>(); set => Set(value); }
        public decimal Total { get => Get<decimal>(); set => Set(value); }
        public int Transactions { get => Get<int>(); set => Set(value); }
    }
}
