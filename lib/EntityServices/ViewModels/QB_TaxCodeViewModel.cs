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
    public class QB_TaxCodeViewModel : BaseViewModel
    {
        public QB_TaxCodeViewModel(QB_TaxCode qBTaxCode)
        {
            QuickBookId = qBTaxCode.QuickBookId;
        }
        public string QuickBookId { get => Get<string>(); set => Set(value); }
    }
}
