/*
 * Product filter holding only Sku, without BaseFilterProperties change notification.
 */
namespace EntityServices.Models
{
    public class ProductsFilterProperties
    {
        public string Sku { get; set; }
    }
}
