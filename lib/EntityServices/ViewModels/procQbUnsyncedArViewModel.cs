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
    public class procQbUnsyncedArViewModel : BaseViewModel
    {
        public procQbUnsyncedArViewModel(procQbUnsyncedAr procQbUnsyncedAr)
        {
        }
        public int ArCharges { get => Get<int>(); set => Set(value); }
        public int ArPayments { get => Get<int>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
    }
}
