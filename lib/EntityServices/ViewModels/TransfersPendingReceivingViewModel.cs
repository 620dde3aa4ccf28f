/*
 * Carries the source and destination inventory group ids of a pending-receiving record, copied
 * from a TransfersPendingReceiving entity. Neither constructor sets TransferEntity, so it must be
 * assigned separately.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransfersPendingReceivingViewModel : BaseViewModel
    {
        public TransfersPendingReceivingViewModel()
        {
        }
        public TransfersPendingReceivingViewModel(TransfersPendingReceiving transfersPendingReceiving)
        {
            DestinationInvGroupId = transfersPendingReceiving.DestinationInvGroupId;
            SourceInvGroupId = transfersPendingReceiving.SourceInvGroupId;
        }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
        public long SourceInvGroupId { get => Get<long>(); set => Set(value); }
        public Transfer TransferEntity { get => Get<Transfer>(); set => Set(value); }
    }
}
