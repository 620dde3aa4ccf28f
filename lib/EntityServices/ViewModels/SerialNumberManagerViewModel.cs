using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class SerialNumberManagerViewModel : BaseViewModel
    {
        public string Description { get => Get<string>(); set => Set(value); }
        public bool GetByProductId { get => Get<bool>(); set => Set(value); }
        public bool GetByProductIdList { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public List<long> ProductIds { get => GetList<List<long>>(); set => Set(value); }
        public List<SerialNumberViewModel> SerialNumbers { get => GetList<List<SerialNumberViewModel>>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public List<InvGroupViewModel> StoreNames { get => GetList<List<InvGroupViewModel>>(); set => Set(value); }
    }
}
