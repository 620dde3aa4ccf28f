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
    public class CombinePOViewModel : BaseViewModel
    {
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string POComment { get => Get<string>(); set => Set(value); }
        public string POInternalNotes { get => Get<string>(); set => Set(value); }
        public long POId { get => Get<long>(); set => Set(value); }
    }
}
