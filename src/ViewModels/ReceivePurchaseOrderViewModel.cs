/*
 * Extends the purchase order view model with the receiving documents recorded against the order.
 * The first constructor wraps each Receiving entity of the order. The second builds documents from
 * flat viewReceivingFullDetail rows grouped by ReceivingId and also totals their cost and
 * quantity. Only the second constructor sets ReceivedTotalCost and ReceivedQty; the first leaves
 * them at zero.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class ReceivePurchaseOrderViewModel : PurchaseOrderViewModel
    {
        #region fields

        private ObservableCollection<ReceivingViewModel> _receivingDocs;
        /// <summary>
        /// Set only by the first constructor.
        /// </summary>
        private string _costStringFormatter;

        private decimal _receivedTotalCost;
        private int _receivedQty;
        #endregion

        #region properties

        public ObservableCollection<ReceivingViewModel> ReceivingDocs
        {
            get => _receivingDocs;
            set
            {
                _receivingDocs = value;
                NotifyPropertyChanged("ReceivingDocs");
            }
        }

        public decimal ReceivedTotalCost 
        { 
            get => _receivedTotalCost; 
            set
            {
                _receivedTotalCost = value;
                NotifyPropertyChanged("ReceivedTotalCost");
            }
        }

        public int ReceivedQty
        {
            get => _receivedQty; 
            set
            {
                _receivedQty = value;
                NotifyPropertyChanged("ReceivedQty");
            }
        }

        #endregion

        #region constructor
        public ReceivePurchaseOrderViewModel(PurchaseOrder purchaseOrder, string costStringFormatter, PrinterLayout printerLayout, bool loadChildren = false) : base(purchaseOrder, loadChildren)
        {
            _costStringFormatter = costStringFormatter;

            ReceivingDocs = new ObservableCollection<ReceivingViewModel>();
            // One ReceivingViewModel per Receiving of the order, passing loadChildren through.
            foreach(var doc in purchaseOrder.Receiving.ToList())
            {
                ReceivingDocs.Add(new ReceivingViewModel(doc, loadChildren, costStringFormatter, printerLayout));
            }
        }
        public ReceivePurchaseOrderViewModel(PurchaseOrder purchaseOrder, EntityList<viewReceivingFullDetail> receivingDetails, bool userSeesCost, string costStringFormatter, PrinterLayout printerLayout) : base(purchaseOrder, true)
        {
            ReceivingDocs = new ObservableCollection<ReceivingViewModel>();
            // Each group is one receiving document: rows for receiving 10 (two rows) and receiving
            // 11 (one row) give two documents.
            var docs = receivingDetails.GroupBy(g => g.ReceivingId);


            int sumqty = 0;
            foreach (var doc in docs)
            {
                // The group's first row supplies the document's header values.
                var receving = doc.FirstOrDefault();
                var receivingitems = doc.ToList();

                // Adds the ReceivedQty of every row; rows of 4 and 6 plus a row of 5 give 15.
                sumqty += receivingitems.Sum(i => i.ReceivedQty);

                ReceivingDocs.Add(new ReceivingViewModel(receving, receivingitems, userSeesCost, costStringFormatter, printerLayout));
            }

            // Sums each document's TotalCost as set by its own view model.
            ReceivedTotalCost = ReceivingDocs.Sum(i => i.TotalCost);
            ReceivedQty = sumqty;
        }

        /// <summary>
        /// Adds nothing beyond the base cleanup.
        /// </summary>
        public override void CleanUp()
        {
            base.CleanUp();
        }
        #endregion
    }
}
