/*
 * Declares a view model built from one procTotalProductQuantitiesSoldByDateRange result row.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TopProductQuantitySalesViewModel : BaseViewModel
    {
        public TopProductQuantitySalesViewModel(procTotalProductQuantitiesSoldByDateRange procTotalProductQuantitiesSoldByDateRange)
        {
        }
    }
}
