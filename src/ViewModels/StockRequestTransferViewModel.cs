/*
 * Pairs a fill request with one source store's stock so that a transfer from that store can be
 * offered. The constructor copies the store's group id, name, minimum and unit-of-measure flag
 * from a viewInvStoreQty row. It takes the on-hand figure from one of two quantity columns, chosen
 * by that flag. Each settable property notifies listeners by name on every assignment. SurplusQty
 * is worked out on each read and raises no notification of its own.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class StockRequestTransferViewModel : FillRequestViewModel
    {
        string _sourceStoreName;
        decimal _sourceOnHandQty;
        bool _transferFrom;
        decimal _qtyToTransfer;
        long _sourceInvGroupId;
        int _min;
        bool _isUOM;

        public StockRequestTransferViewModel(FillRequestViewModel fillRequest, viewInvStoreQty storeQty)
            : base(fillRequest)
        {
            this.SourceInvGroupId = storeQty.InvGroupId;
            this.SourceStoreName = storeQty.StoreName;
            // Uses UOMStoreQty when the row is unit-of-measure based and StoreQuantity otherwise;
            // the IsUOM property itself is only assigned at the end of the constructor.
            this.SourceOnHandQty = storeQty.IsUOM ? storeQty.UOMStoreQty : storeQty.StoreQuantity;
            // Every new row starts unselected with nothing to transfer, whatever the store row
            // holds.
            this.TransferFrom = false;
            this.QtyToTransfer = 0m;
            this.Min = storeQty.Min;
            this.IsUOM = storeQty.IsUOM;
        }

        #region Properties
        public long SourceInvGroupId
        {
            get
            {
                return _sourceInvGroupId;
            }
            set
            {
                _sourceInvGroupId = value;
                NotifyPropertyChanged("SourceInvGroupId");
            }
        }

        public string SourceStoreName
        {
            get
            {
                return _sourceStoreName;
            }
            set
            {
                _sourceStoreName = value;
                NotifyPropertyChanged("SourceStoreName");
            }
        }

        public decimal SourceOnHandQty
        {
            get
            {
                return _sourceOnHandQty;
            }
            set
            {
                _sourceOnHandQty = value;
                NotifyPropertyChanged("SourceOnHandQty");
            }
        }

        public bool TransferFrom
        {
            get
            {
                return _transferFrom;
            }
            set
            {
                _transferFrom = value;
                NotifyPropertyChanged("TransferFrom");
            }
        }

        public decimal QtyToTransfer
        {
            get
            {
                return _qtyToTransfer;
            }
            set
            {
                _qtyToTransfer = value;
                NotifyPropertyChanged("QtyToTransfer");
            }
        }

        /// <summary>
        /// Min is an int copied from the store row and becomes decimal when SurplusQty subtracts
        /// it.
        /// </summary>
        public int Min
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
                NotifyPropertyChanged("Min");
            }
        }

        /// <summary>
        /// Derived on each read from SourceOnHandQty, Min and the inherited QtyRequested: on hand
        /// 20, Min 5 and requested 8 give 7, while on hand 10, Min 5 and requested 8 give -3, so
        /// the value goes negative when the request exceeds what stays above the minimum. No setter
        /// here raises a notification for SurplusQty, so a binding to it is not told when those
        /// inputs change.
        /// </summary>
        public decimal SurplusQty
        {
            get
            {
                return (this.SourceOnHandQty - this.Min) - this.QtyRequested;
            }

        }

        public bool IsUOM
        {
            get
            {
                return _isUOM;
            }
            set
            {
                _isUOM = value;
                NotifyPropertyChanged("IsUOM");
            }
        }

        #endregion
    }
}
