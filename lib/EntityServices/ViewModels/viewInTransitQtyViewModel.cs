using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewInTransitQtyViewModel : BaseViewModel
    {
        public viewInTransitQtyViewModel()
        {
        }
        public viewInTransitQtyViewModel(viewInTransitQty viewInTransitQty)
        {
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public decimal InboundTransitQty { get => Get<decimal>(); set => Set(value); }
        public decimal OutboundTransitQty { get => Get<decimal>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
    }
}
