namespace EntityServices.ViewModels
{
    public class ProductLabelViewModel : BaseViewModel
    {
        public int LabelCount { get => Get<int>(); set => Set(value); }
        public string ReceiptDispName { get => Get<string>(); set => Set(value); }
        public string StoreAbvName { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
