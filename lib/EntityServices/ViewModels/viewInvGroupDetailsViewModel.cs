/*
 * Pairs an inventory group's id and name from viewInvGroupDetails with a Selected flag that has no
 * source column, so the constructor leaves Selected unassigned for callers to set.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewInvGroupDetailsViewModel : BaseViewModel
    {
        public viewInvGroupDetailsViewModel(viewInvGroupDetails viewInvGroupDetails)
        {
            InvGroupId = viewInvGroupDetails.InvGroupId;
            InvGroupName = viewInvGroupDetails.InvGroupName;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
