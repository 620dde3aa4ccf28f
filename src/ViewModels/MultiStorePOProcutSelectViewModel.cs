/*
 * Gathers a vendor id, a set of store allotments and the line items available for selection into
 * one bindable object. The constructor copies both incoming lists into new ObservableCollections.
 * Later additions or removals on the caller's lists are therefore not seen here, while the items
 * themselves are the same shared objects.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class MultiStorePOProcutSelectViewModel : BaseViewModel
    {
        #region backing fields

        private long _vendorId;

        private ObservableCollection<StoreAllotmentViewModel> _invGroups;

        private ObservableCollection<MultiStorePOLineItemViewModel> _availableProducts;
        #endregion

        public MultiStorePOProcutSelectViewModel(long vendorId, List<StoreAllotmentViewModel> invGroups, List<MultiStorePOLineItemViewModel> multiStorePOLineItemViewModels)
        {
            VendorId = vendorId;

            // ObservableCollection's list constructor throws ArgumentNullException on a null list,
            // and an empty list gives an empty collection.
            AvailableProducts = new ObservableCollection<MultiStorePOLineItemViewModel>(multiStorePOLineItemViewModels);

            InvGroups = new ObservableCollection<StoreAllotmentViewModel>(invGroups);

        }

        public long VendorId
        {
            get => _vendorId;
            set
            {
                _vendorId = value;
                NotifyPropertyChanged(nameof(VendorId));
            }
        }

        public ObservableCollection<StoreAllotmentViewModel> InvGroups
        {
            get => _invGroups;
            set
            {
                _invGroups = value;
                NotifyPropertyChanged(nameof(InvGroups));
            }
        }

        /// <summary>
        /// Replacing the collection notifies under this name. Edits inside it raise only the
        /// collection's own events.
        /// </summary>
        public ObservableCollection<MultiStorePOLineItemViewModel> AvailableProducts
        {
            get => _availableProducts;
            set
            {
                _availableProducts = value;
                NotifyPropertyChanged(nameof(AvailableProducts));
            }
        }
    }
}
