/*
 * Shows a web store order next to its matching transaction in a read-only dialog. Either
 * constructor fills the header and totals labels from one of two order view-model types. On Load a
 * BackgroundWorker builds one TransactionDetailViewModel per transaction line off the UI thread,
 * and its completion handler binds that list to the grid. _transaction is set by the constructor
 * before any worker runs, and _transactionDetails is only handed to the binding source after the
 * build finishes.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_Shopify_Integration.API.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ViewWebOrder : DevExpress.XtraEditors.XtraForm
    {
        private Transaction _transaction = null;
        private List<TransactionDetailViewModel> _transactionDetails = null;

        /// <summary>
        /// Overload for the integration API order model; InitializeComponent must run first because
        /// it creates every label written below.
        /// </summary>
        public ViewWebOrder(ShopifyOrderViewModel order, Transaction transaction)
        {
            InitializeComponent();
            _transaction = transaction;

            lblShopifyOrderNumber.Text = string.Format("{0}", order.OrderNumber);
            lblTransactionNumber.Text = _transaction.TransactionNumber;
            lblFulfillmentStatus.Text = order.FulfillmentStatus;
            lblFinancialStatus.Text = order.FinancialStatus;
            lblCustomerName.Text = order.Name;
            lblEmail.Text = order.Email;
            lblPhone.Text = order.Phone;

            // Only the first address entry is used; if the list is null or empty, each
            // null-conditional part is null and concatenates as empty, so the label shows just the
            // four separating spaces.
            var shippingAddress = order.ShippingAddress?.FirstOrDefault();
            // This model's shipping amount is not shown, so the label is blanked rather than left
            // at its designer text.
            lblShipping.Text = "";
            lblShippingAddress.Text = shippingAddress?.Address1 + " " + shippingAddress?.Address2 + " " + shippingAddress?.City + " " + shippingAddress?.Province + " " + shippingAddress?.Zip;
            
            var billingAddress = order.BillingAddress?.FirstOrDefault();
            lblBillingAddress.Text = billingAddress?.BillingAddress1 + " " + billingAddress?.BillingAddress2 + " " + billingAddress?.City + " " + billingAddress?.Province + " " + billingAddress?.Zip;
            
            // Financials
            lblDiscount.Text = string.Format("{0}", order.CurrentTotalDiscounts);
            // Tax Collected shows CurrentTotalTax whether or not taxes are included in prices.
            lblTaxCollected.Text = string.Format("{0}", order.CurrentTotalTax);
            lblTotal.Text = string.Format("{0}", order.CurrentTotalPrice);
            lblSubtotal.Text = string.Format("{0}", order.SubtotalPrice);
        }

        /// <summary>
        /// Overload for the local view model: the order number comes from Name, and the customer is
        /// the DisplayValue of the first Customer entry.
        /// </summary>
        public ViewWebOrder(ViewModels.ShopifyOrderViewModel order, Transaction transaction)
        {
            InitializeComponent();
            _transaction = transaction;

            lblShopifyOrderNumber.Text = order.Name ?? "";
            lblTransactionNumber.Text = _transaction.TransactionNumber;
            lblFulfillmentStatus.Text = order.DisplayFulfillmentStatus;
            lblFinancialStatus.Text = order.DisplayFinancialStatus;
            lblCustomerName.Text = order.Customer?.FirstOrDefault()?.DisplayValue;
            lblEmail.Text = order.Email;
            lblPhone.Text = order.Phone;

            // A missing shipping entry falls back to 0, so the label reads "0" instead of staying
            // empty like the other totals.
            lblShipping.Text = string.Format("{0}", order.TotalShippingPriceSet?.FirstOrDefault()?.Amount ?? 0);

            // Financials
                 lblDiscount.Text = string.Format("{0}", order.TotalDiscountSet?.FirstOrDefault()?.Amount);
            // As in the other constructor, tax shows whether or not TaxesIncluded; a missing
            // TotalTaxSet entry formats as an empty string, not 0.
            lblTaxCollected.Text = string.Format("{0}", order.TotalTaxSet?.FirstOrDefault()?.Amount);
                   lblTotal.Text = string.Format("{0}", order.TotalPriceSet?.FirstOrDefault()?.Amount);
                lblSubtotal.Text = string.Format("{0}", order.SubtotalPriceSet?.FirstOrDefault()?.Amount);
        }

        private void ViewWebOrder_Load(object sender, EventArgs e)
        {
            // Loading starts from Load, so the dialog appears with its header filled while the
            // grid is still empty.
            bgwLoadTransaction?.RunWorkerAsync();
        }

        private void bgwLoadTransaction_DoWork(object sender, DoWorkEventArgs e)
        {
            // The list is reused and cleared, so running the worker again rebuilds the rows
            // instead of appending duplicates.
            if (_transactionDetails == null) _transactionDetails = new List<TransactionDetailViewModel>();
            _transactionDetails.Clear();                                              

            // The printer layout is looked up once for the transaction type and shared by every
            // row built below.
            var layout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(_transaction.TransactionTypeId);
            foreach (var item in _transaction?.TransactionDetails?.ToList())
            {
                _transactionDetails.Add(new TransactionDetailViewModel(item, false, layout, false));
            }
        }

        private void bgwLoadTransaction_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the UI thread, so binding the finished list here and refreshing
            // the view redraws the grid with all rows at once.
            bsTransactionDetails.DataSource = _transactionDetails;
            this.gvTransactionDetails.RefreshData();
        }
    }
}
