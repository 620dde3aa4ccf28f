using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DamagedOrDefectiveViewModel : BaseViewModel
    {
        public DamagedOrDefectiveViewModel(viewManageDefectiveItemInfo viewManageDefectiveItemInfo)
        {
        }
        public string Comment { get => Get<string>(); set => Set(value); }
        public decimal? Cost { get => Get<decimal?>(); set => Set(value); }
        public List<DefectiveItemViewModel> DefectiveItems { get => GetList<List<DefectiveItemViewModel>>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public decimal Quantity_int { get => Get<decimal>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
