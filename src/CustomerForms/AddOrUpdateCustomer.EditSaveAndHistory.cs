/*
 * Edits one customer inside a checkpoint on the shared persistence manager: the constructor begins
 * it, any close without OK rolls it back, and Save copies the view-model values onto the Customer
 * and its address rows before SaveChanges. Beside editing, it loads history through background
 * workers: transactions and purchased products within a date range, estimates of all time, and a
 * lifetime sales total. Both filter buttons write the shared range fields before starting their
 * worker, and the Load methods read them. Price-book entries added by scan are created as entities
 * straight away and shown in the grid.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using EntityServices.Reports;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms
{
    public partial class AddOrUpdateCustomer : XtraForm
    {
        /// <summary>
        /// Written by btnApplyFiltersTransactions_Click and read by LoadCustomerReceipts; the
        /// products filter never writes it.
        /// </summary>
        private bool _includeHeld;
        /// <summary>
        /// Shared by both filter buttons: whichever ran last sets the range that the Load methods
        /// read.
        /// </summary>
        private DateTime _rangeStart;
        private DateTime _rangeEnd;

        public AddOrUpdateCustomer(Customer customer, bool readOnly)
        {
            // Started before InitializeComponent, so the time logged in EditCustomer_Load includes
            // designer setup.
            _loadStart = System.Diagnostics.Stopwatch.StartNew();
            _loadLogString = "AddOrUpdateCustomer Load Timing:";
            InitializeComponent();
            try
            {
                // Begun before any entity is touched, so EditCustomer_FormClosing can undo every
                // change made by this form.
                GlobalPM.Instance.BeginCheckpoint();
                _customer = customer;
                _estimates = new List<TransactionViewModel>();
                // Builds view models in the same order as the entity list; Save and Remove pair
                // the two lists by index.
                _customerAddresses = SetObservableListFromCustomer(_customer);
                _vm = new AddOrUpdateCustomerViewModel(_customer, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, true);
                _vm.Addresses = _customerAddresses.Cast<AddressViewModel>().ToList();
                DatabindControls(readOnly);
                // Started during construction; its total is a sum over every non-estimate,
                // non-voided transaction of this customer, with no date limit.
                bgwSalesTotals.RunWorkerAsync();
                // Defaults to the last seven days: with today as day D the range runs from D-7
                // through the whole of D, because CustomerTransactions extends the end by one day.
                dateStart_Transactions.DateTime = DateTime.Today.AddDays(-7);
                dateEnd_Transactions.DateTime = DateTime.Today;
                dateStart_Products.DateTime = DateTime.Today.AddDays(-7);
                dateEnd_Products.DateTime = DateTime.Today;
                chkIncludeHeld.Checked = Properties.Settings.Default.CustomerTransactions_IncludeHeld;
                chkIncludeVoided.Checked = Properties.Settings.Default.AddOrUpdateCustomer_IncludeVoidInHistory;
                barcodeScan1.SendScan += BarcodeScan1_SendScan;
                bsPriceBook.DataSource = _vm.PriceBookEntries;
                tabPageCustomerPriceBook.PageVisible = _vm.UsePriceBook;
            }
            catch (Exception ex)
            {
                // Errors while building the form are logged and swallowed, so the form can still
                // open partly bound.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private ObservableCollection<CustomerAddressViewModel> SetObservableListFromCustomer(Customer customer)
        {
            // Keeps the entity list itself, so adding and removing addresses changes the
            // customer's collection and the view-model list together.
            _customerAddressEntities = customer.CustomerAddresses;
            return new ObservableCollection<CustomerAddressViewModel>(_customerAddressEntities.Select(a => new CustomerAddressViewModel(a, customer.FullName)));
        }

        private void EditCustomer_Load(object sender, EventArgs e)
        {
            // Runs after construction, so the logged time covers the constructor and designer
            // setup as well.
            Text = _isNewCustomer ? "New Customer" : $"Customer {_customer.FullName}";
            _loadLogString += $" loaded {_loadStart.ElapsedMilliseconds} ms";
            LoggingService.Instance.LogInfo(_loadLogString, GlobalPM.Instance.LoggingLevel);
        }

        private void EditCustomer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, the window's close box or any other close without OK discards everything
            // since the checkpoint, including added or deleted addresses and new price-book
            // entries.
            if (DialogResult != DialogResult.OK)
            {
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        private void SetUdfLabels()
        {
            // Labels and names pair by index: lblUdf1 takes CustUdf1Label and so on through 8.
            var labels = new[] { lblUdf1, lblUdf2, lblUdf3, lblUdf4, lblUdf5, lblUdf6, lblUdf7, lblUdf8 };
            CompanyLabel label = GlobalPM.Instance.CompanyLabel;
            // With no company labels the designer captions stay.
            if (label == null) return;
            var names = new[] { label.CustUdf1Label, label.CustUdf2Label, label.CustUdf3Label, label.CustUdf4Label,
                label.CustUdf5Label, label.CustUdf6Label, label.CustUdf7Label, label.CustUdf8Label };
            for (int i = 0; i < labels.Length; i++)
            {
                // A blank name keeps that label's designer caption.
                if (!string.IsNullOrWhiteSpace(names[i])) labels[i].Text = names[i];
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Pushes the focused control's pending value into its binding, so the checks below
                // read current values.
                Validate();
                // Rejected only when all three are blank; any one of them is enough.
                if (string.IsNullOrWhiteSpace(_vm.FirstName) && string.IsNullOrWhiteSpace(_vm.LastName) && string.IsNullOrWhiteSpace(_vm.CustomerCompany))
                {
                    XtraMessageBox.Show("Enter a first name, last name or company.", "Customer", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (string.IsNullOrWhiteSpace(_vm.CustomerId) && _isNewCustomer)
                {
                    // A blank number takes the next one from the customer sequence.
                    var sequence = EntityTools.GetCurrentCustomerSequenceNumber(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    // Post-increment stores the current value as the id and moves the sequence on:
                    // a sequence at 1005 gives this customer "1005" and leaves 1006 on the
                    // sequence entity, which was fetched through the same persistence manager that
                    // SaveChanges writes.
                    if (sequence != null && !sequence.IsNullEntity) _vm.CustomerId = (sequence.CustomerIdSequence++).ToString();
                }
                _customer.CustomerId = _vm.CustomerId;
                _customer.Suffix = _vm.Suffix;
                _customer.Mobile = _vm.Mobile;
                _customer.TaxCertificateNumber = _vm.TaxCertificateNum;
                _customer.FirstName = _vm.FirstName;
                _customer.LastName = _vm.LastName;
                _customer.CustomerCompany = _vm.CustomerCompany;
                // Blank parts are skipped, so a first name alone gives just that name with no
                // trailing space; the company never enters FullName.
                _customer.FullName = string.Join(" ", new[] { _vm.FirstName, _vm.LastName }.Where(s => !string.IsNullOrWhiteSpace(s)));
                _customer.Email = _vm.Email;
                _customer.Phone = _vm.Phone;
                _customer.AREnabled = _vm.AREnabled;
                _customer.ARLimit = _vm.ARLimit;
                _customer.Inactive = _vm.Inactive;
                _customer.IsFarmer = _vm.IsFarmer;
                _customer.IsTaxExempt = _vm.IsTaxExempt;
                _customer.IsWholesaler = _vm.IsWholesaler;
                _customer.RtLoyaltyEnabled = _vm.RtLoyaltyEnabled;
                // Each grid row is written back to its address row (the two lists run side by side).
                for (int i = 0; i < _customerAddresses.Count; i++)
                {
                    CustomerAddressViewModel row = _customerAddresses[i];
                    CustomerAddress address = _customerAddressEntities[i];
                    address.Address1 = row.Address1;
                    address.Address2 = row.Address2;
                    address.City = row.City;
                    address.State = row.State;
                    address.Zip = row.Zip;
                    address.IsPrimary = row.IsPrimary;
                }
                // Saves all pending changes in the shared persistence manager, not only this
                // customer.
                GlobalPM.Instance.PersistenceManager.SaveChanges();
                ResultingCustomer = _customer;
                DialogResult = DialogResult.OK;
                // DialogResult is already OK here, so EditCustomer_FormClosing keeps the saved
                // changes.
                Close();
            }
            catch (Exception ex)
            {
                // On failure DialogResult stays unset and the form stays open; closing it then
                // rolls the checkpoint back.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bgwSalesTotals_DoWork(object sender, DoWorkEventArgs e)
        {
            // MinValue and MaxValue make CustomerTransactions add no date clause, so this covers
            // every non-estimate, non-voided transaction.
            e.Result = CustomerTransactions(DateTime.MinValue, DateTime.MaxValue, false).Sum(t => t.Total);
        }

        private void bgwSalesTotals_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed or non-decimal result leaves the widgets' text unchanged.
            if (e.Error == null && e.Result is decimal total)
            {
                // Only widgets that contain a control are updated, and only their first child's
                // text.
                foreach (var widget in new[] { customerTotalsWidget1, customerTotalsWidget2, customerTotalsWidget4, customerTotalsWidget5 }.Where(w => w.Controls.Count > 0))
                {
                    widget.Controls[0].Text = $"Customer Totals: {total:C}";
                }
            }
        }

        private void customerTotalsWidget1_Load(object sender, EventArgs e)
        {
            // A new customer has no sales to total.
            customerTotalsWidget1.Visible = !_isNewCustomer;
        }

        private List<Transaction> CustomerTransactions(DateTime start, DateTime end, bool estimates)
        {
            RdbQuery query = new RdbQuery(typeof(Transaction));
            query.AddClause(TransactionDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, _customer.CustomerCode);
            // The flag flips the operator: true keeps only estimates, false keeps everything else.
            query.AddClause(TransactionDataRow.TransactionTypeIdEntityColumn, estimates ? EntityQueryOp.EQ : EntityQueryOp.NE, (long)TranactionTypes.Estimate);
            if (start > DateTime.MinValue) query.AddClause(TransactionDataRow.StartDateEntityColumn, EntityQueryOp.GE, start.Date);
            // The end bound is exclusive midnight after the end date: an end of day D at any hour
            // becomes less than the start of D+1, so all of day D counts; the start uses its date
            // alone for the same reason.
            if (end < DateTime.MaxValue) query.AddClause(TransactionDataRow.StartDateEntityColumn, EntityQueryOp.LT, end.Date.AddDays(1));
            // Voided transactions are dropped after they are fetched, not in the query.
            return GlobalPM.Instance.GetEntities<Transaction>(query).Where(t => !t.IsVoided).ToList();
        }

        /// <summary>
        /// Each conversion runs two lookups, the transaction type and the workstation, and also
        /// reads the InvGroup and CashierEmployee navigations.
        /// </summary>
        private TransactionViewModel ToViewModel(Transaction t) => new TransactionViewModel
        {
            Id = t.Id,
            TransactionNumber = t.TransactionNumber,
            TransactionTypeId = t.TransactionTypeId,
            TransactionType = EntityTools.First<TransactionType>(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel, ("Id", t.TransactionTypeId)).Display,
            WorkstationName = EntityTools.First<Workstation>(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel, ("WorkstationId", t.WorkstationId)).WorkstationName,
            Total = t.Total,
            TotalPayments = t.TotalPayments,
            StartDate = t.StartDate,
            EndDate = t.EndDate,
            InvGroupName = t.InvGroup.DisplayName,
            TransactionStatus = t.TransactionStatus,
            CashierUsername = t.CashierEmployee.UserName,
            CustomerName = _customer.FullName,
            CustomerPhone = _customer.Phone,
            Notes1 = t.Notes1,
            Notes2 = t.Notes2,
            Notes3 = t.Notes3,
            Notes4 = t.Notes4,
            NotesLong = t.NotesLong,
            PrimaryVendors = t.PrimaryVendors,
            Taxes = t.Taxes,
            TotalDiscounts = t.TotalDiscounts,
        };

        private void LoadCustomerReceipts()
        {
            // A transaction with no EndDate counts as held and is kept only when Include Held was
            // checked.
            _productSalesTemp = CustomerTransactions(_rangeStart, _rangeEnd, false)
                .Where(t => _includeHeld || t.EndDate != null).Select(ToViewModel).ToList();
        }

        private void LoadCustomerProducts()
        {
            // Uses the same date range as the receipts but ignores Include Held, so held
            // transactions add their products too.
            var ids = CustomerTransactions(_rangeStart, _rangeEnd, false).Select(t => t.Id).ToList();
            _purchasedProductsTemp = new List<PurchasedProductsViewModel>();
            // With no transactions the empty list is kept and no In query is sent with an empty id
            // list.
            if (ids.Count == 0) return;
            RdbQuery query = new RdbQuery(typeof(TransactionDetail));
            query.AddClause(TransactionDetailDataRow.TransactionIdEntityColumn, EntityQueryOp.In, ids);
            var details = GlobalPM.Instance.GetEntities<TransactionDetail>(query).ToList();
            RdbQuery productQuery = new RdbQuery(typeof(Product));
            productQuery.AddClause(ProductDataRow.IdEntityColumn, EntityQueryOp.In, details.Select(d => d.ProductId).Distinct().ToList());
            var products = GlobalPM.Instance.GetEntities<Product>(productQuery).ToDictionary(p => p.Id);
            // One row per product with quantities summed: details of 2 and 3 for one product give
            // 5. A product not found leaves its descriptive fields null.
            _purchasedProductsTemp = details.GroupBy(d => d.ProductId).Select(g =>
            {
                products.TryGetValue(g.Key, out Product p);
                return new PurchasedProductsViewModel
                {
                    ProductId = g.Key, Quantity = g.Sum(d => d.Quantity), ProductSku = p?.Sku, ProductSkuExtended = p?.SkuExtended,
                    ProductDescription = p?.Description, ProductSize1 = p?.Size1, ProductSize2 = p?.Size2, ProductColor = p?.Color
                };
            }).ToList();
        }

        private void LoadCustomerEstimates()
        {
            // All-time estimates, whether held or not.
            _estimates = CustomerTransactions(DateTime.MinValue, DateTime.MaxValue, true).Select(ToViewModel).ToList();
        }

        private void btnApplyFiltersTransactions_Click(object sender, EventArgs e)
        {
            // Ignored while the worker runs or for a new customer, which has no transactions to
            // show.
            if (bgwTransactions.IsBusy || _isNewCustomer) return;
            _rangeStart = dateStart_Transactions.DateTime;
            _rangeEnd = dateEnd_Transactions.DateTime;
            _includeHeld = chkIncludeHeld.Checked;
            LockUnlockUI_Transactions(false);
            progressTransactions.Show();
            bgwTransactions.RunWorkerAsync();
        }

        /// <summary>
        /// Does not touch _includeHeld; it overwrites the range that the transactions filter may
        /// have set.
        /// </summary>
        private void btnAplyFilters_Click(object sender, EventArgs e)
        {
            if (bgwProducts.IsBusy || _isNewCustomer) return;
            _rangeStart = dateStart_Products.DateTime;
            _rangeEnd = dateEnd_Products.DateTime;
            LockUnlockUI_Products(false);
            progressProducts.Show();
            bgwProducts.RunWorkerAsync();
        }

        private void ReprintTransaction(TransactionViewModel item, CompanyLabel companyLabel)
        {
            // Shows a preview of the one transaction; nothing is sent to a printer from here.
            var rpt = new CustomerHistoryPrintout();
            rpt.DisplayName = item.TransactionNumber;
            rpt.DataSource = new List<TransactionViewModel> { item };
            rpt.ShowPreviewDialog();
        }

        private void btnReprintFromProducts_Click(object sender, EventArgs e)
        {
            // Maps the focused grid row to its index in _purchasedProducts; no focused row gives a
            // negative index and a return.
            int index = gvProducts.GetFocusedDataSourceRowIndex();
            if (index < 0 || index >= _purchasedProducts.Count) return;
            long productId = _purchasedProducts[index].ProductId;
            RdbQuery query = new RdbQuery(typeof(TransactionDetail));
            query.AddClause(TransactionDetailDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, productId);
            // Finds every transaction holding this product, for any customer; the lookups below
            // keep only this customer's sales.
            var transactionIds = GlobalPM.Instance.GetEntities<TransactionDetail>(query).Select(d => d.TransactionId).ToList();
            // Prefers a sale already loaded in _productSales and only then queries all of the
            // customer's non-estimate, non-voided transactions; with no match nothing is shown.
            var sale = _productSales.FirstOrDefault(t => transactionIds.Contains(t.Id))
                ?? CustomerTransactions(DateTime.MinValue, DateTime.MaxValue, false).Where(t => transactionIds.Contains(t.Id)).Select(ToViewModel).FirstOrDefault();
            if (sale != null) ReprintTransaction(sale, GlobalPM.Instance.CompanyLabel);
        }

        private void AddProductsByIds(List<long> productIds)
        {
            if (productIds == null) return;
            PersistenceManager manager = GlobalPM.Instance.PersistenceManager;
            // Distinct stops one call from adding the same product twice.
            foreach (long productId in productIds.Distinct())
            {
                var entry = manager.CreateEntity<viewCustomerPriceBook>();
                // The price-book view keeps the customer code as a string.
                entry.CustomerCode = _customer.CustomerCode.ToString();
                entry.ProductId = productId;
                manager.AddEntity(entry);
                RdbQuery query = new RdbQuery(typeof(viewProductListLite));
                query.AddClause(viewProductListLiteDataRow.IdEntityColumn, EntityQueryOp.EQ, productId);
                var product = GlobalPM.Instance.GetEntity<viewProductListLite>(query);
                // A product not found in the product list shows a catalog price of 0.
                _vm.PriceBookEntries.Add(new PriceBookEntryViewModel(entry, product.IsNullEntity ? 0m : product.CatalogPrice));
            }
            gvPriceBook.RefreshData();
        }

        private void BarcodeScan1_SendScan(long productId, decimal quantity)
        {
            AddProductsByIds(new List<long> { productId });
        }

        private void btnAddNewAddress_Click(object sender, EventArgs e)
        {
            var address = GlobalPM.Instance.PersistenceManager.CreateEntity<CustomerAddress>();
            // The new row is added to the persistence manager right away, so only the checkpoint
            // rollback removes it if the form is not saved.
            address.CustomerCode = _customer.CustomerCode;
            GlobalPM.Instance.PersistenceManager.AddEntity(address);
            // The first address a customer gets is marked primary; later ones start as not
            // primary.
            address.IsPrimary = _customerAddressEntities.Count == 0;
            _customerAddressEntities.Add(address);
            _customerAddresses.Add(new CustomerAddressViewModel(address, _customer.FullName));
            // Reassigning the data source makes the grid pick up the added row.
            bsCustomerAddresses.DataSource = _customerAddresses;
            gvCustomerAddress.RefreshData();
        }

        private void btnUpdateAddress_Click(object sender, EventArgs e)
        {
            // Posts the open cell edit into the view model; the entity itself only gets these
            // values in btnSave_Click.
            gvCustomerAddress.PostEditor();
            gvCustomerAddress.UpdateCurrentRow();
            gvCustomerAddress.RefreshData();
        }

        private void btnRemoveAddress_Click(object sender, EventArgs e)
        {
            int index = gvCustomerAddress.GetFocusedDataSourceRowIndex();
            if (index < 0 || index >= _customerAddresses.Count) return;
            // Marks the entity for deletion, then drops it from both lists at the same index to
            // keep them paired.
            _customerAddressEntities[index].Delete();
            _customerAddressEntities.RemoveAt(index);
            _customerAddresses.RemoveAt(index);
            bsCustomerAddresses.DataSource = _customerAddresses;
            gvCustomerAddress.RefreshData();
        }

        private void txtCustomerId_EditValueChanged(object sender, EventArgs e)
        {
            // Clears the duplicate warning while typing; txtCustomerId_Leave checks again when
            // focus moves.
            txtCustomerId.ErrorText = string.Empty;
        }

        private void txtCustomerId_Leave(object sender, EventArgs e)
        {
            string id = txtCustomerId.Text?.Trim();
            if (string.IsNullOrEmpty(id)) return;
            RdbQuery query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, id);
            // Leaves out this customer itself, so keeping its own id is not flagged.
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.NE, _customer.CustomerCode);
            if (!GlobalPM.Instance.GetEntity<Customer>(query).IsNullEntity)
            {
                txtCustomerId.ErrorText = "Another customer has this id.";
            }
        }

        private void txtPhone_EditValueChanged(object sender, EventArgs e)
        {
            // Only exactly ten digits are reformatted: "555.123.4567" becomes "(555) 123-4567";
            // other lengths are left as typed.
            string digits = new string((txtPhone.Text ?? string.Empty).Where(char.IsDigit).ToArray());
            if (digits.Length == 10)
            {
                string formatted = $"({digits.Substring(0, 3)}) {digits.Substring(3, 3)}-{digits.Substring(6)}";
                // Setting Text raises this handler again; on that pass the text already matches,
                // so the comparison ends the loop.
                if (formatted != txtPhone.Text) txtPhone.Text = formatted;
            }
        }

        private void chkAllowAR_CheckedChanged(object sender, EventArgs e)
        {
            // The limit is editable only with A/R on and the finance permission; without it the
            // box stays disabled even when checked.
            txtARLimit.Enabled = chkAllowAR.Checked && GlobalPM.Instance.EmployeeHasPermission("MODIFY_CUSTOMER_FINANCE");
        }

        private void btnStoreCreditModify_Click(object sender, EventArgs e)
        {
            using (var modify = new StoreCreditManualModify(_customer))
            {
                // The audit is kept in _toSave, and the box shows _customer.StoreCredit as it
                // stands after the dialog.
                if (modify.ShowDialog() == DialogResult.OK && modify.ResultingAudit != null)
                {
                    _toSave.Add(modify.ResultingAudit);
                    txtStoreCredit.EditValue = _customer.StoreCredit;
                }
            }
        }

        private void btnStoreCreditHistory_Click(object sender, EventArgs e)
        {
            RdbQuery query = new RdbQuery(typeof(StoreCreditAudit));
            query.AddClause(StoreCreditAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, _customer.CustomerCode);
            // Sorted by timestamp so the history reads in time order.
            query.AddOrderBy(StoreCreditAuditDataRow.TimeStampEntityColumn);
            // The ad hoc form is disposed when the dialog closes.
            using (var form = new XtraForm { Text = "Store Credit History", Width = 600, Height = 400 })
            {
                form.Controls.Add(new GridControl { Dock = DockStyle.Fill, DataSource = GlobalPM.Instance.GetEntities<StoreCreditAudit>(query).ToList() });
                form.ShowDialog(this);
            }
        }
    }
}
