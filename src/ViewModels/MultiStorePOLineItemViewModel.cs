/*
 * Represents one product line with vendor, cost, quantity, allotment and sales figures, added to
 * the product properties inherited from CoreProductPropsViewModel. Each setter stores its value
 * and notifies with its own name. ExtCost is worked out on each read from Cost and TotalQuantity.
 * Copy builds a separate instance, so a line can be duplicated without sharing the object.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class MultiStorePOLineItemViewModel : CoreProductPropsViewModel
    {
        #region backing fields

        private long _productVendorId;

        private string _vendor;

        private decimal _origCost;

        private decimal _cost;

        private decimal _totalQuantity;

        private decimal _onHandQty;

        private string _store;

        private decimal _allotmentPercent;

        /// <summary>
        /// QtyForStore is an int, while TotalQuantity and OnHandQty are decimals. Any value
        /// assigned from a decimal calculation must be converted by the caller.
        /// </summary>
        private int _qtyForStore;

        private string _vendorItemNum;

        private decimal _totalSoldInRange;

        private bool _isUOM;
        #endregion

        /// <summary>
        /// Does no setup. Instances are filled through object initializers, such as the one in
        /// Copy.
        /// </summary>
        public MultiStorePOLineItemViewModel()
        {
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

        public string Vendor
        {
            get => _vendor;
            set
            {
                _vendor = value;
                NotifyPropertyChanged(nameof(Vendor));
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

        public decimal TotalQuantity
        {
            get => _totalQuantity;
            set
            {
                _totalQuantity = value;
                NotifyPropertyChanged(nameof(TotalQuantity));
            }
        }

        public decimal OnHandQty
        {
            get => _onHandQty;
            set
            {
                _onHandQty = value;
                NotifyPropertyChanged(nameof(OnHandQty));
            }
        }

        /// <summary>
        /// Computed on each read rather than stored. For example, Cost 2.50 and TotalQuantity 4
        /// give 10.00. The Cost and TotalQuantity setters notify only their own names, so no change
        /// notification is raised for ExtCost itself.
        /// </summary>
        public decimal ExtCost => Cost * TotalQuantity;

        public string Store
        {
            get => _store;
            set
            {
                _store = value;
                NotifyPropertyChanged(nameof(Store));
            }
        }

        public decimal AllotmentPercent
        {
            get => _allotmentPercent;
            set
            {
                _allotmentPercent = value;
                NotifyPropertyChanged(nameof(AllotmentPercent));
            }
        }

        public int QtyForStore
        {
            get => _qtyForStore;
            set
            {
                _qtyForStore = value;
                NotifyPropertyChanged(nameof(QtyForStore));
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

        public decimal TotalSoldInRange
        {
            get => _totalSoldInRange;
            set
            {
                _totalSoldInRange = value;
                NotifyPropertyChanged(nameof(TotalSoldInRange));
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

        /// <summary>
        /// Builds the new instance through the property setters, so each assignment raises a
        /// notification on the copy. The method is internal, so only code in the same assembly can
        /// call it.
        /// </summary>
        internal MultiStorePOLineItemViewModel Copy()
        {
            // OnHandQty and TotalSoldInRange are not in the initializer, so the copy holds 0 for
            // both, whatever the source held.
            return new MultiStorePOLineItemViewModel
            {
                Id = Id,
                Sku = Sku ?? string.Empty,
                SkuExtended = SkuExtended ?? string.Empty,
                Description = Description ?? string.Empty,
                Department = Department ?? string.Empty,
                Category = Category ?? string.Empty,
                SubCategory = SubCategory ?? string.Empty,
                Color = Color ?? string.Empty,
                Size1 = Size1 ?? string.Empty,
                Size2 = Size2 ?? string.Empty,
                AllotmentPercent = AllotmentPercent,
                TotalQuantity = TotalQuantity,
                Cost = Cost,
                MFGPartNum = MFGPartNum ?? string.Empty,
                OrigCost = OrigCost,
                ProductVendorId = ProductVendorId,
                QtyForStore = QtyForStore,
                Selected = Selected,
                Store = Store ?? string.Empty,
                Vendor = Vendor ?? string.Empty,
                VendorItemNum = VendorItemNum ?? string.Empty,
                Min = Min,
                Max = Max,
                IsUOM = IsUOM
            };
        }
    }
}
