
/*
 * Holds one row of per-store data on top of the bulk-product fields it inherits. It adds an Order
 * value, and for the first store an original quantity, a current quantity, an inventory group id
 * and a name. Every setter stores the value and then calls the inherited NotifyPropertyChanged
 * with the property's name, even when the value has not changed. The subclasses for further stores
 * repeat the same store-then-notify pattern.
 */
namespace HeadOffice2_5.ViewModels.Sandbox
{
    public class OneStoreWrapperViewModel : BulkProductViewModel
    {
        private int _order;
        private int _firstStoreOrigQty;
        private int _firstStoreQty;
        private long _firstInvGroupId;
        private string _firstStoreName;

        public OneStoreWrapperViewModel()
        {

        }

        public OneStoreWrapperViewModel(int order)
        {
            // Writes the field directly, so no change notification is raised during construction.
            // The parameterless constructor leaves Order at 0.
            this._order = order;
        }

        public int Order
        {
            get
            {
                return _order;
            }
            set
            {
                _order = value;
                NotifyPropertyChanged("Order");
            }
        }

        public int FirstStoreOrigQty
        {
            get
            {
                return _firstStoreOrigQty;
            }
            set
            {
                // The original quantity is stored apart from FirstStoreQty; neither setter reads
                // or adjusts the other.
                _firstStoreOrigQty = value;
                NotifyPropertyChanged("FirstStoreOrigQty");
            }
        }

        public int FirstStoreQty
        {
            get
            {
                return _firstStoreQty;
            }
            set
            {
                _firstStoreQty = value;
                NotifyPropertyChanged("FirstStoreQty");
            }
        }

        public long FirstInvGroupId
        {
            get
            {
                return _firstInvGroupId;
            }
            set
            {
                _firstInvGroupId = value;
                NotifyPropertyChanged("FirstInvGroupId");
            }
        }

        public string FirstStoreName
        {
            get
            {
                return _firstStoreName;
            }
            set
            {
                _firstStoreName = value;
                NotifyPropertyChanged("FirstStoreName");
            }
        }
    }
}
