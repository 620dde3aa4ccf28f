namespace EntityServices.ViewModels
{
    public class QB_ItemMasterViewModel : BaseViewModel
    {
        public int QuickBookId { get => Get<int>(); set => Set(value); }
    }
}
