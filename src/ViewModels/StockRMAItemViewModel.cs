/*
 * Extends a product view model with the data for one returned stock line: two quantities, vendor
 * name and identifiers, and who sent the item. Each property setter stores its value in a private
 * field and then calls NotifyPropertyChanged with the property's own name. Any listener bound to
 * that name is told of every assignment, even one that sets the same value again.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class StockRMAItemViewModel : ProductBaseViewModel
    {
        int _returnQty;
        string _vendorItemNum;
        string _vendorUPC;
        string _sentBy;
        string _vendor;
        int _selectedQuantity;
        long? _vendorId;

        /// <summary>
        /// Passes the product straight to the base constructor and sets none of the added fields,
        /// so the quantities start at zero and the strings and VendorId start at null.
        /// </summary>
        public StockRMAItemViewModel(ProductBaseViewModel product)
            : base(product)
        {
        }

        #region Properties

        /// <summary>
        /// SelectedQuantity and ReturnQty are kept in separate fields, and setting one never
        /// changes or notifies the other.
        /// </summary>
        public int SelectedQuantity
        {
            get
            {
                return _selectedQuantity;
            }
            set
            {
                _selectedQuantity = value;
                NotifyPropertyChanged("SelectedQuantity");
            }
        }

        public int ReturnQty
        {
            get
            {
                return _returnQty;
            }
            set
            {
                _returnQty = value;
                NotifyPropertyChanged("ReturnQty");
            }
        }

        public string Vendor
        {
            get
            {
                return _vendor;
            }
            set
            {
                _vendor = value;
                NotifyPropertyChanged("Vendor");
            }
        }

        public string VendorUPC
        {
            get
            {
                return _vendorUPC;
            }
            set
            {
                _vendorUPC = value;
                NotifyPropertyChanged("VendorUPC");
            }
        }

        public string VendorItemNum
        {
            get
            {
                return _vendorItemNum;
            }
            set
            {
                _vendorItemNum = value;
                NotifyPropertyChanged("VendorItemNum");
            }
        }

        public string SentBy
        {
            get
            {
                return _sentBy;
            }
            set
            {
                _sentBy = value;
                NotifyPropertyChanged("SentBy");
            }
        }

        /// <summary>
        /// VendorId is nullable and starts null; it is set separately from the Vendor string, and
        /// this class does not keep the two in step.
        /// </summary>
        public long? VendorId
        {
            get
            {
                return _vendorId;
            }
            set
            {
                _vendorId = value;
                NotifyPropertyChanged("VendorId");
            }
        }

        #endregion
    }
}
