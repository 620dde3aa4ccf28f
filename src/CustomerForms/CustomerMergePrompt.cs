/*
 * Merges the customers ticked in the grid into one kept customer. The caller first calls
 * ImportOriginalCustomer and ImportCustomerList. btnMerge_Click then copies the ticked rows into
 * _selectedCustomers, asks for confirmation, locks the buttons and starts bgwMergeCustomers.
 * DoWork reloads the customers as entities by customer code and moves related records to the kept
 * code according to the checkboxes. It also adds store credit, marks each duplicate inactive and
 * saves all changes in one SaveEntitesSafely call. RunWorkerCompleted closes the form with OK, or
 * with Abort if an exception occurred.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms
{
    public partial class CustomerMergePrompt : XtraForm
    {
        /// <summary>
        /// The customer that survives the merge. It is set only by ImportOriginalCustomer and is
        /// null until then, and btnMerge_Click and DoWork both dereference it.
        /// </summary>
        private CustomerViewModel _customerVM;
		/// <summary>
		/// Rows bound to the grid. Their Selected flags, ticked in the grid's Selected column,
		/// decide which rows are merged.
		/// </summary>
		private ObservableCollection<CustomerViewModel> _customers;
        /// <summary>
        /// Copy of the ticked rows taken on the UI thread in btnMerge_Click and read later by the
        /// worker.
        /// </summary>
        private List<CustomerViewModel> _selectedCustomers;

		public CustomerMergePrompt()
        {
            InitializeComponent();
			_customers = new ObservableCollection<CustomerViewModel>();
            _selectedCustomers = new List<CustomerViewModel>();
		}

        #region IMPORT DATA

        /// <summary>
        /// Address labels come from the first address only. When Addresses is null or empty, or a
        /// field is null, that label shows "--".
        /// </summary>
        public void ImportOriginalCustomer(CustomerViewModel customerVM)
        {
            _customerVM = customerVM;

            this.lblCustomerId.Text = _customerVM.CustomerId;
            this.lblFullName.Text = _customerVM.FullName;
            var defCustomerAddress = _customerVM.Addresses?.FirstOrDefault();
            this.lblAddress1.Text = defCustomerAddress?.Address1 ?? "--";
            this.lblAddress2.Text = defCustomerAddress?.Address2 ?? "--";
            this.lblCity.Text = defCustomerAddress?.City ?? "--";
            this.lblState.Text = defCustomerAddress?.State ?? "--";
            this.lblZip.Text = defCustomerAddress?.Zip ?? "--";
        }

		/// <summary>
		/// Rows with a positive ARBalance are dropped, so they can never be merged. For example, a
		/// balance of 12.50 is excluded, while 0 or -3 is kept. The binding source is pointed at
		/// the new collection.
		/// </summary>
		public void ImportCustomerList(List<CustomerViewModel> customerList)
		{
			this._customers = new ObservableCollection<CustomerViewModel>(customerList.Where(w => w.ARBalance <= 0));
			this.bsCustomers.DataSource = this._customers;
		}

		#endregion

		private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void LockUI()
        {
            btnCancel.Enabled = false;
            btnMerge.Enabled = false;
        }

        private void UnlockUI()
        {
            btnCancel.Enabled = true;
            btnMerge.Enabled = true;
        }

        #region Background Worker
        private void bgwMergeCustomers_DoWork(object sender, DoWorkEventArgs e)
        {
            var debugMessage = "Starting Merge Of Duplicate Customers";
            bgwMergeCustomers.ReportProgress(0, "Starting Merge");
            try
            {
                // Duplicates and the customer to keep are reloaded by customer code as entities
                // instead of using the view models.
                // The selected list is read here on the worker thread, and it has to be fixed
                // before RunWorkerAsync.
                var dupCustomerCodes = _selectedCustomers.Select(s => s.CustomerCode).ToList();
                EntityList<Customer> dupCustomers = new EntityList<Customer>();
                Customer customerToKeep = null;
                using (CustomerService cs = new CustomerService())
                {
                    // GetByCustomerCodeList is also used for the kept customer, with a single
                    // code. FirstOrDefault leaves customerToKeep null if nothing is found.
                    dupCustomers = cs.GetByCustomerCodeList(GlobalPM.Instance.PersistenceManager, dupCustomerCodes.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    customerToKeep = cs.GetByCustomerCodeList(GlobalPM.Instance.PersistenceManager, new[] { _customerVM.CustomerCode }, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo).FirstOrDefault();
				}

                bool mergeSalesTrans = chkMergeSalesHistory.Checked;
                bool mergeSCBalance = chkMergeStoreCredit.Checked;
                bool mergeSCAudits = chkMergeStoreCreditAudits.Checked;
                bool mergeWorkOrders = chkMergeWorkOrders.Checked;
                bool mergeCustomerAddress = chkMergeCustomerAddresses.Checked;

                var pm = GlobalPM.Instance;
                var entitiesToChange = new EntityList<Entity>();
                // Codes come from the loaded entities, so selected codes that did not load are not
                // merged.
                var customerCodeList = dupCustomers.Select(s => s.CustomerCode).ToList();
                // Each related list starts empty, so when its option is unchecked the per-customer
                // filters below find nothing and that kind of record stays with the duplicate.
                EntityList<Transaction> transList = new EntityList<Transaction>();
                if (mergeSalesTrans)
                {
                    using (TransactionService ts = new TransactionService())
                    {
                        transList = ts.GetByCustomerCodeList(pm.PersistenceManager, customerCodeList.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    }
                    debugMessage += $"{Environment.NewLine}Retrieved {transList?.Count ?? 0} transactions from {dupCustomers?.Count ?? 0} customers";
                }

                EntityList<WorkOrder> workOrderList = new EntityList<WorkOrder>();
                if (mergeWorkOrders)
                {
					using (WorkOrderService ws = new WorkOrderService())
					{
						workOrderList = ws.GetByCustomerCodeList(pm.PersistenceManager, customerCodeList.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
					}
					debugMessage += $"{Environment.NewLine}Retrieved {workOrderList?.Count ?? 0} work orders from {dupCustomers?.Count ?? 0} customers";
				}

				EntityList<CustomerAddress> customerAddressList = new EntityList<CustomerAddress>();
                if (mergeCustomerAddress)
                {
					using (CustomerAddressService cas = new CustomerAddressService())
					{
						customerAddressList = cas.GetByCustomerCodeList(pm.PersistenceManager, customerCodeList.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
					}
					debugMessage += $"{Environment.NewLine}Retrieved {customerAddressList?.Count ?? 0} customer addresses from {dupCustomers?.Count ?? 0} customers";
				}

				EntityList<StoreCreditAudit> storeCreditAuditList = new EntityList<StoreCreditAudit>();
                if (mergeSCAudits)
                {
					using (StoreCreditAuditService scaS = new StoreCreditAuditService())
					{
						storeCreditAuditList = scaS.GetByCustomerCodeList(pm.PersistenceManager, customerCodeList.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
					}
					debugMessage += $"{Environment.NewLine}Retrieved {storeCreditAuditList?.Count ?? 0} store credit audits from {dupCustomers?.Count ?? 0} customers";
				}

				// customerNum counts from 1 for the progress text, e.g. "Merging Customer 2 of 3".
				int totalCount = dupCustomers.Count; int customerNum = 0;
				foreach (var dupCustomer in dupCustomers)
				{
					customerNum++;
					debugMessage += $"{Environment.NewLine}Merging Customer {customerNum} of {totalCount}";
					bgwMergeCustomers.ReportProgress(0, $"Merging Customer {customerNum} of {totalCount}");
					// Records are matched to the duplicate by CustomerCode and retargeted to the
					// kept customer's code.
					var relatedTransactions = transList?.Where(w => w.CustomerCode == dupCustomer.CustomerCode).ToList();
					if (relatedTransactions?.Count > 0)
					{
						foreach (var trans in relatedTransactions)
						{
							trans.CustomerCode = _customerVM.CustomerCode;
							// The Contains checks keep each entity in the save list only once,
							// even when it is touched in more than one step.
							if (!entitiesToChange.Contains(trans))
							{
								entitiesToChange.Add(trans);
							}
						}
					}

					var relatedWorkOrders = workOrderList?.Where(w => w.CustomerCode == dupCustomer.CustomerCode).ToList();
					if (relatedWorkOrders?.Count > 0)
					{
						foreach (var workOrder in relatedWorkOrders)
						{
							workOrder.CustomerCode = _customerVM.CustomerCode;
							if (!entitiesToChange.Contains(workOrder))
							{
								entitiesToChange.Add(workOrder);
							}
						}
					}

					var relatedAddresses = customerAddressList?.Where(w => w.CustomerCode == dupCustomer.CustomerCode).ToList();
					if (relatedAddresses?.Count > 0)
					{
						foreach (var address in relatedAddresses)
						{
							// An address moves only if the kept customer has no address whose
							// Address1 matches by BoolCompare.IsEqual. A matching address stays
							// with the duplicate. If Addresses is null, the count is null, "null >
							// 0" is false, and so every address moves.
							if (!(_customerVM.Addresses?.Count(c => BoolCompare.IsEqual(c.Address1,address.Address1)) > 0))
							{
								address.CustomerCode = _customerVM.CustomerCode;
								// Moved addresses are never primary, so the kept customer's
								// primary address is unchanged.
								address.IsPrimary = false;
								if (!entitiesToChange.Contains(address))
								{
									entitiesToChange.Add(address);
								}
							}
						}
					}

					// Audits link through CustomerId, which is compared with and set to the
					// customer code, not the visible id.
					var relatedStoreCreditAudits = storeCreditAuditList?.Where(w => w.CustomerId == dupCustomer.CustomerCode).ToList();
					if (relatedStoreCreditAudits?.Count > 0)
					{
						foreach (var auditEntry in relatedStoreCreditAudits)
						{
							auditEntry.CustomerId = _customerVM.CustomerCode;
							if (!entitiesToChange.Contains(auditEntry))
							{
								entitiesToChange.Add(auditEntry);
							}
						}
					}

					//Store Credit Balance
					if (customerToKeep != null && !customerToKeep.IsNullEntity)
					{
						// Null balances count as zero. For example, a kept balance of 10 and a
						// duplicate balance of 5 give 15 on the kept customer and 0 on the
						// duplicate.
						if (mergeSCBalance)
						{
							customerToKeep.StoreCredit = (customerToKeep.StoreCredit ?? 0) + (dupCustomer.StoreCredit ?? 0);
							dupCustomer.StoreCredit = 0;
						}

						// The kept customer is queued only once it has actually been modified, so
						// an unchecked store credit option adds nothing here.
						if (!entitiesToChange.Contains(customerToKeep) && customerToKeep.RowState == DataRowState.Modified)
						{
							entitiesToChange.Add(customerToKeep);
						}
						if (!entitiesToChange.Contains(dupCustomer) && dupCustomer.RowState == DataRowState.Modified)
						{
							entitiesToChange.Add(dupCustomer);
						}
					}

					// Every loaded duplicate is deactivated and queued whatever options are
					// checked. So the save is skipped only when no duplicates were loaded, such as
					// when zero rows were ticked.
					dupCustomer.Inactive = true;
					if (!entitiesToChange.Contains(dupCustomer))
					{
						entitiesToChange.Add(dupCustomer);
					}
				}

				if (entitiesToChange.Count > 0)
                {
                    debugMessage += $"{Environment.NewLine}Starting Save";
                    bgwMergeCustomers.ReportProgress(0, $"Starting Save");
					pm.SaveEntitesSafely(entitiesToChange, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch(Exception ex)
            {
				// The exception is logged and returned through e.Result instead of being rethrown.
				// RunWorkerCompleted checks both Result and Error.
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
				e.Result = ex;
			}
			// The accumulated trace is written on both success and failure.
			LoggingService.Instance.LogTrace(debugMessage, GlobalPM.Instance.LoggingLevel);
		}

		private void bgwMergeCustomers_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Every ReportProgress call in DoWork passes a string and a percentage of 0, so only
            // the description changes.
            progressPanel1.Description = e.UserState.ToString();
        }

        private void bgwMergeCustomers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            UnlockUI();
            // The result is Abort when the worker faulted or returned an exception, and OK
            // otherwise, including when nothing was saved.
            this.DialogResult = (e.Error != null || e.Result is Exception) ? DialogResult.Abort : DialogResult.OK;
        }
        #endregion

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // The selection is copied here, before the worker starts, because DoWork reads
            // _selectedCustomers from its own thread.
            _selectedCustomers = _customers.Where(w => w.Selected).ToList();
			string message = $"Do you want to merge the selected {_selectedCustomers?.Count ?? 0} customers into the Main Customer {this._customerVM.CustomerId} {this._customerVM.FullName}? This CANNOT be undone.";
            var dlgSaveChanges =  XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo);
            if (dlgSaveChanges == DialogResult.Yes)
            {
                // Disabling Merge prevents a second RunWorkerAsync while the worker is busy, which
                // BackgroundWorker rejects with an InvalidOperationException.
                this.LockUI();
                progressPanel1.Show();
                bgwMergeCustomers.RunWorkerAsync();
            }
        }
	}
}
