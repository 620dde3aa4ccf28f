/*
 * Holds one line of an online order for binding: model, price, quantity, tax value and ids.
 * ProductId is nullable and reads null until set.
 */
namespace EntityServices.ViewModels
{
    public class Api2Cart_OrderItemViewModel : BaseViewModel
    {
        public string Model { get => Get<string>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public int TaxValue { get => Get<int>(); set => Set(value); }
        public string WebVariantId { get => Get<string>(); set => Set(value); }
    }
}
