namespace EntityServices.ViewModels
{
    public class CombinePOViewModel : BaseViewModel
    {
        public string POComment { get => Get<string>(); set => Set(value); }
        public long POId { get => Get<long>(); set => Set(value); }
        public string POInternalNotes { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
