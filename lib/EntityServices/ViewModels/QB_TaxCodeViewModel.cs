/*
 * Wraps a QB_TaxCode, copying only its string QuickBookId into a base-class property.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_TaxCodeViewModel : BaseViewModel
    {
        public QB_TaxCodeViewModel(QB_TaxCode qBTaxCode)
        {
            QuickBookId = qBTaxCode.QuickBookId;
        }
        public string QuickBookId { get => Get<string>(); set => Set(value); }
    }
}
