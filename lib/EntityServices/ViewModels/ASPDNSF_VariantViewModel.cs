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
    public class ASPDNSF_VariantViewModel : BaseViewModel
    {
        public ASPDNSF_VariantViewModel(ASPDNSF_Variant aSPDNSFVariant)
        {
            WebProductId = aSPDNSFVariant.WebProductId;
            WebVariantId = aSPDNSFVariant.WebVariantId;
        }
        public string ProductSkuExtended { get => Get<string>(); set => Set(value); }
        public string ProductSku { get => Get<string>(); set => Set(value); }
        public string WebProductId { get => Get<string>(); set => Set(value); }
        public string WebVariantId { get => Get<string>(); set => Set(value); }
    }
}
