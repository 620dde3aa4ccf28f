using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewInvGroupDetailsViewModel : BaseViewModel
    {
        public viewInvGroupDetailsViewModel(viewInvGroupDetails viewInvGroupDetails)
        {
            InvGroupId = viewInvGroupDetails.InvGroupId;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
