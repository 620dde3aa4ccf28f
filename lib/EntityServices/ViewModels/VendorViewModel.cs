using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class VendorViewModel : BaseViewModel
    {
        public VendorViewModel(Vendor vendor)
        {
            Id = vendor.Id;
            Name = vendor.Name;
            AbvName = vendor.AbvName;
        }
        public VendorViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string AbvName { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Display { get => Get<string>(); set => Set(value); }
    }
}
