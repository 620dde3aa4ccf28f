using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_SyncHistoryViewModel : BaseViewModel
    {
        public QB_SyncHistoryViewModel(QB_SyncHistory qBSyncHistory)
        {
            PkId = qBSyncHistory.PkId;
            TxnID = qBSyncHistory.TxnID;
            Type = qBSyncHistory.Type;
        }
        public string PkId { get => Get<string>(); set => Set(value); }
        public string TxnID { get => Get<string>(); set => Set(value); }
        public string Type { get => Get<string>(); set => Set(value); }
    }
}
