/*
 * Wraps a catalog product row for a selection list, adding a chosen quantity and an extended cost.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class SelectProductsViewModel : ProductViewModel
    {
        
        public SelectProductsViewModel(viewProductCatalog product):base(product)
        {
        }

        public SelectProductsViewModel(viewProductCatalog pc, CompanyInfo companyInfo, int companyQty=0):base(pc)
        {
            this.CompanyQty = companyQty;

        }

        public int SelectedQuantity { get; set; }

        /// <summary>
        /// Recomputed on every read: AverageCost 2.50 with SelectedQuantity 4 gives 10.00.
        /// </summary>
        public decimal SumCost { get => this.AverageCost * SelectedQuantity; }
    }
}
