/*
 * Copies one viewASPDNSF_AutoMapOrderItem row describing an ordered web item. It carries the web
 * product and variant ids, the ordered product's name, SKU and price, the chosen color and size,
 * and the nullable ProductId, VariantId and MappedProductId. Only the two web ids are
 * non-nullable.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewASPDNSF_AutoMapOrderItemViewModel : BaseViewModel
    {
        public viewASPDNSF_AutoMapOrderItemViewModel(viewASPDNSF_AutoMapOrderItem viewASPDNSFAutoMapOrderItem)
        {
            AspdnsfProductId = viewASPDNSFAutoMapOrderItem.AspdnsfProductId;
            ChosenColor = viewASPDNSFAutoMapOrderItem.ChosenColor;
            ChosenSize = viewASPDNSFAutoMapOrderItem.ChosenSize;
            // MappedProductId and ProductId are nullable, so a missing id stays null rather than
            // becoming 0.
            MappedProductId = viewASPDNSFAutoMapOrderItem.MappedProductId;
            OrderedProductName = viewASPDNSFAutoMapOrderItem.OrderedProductName;
            OrderedProductPrice = viewASPDNSFAutoMapOrderItem.OrderedProductPrice;
            OrderedProductSKU = viewASPDNSFAutoMapOrderItem.OrderedProductSKU;
            ProductId = viewASPDNSFAutoMapOrderItem.ProductId;
            VariantId = viewASPDNSFAutoMapOrderItem.VariantId;
            WebProductId = viewASPDNSFAutoMapOrderItem.WebProductId;
            WebVariantId = viewASPDNSFAutoMapOrderItem.WebVariantId;
        }
        public long AspdnsfProductId { get => Get<long>(); set => Set(value); }
        public string ChosenColor { get => Get<string>(); set => Set(value); }
        public string ChosenSize { get => Get<string>(); set => Set(value); }
        public long? MappedProductId { get => Get<long?>(); set => Set(value); }
        public string OrderedProductName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The price is nullable too, so an order line with no price reads as null, not 0.
        /// </summary>
        public decimal? OrderedProductPrice { get => Get<decimal?>(); set => Set(value); }
        public string OrderedProductSKU { get => Get<string>(); set => Set(value); }
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public long? VariantId { get => Get<long?>(); set => Set(value); }
        public long WebProductId { get => Get<long>(); set => Set(value); }
        public long WebVariantId { get => Get<long>(); set => Set(value); }
    }
}
