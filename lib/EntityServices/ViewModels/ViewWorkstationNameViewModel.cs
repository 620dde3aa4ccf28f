namespace EntityServices.ViewModels
{
    public class ViewWorkstationNameViewModel : BaseViewModel
    {
        public long? InvGroupId { get => Get<long?>(); set => Set(value); }
        public long? WorkstationId { get => Get<long?>(); set => Set(value); }
    }
}
