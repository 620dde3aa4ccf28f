using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procStoreMarkdownReportDataViewModel : BaseViewModel
    {
        public procStoreMarkdownReportDataViewModel()
        {
        }
        public procStoreMarkdownReportDataViewModel(procStoreMarkdownReportData row)
        {
            InvGroupId = row.InvGroupId;
            OnHand = row.OnHand;
            OnOrderQty = row.OnOrderQty;
            ProductId = row.ProductId;
            QtyReceived = row.QtyReceived;
            QuantitySold = row.QuantitySold;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string OnHand { get => Get<string>(); set => Set(value); }
        public int OnOrderQty { get => Get<int>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string QtyReceived { get => Get<string>(); set => Set(value); }
        public int QuantitySold { get => Get<int>(); set => Set(value); }
    }
}
