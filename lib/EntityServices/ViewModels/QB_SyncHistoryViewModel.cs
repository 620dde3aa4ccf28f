using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class QB_SyncHistoryViewModel : BaseViewModel
    {
        public QB_SyncHistoryViewModel(QB_SyncHistory qBSyncHistory)
        {
            TxnID = qBSyncHistory.TxnID;
            Type = qBSyncHistory.Type;
        }
        public string TxnID { get => Get<string>(); set => Set(value); }
        public string Type { get => Get<string>(); set => Set(value); }
        public object[] PkId { get => Get<object[]>(); set => Set(value); }
    }
}
