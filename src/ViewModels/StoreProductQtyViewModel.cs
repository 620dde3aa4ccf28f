/*
 * A bindable record of one product's quantity at one store, keyed by the store's InvGroupId and
 * carrying its name, SKU and extended SKU. Every setter raises a change notification under the
 * property's own name.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class StoreProductQtyViewModel : BaseViewModel
    {
        private long _invGroupId;
        private string _store;
        private string _sku;
        private string _skuExtended;
        private int _qty;

        /// <summary>
        /// All values come from the caller unchanged; the constructor neither validates nor looks
        /// anything up.
        /// </summary>
        public StoreProductQtyViewModel(long invGroupId, string store, string sku, string skuExtended, int qty)
        {
            this.InvGroupId = invGroupId;
            this.Store = store;
            this.Sku = sku;
            this.SkuExtended = skuExtended;
            this.Qty = qty;
        }

        public long InvGroupId { get => _invGroupId; set { _invGroupId = value; NotifyPropertyChanged("InvGroupId"); } }
        public string Store { get => _store; set { _store = value; NotifyPropertyChanged("Store"); } }
        public string Sku { get => _sku; set { _sku = value; NotifyPropertyChanged("Sku"); } }
        public string SkuExtended { get => _skuExtended; set { _skuExtended = value; NotifyPropertyChanged("SkuExtended"); } }
        public int Qty { get => _qty; set { _qty = value; NotifyPropertyChanged("Qty"); } }

    }
}
