/*
 * Carries ship-to, bill-to and warehouse ids and names, an order quantity, two cost values and a
 * vendor item number, alongside the product properties inherited from CoreProductPropsViewModel.
 * It has no logic of its own. Callers fill it through the setters after the parameterless
 * constructor, and each setter stores the value and notifies with that property's name.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class MultiStorePODistributionViewModel : CoreProductPropsViewModel
    {
        /// <summary>
        /// Does no setup, so every id starts at 0, each string at null, each decimal at 0 and IsUOM
        /// at false until a caller assigns them.
        /// </summary>
        public MultiStorePODistributionViewModel()
        {
        }

        #region backing fields

        /// <summary>
        /// The three ids are plain longs with no validation, so 0 cannot be told apart from an id
        /// that was never assigned.
        /// </summary>
        private long _shipToInvGroupId;

        private long _billToId;

        private long _warehouseId;

        private string _store;

        /// <summary>
        /// Held as a decimal, so a fractional quantity such as 2.5 is kept as entered, with no
        /// rounding.
        /// </summary>
        private decimal _orderQty;

        private bool _isUOM;

        /// <summary>
        /// OrigCost and Cost are stored separately and nothing here links them. Changing Cost
        /// leaves OrigCost as it was.
        /// </summary>
        private decimal _origCost;

        private decimal _cost;

        private string _vendorItemNum;

        /// <summary>
        /// The names are stored apart from the ids. Setting ShipToInvGroupId or BillToId does not
        /// update ShipToName, ShipToAbvName or BillToName, so callers must keep each id and name
        /// consistent.
        /// </summary>
        private string _shipToName;

        private string _shipToAbvName;

        private string _billToName;

        private long _productVendorId;
        #endregion

        public long ShipToInvGroupId
        {
            get => _shipToInvGroupId;
            set
            {
                _shipToInvGroupId = value;
                NotifyPropertyChanged(nameof(ShipToInvGroupId));
            }
        }

        public long BillToId
        {
            get => _billToId;
            set
            {
                _billToId = value;
                NotifyPropertyChanged(nameof(BillToId));
            }
        }

        public long WarehouseId
        {
            get => _warehouseId;
            set
            {
                _warehouseId = value;
                NotifyPropertyChanged(nameof(WarehouseId));
            }
        }

        public string Store
        {
            get => _store;
            set
            {
                _store = value;
                NotifyPropertyChanged(nameof(Store));
            }
        }

        public decimal OrderQty
        {
            get => _orderQty;
            set
            {
                _orderQty = value;
                NotifyPropertyChanged(nameof(OrderQty));
            }
        }

        public bool IsUOM
        {
            get => _isUOM;
            set
            {
                _isUOM = value;
                NotifyPropertyChanged(nameof(IsUOM));
            }
        }

        public decimal OrigCost
        {
            get => _origCost;
            set
            {
                _origCost = value;
                NotifyPropertyChanged(nameof(OrigCost));
            }
        }

        public decimal Cost
        {
            get => _cost;
            set
            {
                _cost = value;
                NotifyPropertyChanged(nameof(Cost));
            }
        }

        public string VendorItemNum
        {
            get => _vendorItemNum;
            set
            {
                _vendorItemNum = value;
                NotifyPropertyChanged(nameof(VendorItemNum));
            }
        }

        public string ShipToName
        {
            get => _shipToName;
            set
            {
                _shipToName = value;
                NotifyPropertyChanged(nameof(ShipToName));
            }
        }

        public string ShipToAbvName
        {
            get => _shipToAbvName;
            set
            {
                _shipToAbvName = value;
                NotifyPropertyChanged(nameof(ShipToAbvName));
            }
        }

        public string BillToName
        {
            get => _billToName;
            set
            {
                _billToName = value;
                NotifyPropertyChanged(nameof(BillToName));
            }
        }

        public long ProductVendorId
        {
            get => _productVendorId;
            set
            {
                _productVendorId = value;
                NotifyPropertyChanged(nameof(ProductVendorId));
            }
        }
    }
}
