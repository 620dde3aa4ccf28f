/*
 * View model that can be built from a ProductAttribute entity or from a general lookup row.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductAttributeViewModel : BaseViewModel
    {
        public ProductAttributeViewModel(ProductAttribute productAttribute)
        {
        }
        public ProductAttributeViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
        }
    }
}
