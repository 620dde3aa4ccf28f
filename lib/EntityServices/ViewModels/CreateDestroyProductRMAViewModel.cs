namespace EntityServices.ViewModels
{
    public class CreateDestroyProductRMAViewModel : BaseViewModel
    {
        public string Defective { get => Get<string>(); set => Set(value); }
        public string RMASequenceNumber { get => Get<string>(); set => Set(value); }
    }
}
