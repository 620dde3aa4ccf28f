/*
 * Represents one product being auto-transferred, holding its available stock and one detail per
 * destination. BalanceQuantities nudges the detail quantities one unit at a time until their sum,
 * AllocatedQty, equals MaxAvailableQty. It then copies each settled QtyToTransfer into
 * QtyToTransferOrig.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class AutoTransferItemViewModel : InvStoreQtyViewModel
    {
        private int _maxAvailableQty;
        private int _totalFillQty;
        private List<AutoTransferDetailViewModel> autoTransferDetailViewModels;

        /// <summary>
        /// Every constructor starts with an empty DetailList, so AllocatedQty and BalanceQuantities
        /// can enumerate it before any details are added.
        /// </summary>
        public AutoTransferItemViewModel(Product product, long invGroupId, string invGroupName) : base(product, invGroupId, invGroupName)
        {
            this.DetailList = new List<AutoTransferDetailViewModel>();
        }

        public AutoTransferItemViewModel(InvStoreQtyViewModel invStoreQtyVm) : base(invStoreQtyVm)
        {
            this.DetailList = new List<AutoTransferDetailViewModel>();
        }
        public AutoTransferItemViewModel(InvStoreQty invStoreQty) : base(invStoreQty)
        {
            this.DetailList = new List<AutoTransferDetailViewModel>();
        }
        public AutoTransferItemViewModel(viewInvStoreQty viewInvStoreQty) : base(viewInvStoreQty)
        {
            this.DetailList = new List<AutoTransferDetailViewModel>();
        }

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

        public List<AutoTransferDetailViewModel> DetailList
        {
            get => this.autoTransferDetailViewModels;
            set
            {
                this.autoTransferDetailViewModels = value;
                this.NotifyPropertyChanged("DetailList");
            }
        }

        /// <summary>
        /// Sums QtyToTransfer over all details and gives 0 when DetailList is null.
        /// </summary>
        public int AllocatedQty => (DetailList?.Sum(s => s.QtyToTransfer))??0;

        /// <summary>
        /// Each pass changes one detail by one unit and flags it IsAdjusted, so each detail moves
        /// at most once and the gap closes only if enough unflagged details remain. For example,
        /// MaxAvailableQty 10 with quantities 3, 3 and 3 gives AllocatedQty 9. No row is zero, so
        /// the unflagged row with the highest FillToQty becomes 4, reaching 10. Any exception is
        /// swallowed, and the details keep whatever changes were already made.
        /// </summary>
        public void BalanceQuantities()
        {
            try
            {

                // allocated total should EQUAL maxAvailableQty
                var loopLimit = 1000;
                while (AllocatedQty != this.MaxAvailableQty && loopLimit > 0)
                {
                    loopLimit--;

                    if (AllocatedQty < this.MaxAvailableQty)
                    {
                        // 1 - get 1st remaining destination with 0 QtyToTransfer
                        var zeroDetailList = DetailList?.Where(w => w.QtyToTransfer == 0 && !w.IsAdjusted)?.ToList();
                        if (zeroDetailList?.Count > 0)
                        {
                            var destEmptyQty = zeroDetailList.FirstOrDefault();
                            if (destEmptyQty != null)
                            {
                                destEmptyQty.QtyToTransfer++;
                                destEmptyQty.IsAdjusted = true;
                            }
                        }
                        else
                        {
                            // 2 - give highest qty to qtyToTransfer
                            var destHighestFilLevel = DetailList?.Where(w => !w.IsAdjusted)?.OrderByDescending(o => o.FillToQty)?.FirstOrDefault();
                            if (destHighestFilLevel != null)
                            {
                                destHighestFilLevel.QtyToTransfer++;
                                destHighestFilLevel.IsAdjusted = true;
                            }
                        }
                    }
                    else if (AllocatedQty > this.MaxAvailableQty)
                    {
                        // 1 - get destination w/ highest "Fill-To" value
                        var destHighestFilLevel = DetailList?.Where(w => !w.IsAdjusted)?.OrderByDescending(o => o.FillToQty)?.FirstOrDefault();
                        if (destHighestFilLevel != null)
                        {
                            destHighestFilLevel.QtyToTransfer--;
                            destHighestFilLevel.IsAdjusted = true;
                        }
                    }

                }

                // Runs whether the loop balanced the quantities or stopped at the pass limit.
                foreach (var det in DetailList)
                {
                    det.QtyToTransferOrig = det.QtyToTransfer;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
