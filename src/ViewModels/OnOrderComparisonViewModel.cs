/*
 * Wraps one store inventory record as a bindable row that sets its recorded on-order quantity
 * beside a quantity computed elsewhere. The constructor copies product details and stored
 * quantities from the record, and takes the computed figure from the second argument. Each
 * settable property stores its field and then raises NotifyPropertyChanged with its own name, so
 * bound views refresh per property.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels {

    public class OnOrderComparisonViewModel : BaseViewModel {
        private InvStoreQty _invStoreQty;
        private string _sku;
        private string _skuExtended;
        private string _description;
        private string _size1;
        private string _size2;
        private string _color;
        private bool _isUOM;
        private decimal _uomOnOrderQty;
        private int _onOrderQty_Int;
        private decimal _currentOnOrderQty;
        private bool _valueCorrected;

        /// <summary>
        /// invStoreQty and its Product must be non-null, or the constructor throws;
        /// viewProductOnOrderQty may be null.
        /// </summary>
        public OnOrderComparisonViewModel(InvStoreQty invStoreQty, viewProductOnOrderQty viewProductOnOrderQty) {
            this.InvStoreQty = invStoreQty;

            this.Sku = invStoreQty.Product.Sku;
            this.SkuExtended = invStoreQty.Product.SkuExtended;
            this.Description = invStoreQty.Product.Description;
            this.Size1 = invStoreQty.Product.Size1;
            this.Size2 = invStoreQty.Product.Size2;
            this.Color = invStoreQty.Product.Color;
            // Both stored quantities are copied, so OnOrderQty can later pick either one depending
            // on IsUOM.
            this.UOMOnOrderQty = invStoreQty.UOMOnOrderQty;
            this.OnOrderQty_Int = invStoreQty.OnOrderQty;

            // A missing comparison row counts as zero on order, so a null second argument gives
            // CurrentOnOrderQty 0.0.
            this.CurrentOnOrderQty = viewProductOnOrderQty?.OnOrderQtyCalc ?? 0.0m;
        }


        public InvStoreQty InvStoreQty {
            get { return _invStoreQty; }
            set {
                _invStoreQty = value;
                NotifyPropertyChanged("InvStoreQty");
            }
        }

        /// <summary>
        /// Read-only and not notified; returns 0 when no record is attached.
        /// </summary>
        public long InvStoreQtyId {
            get {
                return InvStoreQty?.Id ?? 0;
            }
        }

        public string Sku {
            get { return _sku; }
            set {
                _sku = value;
                NotifyPropertyChanged("Sku");
            }
        }

        public string SkuExtended {
            get { return _skuExtended; }
            set {
                _skuExtended = value;
                NotifyPropertyChanged("SkuExtended");
            }
        }

        public string Description {
            get { return _description; }
            set {
                _description = value;
                NotifyPropertyChanged("Description");
            }
        }
        public string Size1 {
            get { return _size1; }
            set {
                _size1 = value;
                NotifyPropertyChanged("Size1");
            }
        }
        public string Size2 {
            get { return _size2; }
            set {
                _size2 = value;
                NotifyPropertyChanged("Size2");
            }
        }
        public string Color {
            get { return _color; }
            set {
                _color = value;
                NotifyPropertyChanged("Color");
            }
        }
        /// <summary>
        /// The constructor never sets this, so it starts false and OnOrderQty uses the integer
        /// quantity until a caller sets it.
        /// </summary>
        public bool IsUOM {
            get { return _isUOM; }
            set {
                _isUOM = value;
                NotifyPropertyChanged("IsUOM");
            }
        }
        public decimal UOMOnOrderQty {
            get { return _uomOnOrderQty; }
            set {
                _uomOnOrderQty = value;
                NotifyPropertyChanged("UOMOnOrderQty");
            }
        }
        public int OnOrderQty_Int {
            get { return _onOrderQty_Int; }
            set {
                _onOrderQty_Int = value;
                NotifyPropertyChanged("OnOrderQty_Int");
            }
        }
        /// <summary>
        /// Computed on each read; for example IsUOM true with UOMOnOrderQty 2.5 gives 2.5, while
        /// false with OnOrderQty_Int 3 gives 3.0. Changing its inputs notifies only their own
        /// names, not this one.
        /// </summary>
        public decimal OnOrderQty {
            get {
                return (IsUOM) ? UOMOnOrderQty : (decimal)OnOrderQty_Int;
            }
        }
        public decimal CurrentOnOrderQty {
            get { return _currentOnOrderQty; }
            set {
                _currentOnOrderQty = value;
                NotifyPropertyChanged("CurrentOnOrderQty");
            }
        }

        /// <summary>
        /// Not set anywhere in this class, so it starts false until a caller changes it.
        /// </summary>
        public bool ValueCorrected {
            get { return _valueCorrected; }
            set {
                _valueCorrected = value;
                NotifyPropertyChanged("ValueCorrected");
            }
        }

    }

}
