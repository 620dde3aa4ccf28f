/*
 * Copies an ASPDNSF_Manufacturer's id and name into a view model whose two properties read and
 * write through the base class's Get and Set.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_ManufacturerViewModel : BaseViewModel
    {
        public ASPDNSF_ManufacturerViewModel(ASPDNSF_Manufacturer aSPDNSFManufacturer)
        {
            ManufacturerID = aSPDNSFManufacturer.ManufacturerID;
            Name = aSPDNSFManufacturer.Name;
        }
        public long ManufacturerID { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
