/*
 * Copies the inventory group id and workstation id from a viewWorkstationName row into properties
 * kept through the base class's Get and Set.
 */
namespace EntityServices.ViewModels
{
    public class ViewWorkstationNameViewModel : BaseViewModel
    {
        public ViewWorkstationNameViewModel(RT2_5.Models.viewWorkstationName row, string storeName)
        {
            InvGroupId = row.InvGroupId;
            WorkstationId = row.WorkstationId;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long WorkstationId { get => Get<long>(); set => Set(value); }
    }
}
