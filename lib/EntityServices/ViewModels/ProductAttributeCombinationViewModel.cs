/*
 * Pairs an attribute id with a SKU, copied once from a ProductAttributeCombination entity; edits
 * here do not reach the entity.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductAttributeCombinationViewModel : BaseViewModel
    {
        public ProductAttributeCombinationViewModel(ProductAttributeCombination productAttributeCombination)
        {
            AttributeId = productAttributeCombination.AttributeId;
            Sku = productAttributeCombination.Sku;
        }
        public long AttributeId { get => Get<long>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
    }
}
