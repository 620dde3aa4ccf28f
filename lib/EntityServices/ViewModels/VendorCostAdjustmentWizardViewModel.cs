using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class VendorCostAdjustmentWizardViewModel : BaseViewModel
    {
        public List<VendorViewModel> Vendors { get => GetList<List<VendorViewModel>>(); set => Set(value); }
        public VendorViewModel SelectedVendor { get => Get<VendorViewModel>(); set => Set(value); }
        public List<ProductVendorViewModel> ProductVendors { get => GetList<List<ProductVendorViewModel>>(); set => Set(value); }
        public object ReviewChanges { get => Get<object>(); set => Set(value); }
        public decimal StartingCosts { get => Get<decimal>(); set => Set(value); }
    }
}
