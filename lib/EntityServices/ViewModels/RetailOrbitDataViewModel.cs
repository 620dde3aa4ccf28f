using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RetailOrbitDataViewModel : BaseViewModel
    {
        public RetailOrbitDataViewModel(string clientCode, long companyCode, procRetailOrbitData entry, int onOrderPrice)
        {
            ClientCode = clientCode;
            CompanyCode = companyCode;
            Entry = entry;
            OnOrderPrice = onOrderPrice;
        }
        public string ClassCode { get => Get<string>(); set => Set(value); }
        public string ClassName { get => Get<string>(); set => Set(value); }
        public string ClientCode { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public procRetailOrbitData Entry { get => Get<procRetailOrbitData>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public decimal InventoryAdjustment { get => Get<decimal>(); set => Set(value); }
        public decimal InventoryOnHand { get => Get<decimal>(); set => Set(value); }
        public string LocationCode { get => Get<string>(); set => Set(value); }
        public string LocationName { get => Get<string>(); set => Set(value); }
        public decimal MarkdownAmount { get => Get<decimal>(); set => Set(value); }
        public decimal OnHandCost { get => Get<decimal>(); set => Set(value); }
        public string OnHandRetail { get => Get<string>(); set => Set(value); }
        public decimal OnOrderCost { get => Get<decimal>(); set => Set(value); }
        public int OnOrderPrice { get => Get<int>(); set => Set(value); }
        public decimal OnOrderRetail { get => Get<decimal>(); set => Set(value); }
        public decimal ReceivedCost { get => Get<decimal>(); set => Set(value); }
        public decimal ReceivedRetail { get => Get<decimal>(); set => Set(value); }
        public string RecordType { get => Get<string>(); set => Set(value); }
        public decimal Sales { get => Get<decimal>(); set => Set(value); }
        public decimal TransferredIn { get => Get<decimal>(); set => Set(value); }
        public decimal TransferredOut { get => Get<decimal>(); set => Set(value); }
        public decimal VendorReturnCost { get => Get<decimal>(); set => Set(value); }
        public decimal VendorReturnRetail { get => Get<decimal>(); set => Set(value); }
        public string YearMonth { get => Get<string>(); set => Set(value); }
    }
}
