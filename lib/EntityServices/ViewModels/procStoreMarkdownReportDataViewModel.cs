namespace EntityServices.ViewModels
{
    public class procStoreMarkdownReportDataViewModel : BaseViewModel
    {
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string OnHand { get => Get<string>(); set => Set(value); }
        public int OnOrderQty { get => Get<int>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string QtyReceived { get => Get<string>(); set => Set(value); }
        public int QuantitySold { get => Get<int>(); set => Set(value); }
    }
}
