using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procStockSizeDataViewModel : BaseViewModel
    {
        public procStockSizeDataViewModel(procStockSizeData row)
        {
            Inactive = row.Inactive;
            InvGroupId = row.InvGroupId;
            NeededLabel = row.NeededLabel;
            OrderLabel = row.OrderLabel;
            SizeLabel = row.SizeLabel;
            Sku = row.Sku;
            SoldLabel = row.SoldLabel;
            StockLabel = row.StockLabel;
        }
        public procStockSizeDataViewModel(procStockSizeDataViewModel other, string sizeLabel, string soldLabel, string orderLabel, string stockLabel, string neededLabel)
        {
            Inactive = other.Inactive;
            InvGroupId = other.InvGroupId;
            Sku = other.Sku;
            SizeLabel = sizeLabel;
            SoldLabel = soldLabel;
            OrderLabel = orderLabel;
            StockLabel = stockLabel;
            NeededLabel = neededLabel;
        }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string NeededLabel { get => Get<string>(); set => Set(value); }
        public string OrderLabel { get => Get<string>(); set => Set(value); }
        public string SizeLabel { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SoldLabel { get => Get<string>(); set => Set(value); }
        public string StockLabel { get => Get<string>(); set => Set(value); }
    }
}
