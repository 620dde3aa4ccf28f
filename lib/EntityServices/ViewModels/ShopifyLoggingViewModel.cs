/*
 * Holds one numbered log message; the only constructor sets Index and Message together.
 */
namespace EntityServices.ViewModels
{
    public class ShopifyLoggingViewModel : BaseViewModel
    {
        public ShopifyLoggingViewModel(int orderLogs, string entry)
        {
            Index = orderLogs;
            Message = entry;
        }
        public string Message { get => Get<string>(); set => Set(value); }
        public int Index { get => Get<int>(); set => Set(value); }
    }
}
