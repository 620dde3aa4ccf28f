/*
 * Passes each of its three constructor forms straight to PurchaseOrderDetailBaseViewModel, adding
 * only an OnOrderQty value that calls NotifyPropertyChanged when assigned. No constructor sets
 * OnOrderQty, so it stays 0 until outside code assigns it.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.ViewModels
{
    public class PurchaseOrderDetailViewModel : PurchaseOrderDetailBaseViewModel
    {
        private decimal _onOrderQty;

        public decimal OnOrderQty
        {
            get { return _onOrderQty; }
            set
            {
                _onOrderQty = value;
                NotifyPropertyChanged("OnOrderQty");
            }
        }


        /// <summary>
        /// The cost format string is handed to the base unchanged.
        /// </summary>
        public PurchaseOrderDetailViewModel(viewPurchaseOrdersFullDetail poFullDetail, Workstation creatingWorkstation, string costStringFormatter)
         :base(poFullDetail, creatingWorkstation, costStringFormatter)
        {
        }
        
        
        public PurchaseOrderDetailViewModel(PurchaseOrderDetail purchaseOrderDetail, string costStringFormatter) :  base(purchaseOrderDetail, costStringFormatter)
        {
        }

        public PurchaseOrderDetailViewModel(string costStringFormatter) : base(costStringFormatter)
        {
        }
    }
}
