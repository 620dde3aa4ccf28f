using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DamagedOrDefectiveViewModel : BaseViewModel
    {
        public DamagedOrDefectiveViewModel()
        {
        }
        public DamagedOrDefectiveViewModel(viewManageDefectiveItemInfo viewManageDefectiveItemInfo)
        {
            SkuExtended = viewManageDefectiveItemInfo.SkuExtended;
        }
        public string Comment { get => Get<string>(); set => Set(value); }
        public decimal? Cost { get => Get<decimal?>(); set => Set(value); }
        public System.ComponentModel.BindingList<DefectiveItemViewModel> DefectiveItems { get => GetList<System.ComponentModel.BindingList<DefectiveItemViewModel>>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public int Quantity_int { get => Get<int>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
