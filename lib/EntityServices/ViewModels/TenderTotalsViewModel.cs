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
    public class TenderTotalsViewModel : BaseViewModel
    {
        public TenderTotalsViewModel(string tenderType, decimal amount)
        {
            TenderType = tenderType;
            Amount = amount;
        }
        public string CreditAccountId { get => Get<string>(); set => Set(value); }
        public string CreditAccountName { get => Get<string>(); set => Set(value); }
        public string DebitAccountId { get => Get<string>(); set => Set(value); }
        public string DebitAccountName { get => Get<string>(); set => Set(value); }
        public decimal Amount { get => Get<decimal>(); set => Set(value); }
        public string TenderType { get => Get<string>(); set => Set(value); }
    }
}
