/*
 * View model built from one viewPriceChangeAuditDetail row, on the shared BaseViewModel.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class PriceChangeAuditViewModel : BaseViewModel
    {
        public PriceChangeAuditViewModel(viewPriceChangeAuditDetail viewPriceChangeAuditDetail)
        {
        }
    }
}
