/*
 * One returned item on an RMA: the product's extended sku, description, colour, sizes and vendor
 * numbers, with the quantity, cost, comment and the serial numbers of its defective units. It has
 * no constructor, so it is filled through an object initializer, as RMAViewModel does.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RMAItemViewModel : BaseViewModel
    {
        public string Color { get => Get<string>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// One string of serials separated by a comma and a space, for example "A1, B2"; it is
        /// empty when no unit has one.
        /// </summary>
        public string SerialNumbers { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        public string VendorUpc { get => Get<string>(); set => Set(value); }
    }
}
