using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_ManufacturerViewModel : BaseViewModel
    {
        public ASPDNSF_ManufacturerViewModel(ASPDNSF_Manufacturer aSPDNSFManufacturer)
        {
            Name = aSPDNSFManufacturer.Name;
            ManufacturerID = aSPDNSFManufacturer.ManufacturerID;
        }
        public string Name { get => Get<string>(); set => Set(value); }
        public long ManufacturerID { get => Get<long>(); set => Set(value); }
    }
}
