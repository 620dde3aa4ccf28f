using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class SerialNumberManagerViewModel : BaseViewModel
    {
        public long ProductId { get => Get<long>(); set => Set(value); }
        public object SerialNumbers { get => Get<object>(); set => Set(value); }
        public bool GetByProductIdList { get => Get<bool>(); set => Set(value); }
        public List<long> ProductIds { get; set; } = new List<long>();
        public bool GetByProductId { get => Get<bool>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public List<InvGroupViewModel> StoreNames { get; set; } = new List<InvGroupViewModel>();
    }
}
