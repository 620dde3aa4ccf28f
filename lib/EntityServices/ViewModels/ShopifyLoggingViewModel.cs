namespace EntityServices.ViewModels
{
    public class ShopifyLoggingViewModel : BaseViewModel
    {
        public ShopifyLoggingViewModel(int orderLogs, string entry)
        {
            OrderLogs = orderLogs;
            Entry = entry;
        }
        public string Entry { get => Get<string>(); set => Set(value); }
        public int OrderLogs { get => Get<int>(); set => Set(value); }
    }
}
