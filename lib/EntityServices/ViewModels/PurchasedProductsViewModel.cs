/*
 * A plain holder for one purchased product's identifying fields and a decimal quantity. It has no
 * constructor of its own, so it is filled property by property, and each value is kept through the
 * base class's Get and Set.
 */
namespace EntityServices.ViewModels
{
    public class PurchasedProductsViewModel : BaseViewModel
    {
        public string ProductColor { get => Get<string>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string ProductSize1 { get => Get<string>(); set => Set(value); }
        public string ProductSize2 { get => Get<string>(); set => Set(value); }
        public string ProductSku { get => Get<string>(); set => Set(value); }
        public string ProductSkuExtended { get => Get<string>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
    }
}
