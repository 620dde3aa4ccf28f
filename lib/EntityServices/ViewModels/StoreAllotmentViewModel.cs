/*
 * Holds only an InvGroupId, stored through the base Get and Set.
 */
namespace EntityServices.ViewModels
{
    public class StoreAllotmentViewModel : BaseViewModel
    {
        public long InvGroupId { get => Get<long>(); set => Set(value); }
    }
}
