/*
 * Extends PurchaseOrderBaseViewModel with detail rows, quantity totals, linked transaction numbers
 * and pending transfers. Detail rows come from one of two paths: the entity constructor can query
 * viewPurchaseOrderFullDetailService by purchase order id, while the view-row constructor wraps
 * rows the caller has already loaded. Each detail row becomes a PurchaseOrderDetailViewModel that
 * uses the cost format string from GlobalPM.Instance. QtyRemaining is derived from QtyOrdered and
 * QtyReceived on each read.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class PurchaseOrderViewModel : PurchaseOrderBaseViewModel
    {
        private ObservableCollection<PurchaseOrderDetailViewModel> _purchaseOrderDetail;

        private decimal _qtyOrdered;

        private decimal _qtyReceived;

        private string _linkedTransactionNumbers;

        private ObservableCollection<TransferPendingReceivingViewModel> _transfersPendingReceiving;

        public PurchaseOrderViewModel(PurchaseOrder purchaseOrder, bool loadChildren = false) : base(purchaseOrder)
        {
            TransfersPendingReceiving = new ObservableCollection<TransferPendingReceivingViewModel>();
            PurchaseOrderDetails = new ObservableCollection<PurchaseOrderDetailViewModel>();
            // Both collections exist before loading, so Add can run; with loadChildren false the
            // order has an empty detail list and no query is made.
            if (loadChildren)
            {
                // The service lives only for this query and is disposed once every row has been
                // wrapped.
                using (var service = new viewPurchaseOrderFullDetailService())
                {
                    var searchDto = new EntityServices.DTO.viewPurchaseOrderFullDetailSearchDTO(purchaseOrder.Id);
                    // Rows are ordered by PODId, so details appear in that order; if SearchBy
                    // returns null, the ?. chain yields null and the loop below runs over an empty
                    // list.
                    var poFullDetails = service.SearchBy(GlobalPM.Instance.PersistenceManager, searchDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel)?.OrderBy(o => o.PODId).ToList();
                    foreach (var item in poFullDetails ?? new List<viewPurchaseOrdersFullDetail>())
                    {
                        PurchaseOrderDetailViewModel pod = new PurchaseOrderDetailViewModel(item, GlobalPM.Instance.Workstation, GlobalPM.Instance.CostFormatString);
                        if (pod != null)
                        {
                            PurchaseOrderDetails.Add(pod);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The full list is passed to the base and, when loadDetails is true, also wrapped row by
        /// row in list order; unlike the entity constructor, the rows are not re-sorted, and
        /// details use creatingWorkstation rather than the global workstation.
        /// </summary>
        public PurchaseOrderViewModel(viewPurchaseOrdersFullDetail item, List<viewPurchaseOrdersFullDetail> list,
            viewInvGroupDetails destinationInvGroup, viewInvGroupDetails billingInvGroup,
            viewInvGroupDetails creatingInvGroup, Workstation creatingWorkstation, Employee lockingEmployee = null,
            Workstation lockingWorkstation = null, bool loadDetails = true) : base(item, list, destinationInvGroup,
            billingInvGroup, creatingInvGroup, creatingWorkstation, lockingEmployee, lockingWorkstation)
        {
            TransfersPendingReceiving = new ObservableCollection<TransferPendingReceivingViewModel>();
            PurchaseOrderDetails = new ObservableCollection<PurchaseOrderDetailViewModel>();
            if (loadDetails)
            {
                // A null list skips the loop, leaving PurchaseOrderDetails empty.
                var poFullDetails = list?.ToList();
                foreach (var entity in poFullDetails ?? new List<viewPurchaseOrdersFullDetail>())
                {
                    PurchaseOrderDetailViewModel pod = new PurchaseOrderDetailViewModel(entity, creatingWorkstation, GlobalPM.Instance.CostFormatString);
                    if (pod != null)
                    {
                        PurchaseOrderDetails.Add(pod);
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates both collections empty, so callers can add details and transfers straight away.
        /// </summary>
        public PurchaseOrderViewModel()
        {
            PurchaseOrderDetails = new ObservableCollection<PurchaseOrderDetailViewModel>();
            TransfersPendingReceiving = new ObservableCollection<TransferPendingReceivingViewModel>();
        }

        /// <summary>
        /// Only TransfersPendingReceiving is created here; this constructor does not assign
        /// PurchaseOrderDetails.
        /// </summary>
        public PurchaseOrderViewModel(viewPurchaseOrder po) : base(po)
        {
            TransfersPendingReceiving = new ObservableCollection<TransferPendingReceivingViewModel>();
        }

        public ObservableCollection<PurchaseOrderDetailViewModel> PurchaseOrderDetails
        {
            get { return _purchaseOrderDetail; }
            set
            {
                _purchaseOrderDetail = value;
                NotifyPropertyChanged("PurchaseOrderDetails");
            }
        }

        public string LinkedTransactionNumbers
        {
            get { return _linkedTransactionNumbers; }
            set
            {
                _linkedTransactionNumbers = value;
                NotifyPropertyChanged("LinkedTransactionNumbers");
            }
        }

        /// <summary>
        /// Setting QtyOrdered or QtyReceived notifies only under its own name, not under
        /// QtyRemaining.
        /// </summary>
        public decimal QtyOrdered
        {
            get { return _qtyOrdered; }
            set
            {
                _qtyOrdered = value;
                NotifyPropertyChanged("QtyOrdered");
            }
        }

        public decimal QtyReceived
        {
            get { return _qtyReceived; }
            set
            {
                _qtyReceived = value;
                NotifyPropertyChanged("QtyReceived");
            }
        }

        /// <summary>
        /// Recomputed on each read: 10 ordered and 4 received gives 6, and receiving 12 against 10
        /// gives -2, since no clamping is applied.
        /// </summary>
        public decimal QtyRemaining => QtyOrdered - QtyReceived;

        public ObservableCollection<TransferPendingReceivingViewModel> TransfersPendingReceiving
        {
            get => _transfersPendingReceiving;
            set
            {
                _transfersPendingReceiving = value;
                NotifyPropertyChanged("TransfersPendingReceiving");
            }
        }
    }
}
