using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ASPDNSF_VariantViewModel : BaseViewModel
    {
        public ASPDNSF_VariantViewModel(ASPDNSF_Variant aSPDNSFVariant)
        {
            WebProductId = aSPDNSFVariant.WebProductId;
            WebVariantId = aSPDNSFVariant.WebVariantId;
        }
        public string ProductSku { get => Get<string>(); set => Set(value); }
        public string ProductSkuExtended { get => Get<string>(); set => Set(value); }
        public string WebProductId { get => Get<string>(); set => Set(value); }
        public string WebVariantGUID { get => Get<string>(); set => Set(value); }
        public string WebVariantId { get => Get<string>(); set => Set(value); }
    }
}
