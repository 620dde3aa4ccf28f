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
    public class SerialNumberManagerViewModel : BaseViewModel
    {
        public long ProductId { get => Get<long>(); set => Set(value); }
        public List<SerialNumberViewModel> SerialNumbers { get => GetList<List<SerialNumberViewModel>>(); set => Set(value); }
        public bool GetByProductIdList { get => Get<bool>(); set => Set(value); }
        public List<long> ProductIds { get => GetList<List<long>>(); set => Set(value); }
        public bool GetByProductId { get => Get<bool>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public List<InvGroupViewModel> StoreNames { get => GetList<List<InvGroupViewModel>>(); set => Set(value); }
    }
}
