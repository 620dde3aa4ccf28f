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
