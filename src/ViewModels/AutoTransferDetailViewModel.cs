/*
 * Represents one destination's share of an automatic stock transfer for a product. It extends the
 * store-quantity view model with source and destination identifiers and names, the quantity to
 * move, and a fill level. Every setter stores its value and raises a change notification.
 * FillLevel chooses whether the min or the max fill-to quantity applies. Quotient then scales that
 * fill-to quantity by how the total fill demand compares with the stock actually available.
 */
using System;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class AutoTransferDetailViewModel : InvStoreQtyViewModel
    {
        private int _maxAvailableQty;
        private int _totalFillQty;
        private int _fillLevel;
        private string _sourceStoreName;
        private long _sourceInvGroupId;
        private long _destinationInvGroupId;
        private string _destinationStoreName;
        private int _qtyToTransfer;
        private int _qtyTotransferOrig;
        private bool _isAdjusted;

        /// <summary>
        /// Copies the min and max fill-to quantities from the source view model and marks the
        /// detail as not yet adjusted, so BalanceQuantities may still change it.
        /// </summary>
        public AutoTransferDetailViewModel(InvStoreQtyViewModel invStoreQtyVm) : base(invStoreQtyVm)
        {
            FillToMinQty = invStoreQtyVm.FillToMinQty;
            FillToMaxQty = invStoreQtyVm.FillToMaxQty;

            IsAdjusted = false;
        }

        public AutoTransferDetailViewModel(InvStoreQty invStoreQty) : base(invStoreQty)
        {}

        public AutoTransferDetailViewModel(viewInvStoreQty viewInvStoreQty): base(viewInvStoreQty)
        {}

        public AutoTransferDetailViewModel(Product product, long invGroupId, string invGroupName) : base(product, invGroupId, invGroupName)
        {}

        public int MaxAvailableQty
        {
            get => this._maxAvailableQty;
            set
            {
                this._maxAvailableQty = value;
                this.NotifyPropertyChanged("MaxAvailableQty");
            }
        }

        public int TotalFillQty
        {
            get => this._totalFillQty;
            set
            {
                this._totalFillQty = value;
                this.NotifyPropertyChanged("TotalFillQty");
            }
        }

        public int FillLevel
        {
            get => this._fillLevel;
            set
            {
                _fillLevel = value;
                NotifyPropertyChanged("FillLevel");
            }
        }

        public string SourceStoreName
        {
            get => this._sourceStoreName;
            set
            {
                _sourceStoreName = value;
                NotifyPropertyChanged("SourceStoreName");
            }
        }

        public long SourceInvGroupId
        {
            get => this._sourceInvGroupId;
            set
            {
                _sourceInvGroupId = value;
                NotifyPropertyChanged("SourceInvGroupId");
            }
        }

        public long DestinationInvGroupId
        {
            get => this._destinationInvGroupId;
            set
            {
                _destinationInvGroupId = value;
                NotifyPropertyChanged("DestinationInvGroupId");
            }
        }

        public string DestinationStoreName
        {
            get => this._destinationStoreName;
            set
            {
                _destinationStoreName = value;
                NotifyPropertyChanged("DestinationStoreName");
            }
        }

        public int QtyToTransfer
        {
            get => this._qtyToTransfer;
            set
            {
                _qtyToTransfer = value;
                NotifyPropertyChanged("QtyToTransfer");
            }
        }

        /// <summary>
        ///  Holds the transfer quantity as it stands once the quantities have been balanced.
        /// </summary>
        public int QtyToTransferOrig
        {
            get => this._qtyTotransferOrig;
            set
            {
                _qtyTotransferOrig = value;
                NotifyPropertyChanged("QtyToTransferOrig");
            }
        }

        /// <summary>
        /// BalanceQuantities sets this to true after changing QtyToTransfer by one unit; rows
        /// flagged this way are never picked again during balancing.
        /// </summary>
        public bool IsAdjusted
        {
            get => this._isAdjusted;
            set
            {
                _isAdjusted = value;
                NotifyPropertyChanged("IsAdjusted");
            }
        }

        /// <summary>
        /// A FillLevel of 0 selects FillToMinQty and 1 selects FillToMaxQty; a null value gives 0.
        /// Any other level also gives 0.
        /// </summary>
        public int FillToQty
        {
            get
            {
                var fillToQty = 0;

                switch (this.FillLevel)
                {
                    case 0:
                        fillToQty = this.FillToMinQty ?? 0;
                        break;
                    case 1:
                        fillToQty = this.FillToMaxQty ?? 0;
                        break;
                }

                return fillToQty;
            }
        }

        /// <summary>
        /// The quantity is converted to decimal so the later divisions keep fractions instead of
        /// truncating as integer division would.
        /// </summary>
        private decimal _maxAvailDec => (decimal)MaxAvailableQty;
        /// <summary>
        /// Gives the ratio of total fill demand to available stock, or 0 when nothing is available,
        /// so a zero MaxAvailableQty never divides. For example, TotalFillQty 50 and
        /// MaxAvailableQty 20 give 2.5.
        /// </summary>
        private decimal Divisor => _maxAvailDec > 0 ? (decimal)TotalFillQty / _maxAvailDec : 0;

        /// <summary>
        /// TotalFillQty / MaxAvailableQty  =  FillToQty / Quotient
        /// TotalFillQty / MaxAvailableQty / Quotient =  FillToQty 
        /// TotalFillQty / MaxAvailableQty = Divisor
        /// Divisor / Quotient = FillToQty
        /// Quotient = FillToQty / Divisor
        /// </summary>
        public decimal Quotient => Divisor > 0 ? (decimal)FillToQty / Divisor : 0;

        // Whole number, not fraction
        public int Quotient_Lower => Convert.ToInt32(Math.Floor(Quotient));
        /// <summary>
        /// With TotalFillQty 50, MaxAvailableQty 20 and FillToQty 12, Divisor is 2.5 and Quotient
        /// is 4.8. Quotient_Lower is then 4 and Quotient_Upper is 5. A zero Divisor makes Quotient
        /// 0, and both bounds become 0.
        /// </summary>
        public int Quotient_Upper => Convert.ToInt32(Math.Ceiling(Quotient));

    }
}
