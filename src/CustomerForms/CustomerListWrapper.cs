/*
 * Hosts a paged customer list control in the left panel and drives it from a column of action
 * buttons on the right. The constructor builds the list control, applies default filters, and
 * shows or hides buttons based on company settings, employee permissions, email configuration and
 * SMS configuration. Each button handler reads the selected or currently visible customers from
 * the list control and hands them to a prompt, a report or a background worker. The
 * inactive-editing buttons work as a small state machine with the list control: Edit Inactive
 * swaps in Save and Cancel, and the list control's save messages swap them back.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Reports;
using EntityServices.Reports.Labels;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Rdb;
using RT_CoreUi.Controls;
using RT_CoreUi.Enums;
using RT_CoreUi.Forms;
using RT2_5.Models;
using RT_CoreUi.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms {
	public partial class CustomerListWrapper : DevExpress.XtraEditors.XtraUserControl {

        /// <summary>
        /// Initialised with an empty delegate so the event can be raised without a null check even
        /// when nothing has subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// Holds the email configuration chosen in the constructor; it stays null when neither a
        /// company-level nor a store-level configuration exists, and btnSendEmails_Click then does
        /// nothing.
        /// </summary>
        private EmailConfigViewModel _emailConfig;
        /// <summary>
        /// The list control that owns the grid, its filters, selection and inactive editing; every
        /// handler here works through it, and it is created in the constructor before any button
        /// can be clicked.
        /// </summary>
        private CustomerPagedListUC _uc;

        public CustomerListWrapper() {
            InitializeComponent();

            // user control carries all the load
            _uc = new CustomerPagedListUC(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // The default listing shows active customers only, in pages of 100 rows.
            CustomerFilterProperties filters = new CustomerFilterProperties() { PageSize = 100, Inactive = false };
            _uc.SetAndApplyFilters(filters);
            // The AR balance column is shown only when company accounting is enabled, matching the
            // visibility of the AR statement button below.
            _uc.ShowARBalance(GlobalPM.Instance.CompanyInfo.EnableAccounting);
            // Subscribes to the list control's messages so this wrapper can show the progress
            // panel and restore the edit buttons while inactive edits are saved; see
            // _uc_RT_CoreMessage.
            _uc.RT_CoreMessage += _uc_RT_CoreMessage;
            _uc.Dock = DockStyle.Fill;

            this.pnlDocker.Controls.Add(_uc);
            // The mailing-list button appears only when a non-blank API key is configured, because
            // btnMailChimp_Click passes that key straight to the list form.
            btnMailChimp.Visible = !string.IsNullOrWhiteSpace(GlobalPM.Instance.CompanyInfo.MailChimpApiKey);
            // Merging is offered only to employees holding the merge permission; the designer
            // starts this button hidden.
            this.btnMergeDuplicateCustomers.Visible = GlobalPM.Instance.EmployeeHasPermission("ALLOW_MERGE_DUPLICATE_CUSTOMERS");

            btnPrintArStatementVisible.Visible = GlobalPM.Instance.CompanyInfo.EnableAccounting;

            // email config - visibility for "Email Visible"
            _emailConfig = null;
            // Two lookups run in order: first the company-wide configuration, with InvGroupId left
            // unset, then the configuration for the current store. A store result overwrites the
            // company one because it is assigned second, so the store setting wins; with company
            // config A and store config B, _emailConfig ends up built from B. With neither, the
            // button keeps its designer text "Send Emails".
            using (EmailConfigService service = new EmailConfigService()) {
                EmailConfigSearchDTO dtoBy = new EmailConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                // check for Company level - InvGroupId is null, as default
                var configs = service.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, dtoBy, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel, GlobalPM.Instance.ExCoreInfo);
                if (configs.Count > 0) {
                    // Only the first returned configuration is used; the second argument is the
                    // first eight characters of the company client id.
                    _emailConfig = new EmailConfigViewModel(configs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                    btnSendEmails.Text = "Send Email To Visible";
                    btnSendEmails.Visible = true;
                }
                // see if config exists for this Store
                dtoBy.InvGroupId = GlobalPM.Instance.InvGroupId;
                configs = service.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, dtoBy, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel, GlobalPM.Instance.ExCoreInfo);
                if (configs.Count > 0) {
                    _emailConfig = new EmailConfigViewModel(configs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                    btnSendEmails.Text = "Send Email To Visible";
                    btnSendEmails.Visible = true;
                }
            }

			//Visibility for SendSMS and SendToSMSVisible
			bool smsIsConfigured = SmsUtility_HO.CheckIsConfigured();
			btnSendSMS.Visible = smsIsConfigured;
			btnSendToSMSVisible.Visible = smsIsConfigured;
		}

        private void btnAddCustomer_Click(object sender, EventArgs e) {
            // Without the create permission the click silently does nothing.
            if (GlobalPM.Instance.EmployeeHasPermission("CAN_CREATE_CUSTOMER")) {
                try {
                    // pop regular form
                    using (AddOrUpdateCustomer prompt = new AddOrUpdateCustomer()) {
                        if (prompt.ShowDialog() == DialogResult.OK) {
                            Customer result = prompt.ResultingCustomer;
                            // set and apply some filters to the listing - enough to find the customer
                            CustomerFilterProperties filters = new CustomerFilterProperties() { FirstName = result.FirstName, LastName = result.LastName, Phone = result.Phone, Email = result.Email, Inactive = false };
                            _uc.SetAndApplyFilters(filters);
                        }
                    }
                } catch (Exception ex) {
                    EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
                    // Unlike the other handlers, this one also shows the exception text to the
                    // user after logging it.
                    XtraMessageBox.Show(ex.Message);
                }
            }
        }

        private void btnEditCustomer_Click(object sender, EventArgs e) {
            // edit existing custmer  
            try {
                // retrieve here for Form
                long customerCode = _uc.GetSelectedCustomerCode();
                // The customer is re-read from the service by company and customer code instead of
                // being taken from the grid row, so the form works on the stored record; if
                // nothing is found, the handler returns without opening the form.
                Customer customer;
                using (CustomerService service = new CustomerService()) {
                    var dtoBy = new CustomerSearchDTO { CompanyCode = GlobalPM.Instance.CompanyCode, CustomerCode = customerCode };
                    customer = service.SearchBy(GlobalPM.Instance.PersistenceManager, dtoBy, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel)?.FirstOrDefault();
                    // no customer? that can't be right...
                    if (customer == null) {
                        return;
                    }
                }
                // The second argument is true when the employee's security group has no permission
                // whose display name is EDIT_CUSTOMER.
                using (AddOrUpdateCustomer prompt = new AddOrUpdateCustomer(customer, GlobalPM.Instance.Employee.SecurityGroup.SecurityGroupPermissions.Where(i => i.AppPermission.Display == "EDIT_CUSTOMER").FirstOrDefault() == null)) {
                    prompt.ShowDialog();
                    // The grid row is refreshed with ResultingCustomer whatever the dialog result,
                    // so a cancelled dialog still passes through RefreshCustomerInGrid.
                    _uc.RefreshCustomerInGrid(prompt.ResultingCustomer);
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        /// <summary>
        /// Only visible customers with a non-blank email go to the list form, and the dialog result
        /// is not acted on here.
        /// </summary>
        private void btnMailChimp_Click(object sender, EventArgs e) {
            // send the visible customers to mailchimp

            try {
                // fetch visible
                var visibleCustomers = GetVisibleCustomersWithEmails();
                // fire up form with these customers
                var mailChimpKey = GlobalPM.Instance.CompanyInfo.MailChimpApiKey;
                using (MailChimpListForm prompt = new MailChimpListForm(mailChimpKey, visibleCustomers, Resources.Logo_Tray, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)) {
                    if (prompt.ShowDialog() == DialogResult.OK) {
                    }
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }

        }

        /// <summary>
        /// Filters the visible rows to those with a non-blank email. On any exception it logs and
        /// returns an empty list, so callers always receive a list, never null.
        /// </summary>
        private List<CustomerBaseViewModel> GetVisibleCustomersWithEmails() {

            List<CustomerBaseViewModel> result;
            try {
                var visibleCustomers = _uc.GetVisibleCustomers_VMs();
                result = visibleCustomers.Where(x => !string.IsNullOrWhiteSpace(x.Email)).ToList();

            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
                result = new List<CustomerBaseViewModel>();
            }
            return result;

        }

        private void btnSendEmails_Click(object sender, EventArgs e) {
            // send email to all email adresses visible on grid

            try {
                // fetch visible
                var visibleCustomers = GetVisibleCustomersWithEmails();

                // When the constructor found no email configuration, the click does nothing;
                // otherwise the batch prompt receives the configuration, the filtered customers
                // and the Grid email type.
                if (_emailConfig != null) {
                    GlobalPM gInst = GlobalPM.Instance;
                    using (RT_CoreUi.Forms.EmailMessageBatchPrompt prompt = new RT_CoreUi.Forms.EmailMessageBatchPrompt(gInst.PersistenceManager, _emailConfig, visibleCustomers, EmailTypeEnum.Grid, gInst.CompanyCode, EntityServices.Services.LoggingService.Instance, gInst.ExCoreInfo)) {
                        if (prompt.ShowDialog() == DialogResult.OK) {

                        }
                    }
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }

        }


		/// <summary>
		/// Acts only on the selected customer and only when it has a non-blank phone; otherwise the
		/// click does nothing.
		/// </summary>
		private void btnSendSMS_Click(object sender, EventArgs e) {
            try {
                RT_CoreUi.ViewModels.CustomerViewModel vm = _uc.GetSelectedCustomerVM();
                if (vm != null) {
					if(!string.IsNullOrWhiteSpace(vm.Phone))
					{
						SmsUtility_HO.SendMessage_Test(vm.Phone, vm.CustomerCode);
					}
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

		private void btnSendToSMSVisible_Click(object sender, EventArgs e)
		{
			try
			{
				// Visible customers with a non-blank phone are counted to decide whether to
				// continue and to fill the confirmation text; with none, the user is told and the
				// handler stops.
				List<CustomerBaseViewModel> vm = _uc.GetVisibleCustomers_VMs();

				//Get list from view model that has a phone number
				IEnumerable<CustomerBaseViewModel> customerList = vm.Where(p => !string.IsNullOrWhiteSpace(p.Phone));

				//Count customers in list
				int count = (customerList != null ? customerList.Count() : 0);

				//stop if there are no customers
				if(count == 0)
				{
					XtraMessageBox.Show("There were no customers visible with a phone number set");
					return;
				}

				//Confirm and send
				string msg = string.Format("Do you want to send SMS to the {0} visible customers? This could take a while.", count);
				// The batch prompt opens only after the user answers Yes to a message that shows
				// the count.
				if(XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					using(RT_CoreUi.Forms.SmsSendMessageBatchPrompt prompt = new RT_CoreUi.Forms.SmsSendMessageBatchPrompt(GlobalPM.Instance.PersistenceManager, vm.ToList(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
					{
						if(prompt.ShowDialog() == DialogResult.OK)
						{

						}
					}
				}

			}
			catch (Exception ex)
			{
				EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
			}
		}

		/// <summary>
		/// Label data is built off the UI thread: this handler gathers codes and names from the
		/// visible rows, bgwAddressList_DoWork reads the addresses and pairs them with names, and
		/// bgwAddressList_RunWorkerCompleted previews the result.
		/// </summary>
		private void btnPrintAddressLabels_Click(object sender, EventArgs e)
        {
            //Get all visible
            try
            {
                List<CustomerBaseViewModel> vm = _uc.GetVisibleCustomers_VMs();

                // Stops early with a message when nothing is visible.
                int count = (vm != null ? vm.Count : 0);
                if(count == 0)
                {
                    XtraMessageBox.Show("There were no customers returned from selection");
                    return;
                }

                //Add ids to list, Build address labels
                string msg = string.Format("You are about to print address labels for {0} customers. This could take a while. Do you want to continue?", (vm != null ? vm.Count : 0));
                if (XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //We need the customer codes and names to build the label text
                    List<long> list_customerCodes = vm.Select(c => c.CustomerCode).ToList();
                    // Label names are first name, a space, then last name, keyed by customer code;
                    // FirstName X and LastName Y give "X Y". ToDictionary throws on a repeated
                    // customer code, and the catch below logs that.
                    Dictionary<long, string> d_customIdAndName = vm.ToDictionary(x => x.CustomerCode, y => y.FirstName + " " + y.LastName);
                    //Setting up background worker inputs and outputs
                    List<object> listObjs = new List<object>();
                    // The order of the items matters: DoWork reads index 0 as the code list and
                    // index 1 as the name map, so both sides must change together.
                    listObjs.Add(list_customerCodes);
                    listObjs.Add(d_customIdAndName);
                    // The progress panel is shared with inactive-edit saving; here it is
                    // relabelled and shown, and bgwAddressList_RunWorkerCompleted hides it.
                    progressPanelSaveEdits.Description = "Building Address Labels...";
                    progressPanelSaveEdits.Show();
                    // RunWorkerAsync throws if the worker is still busy from an earlier click, and
                    // the catch below logs that exception.
                    bgwAddressList.RunWorkerAsync(listObjs);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

		/// <summary>
		/// Merges duplicates into the selected customer: after confirmation, the selected customer
		/// becomes the merge target, and the remaining visible rows become the candidates offered
		/// by the merge prompt.
		/// </summary>
		private void btnMergeDuplicateCustomers_Click(object sender, EventArgs e) {
            try {
                RT_CoreUi.ViewModels.CustomerViewModel vm = _uc.GetSelectedCustomerVM();
                if (vm != null) {
                    string msg = "Do you want to merge duplicate customers into customer " + vm.CustomerId + " " + vm.FullName + "?";
                    if (XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        using (CustomerMergePrompt prompt = new CustomerMergePrompt()) {
                            // set original customer first
                            using (viewCustomerAddressService serviceAddy = new viewCustomerAddressService()) {
                                GlobalPM gInstance = GlobalPM.Instance;
                                var dtoBy = new viewCustomerAddressSearchDTO(gInstance.CompanyCode);
                                dtoBy.CustomerCode = vm.CustomerCode;
                                var addys = serviceAddy.SearchBy(gInstance.PersistenceManager, dtoBy, EntityServices.Services.LoggingService.Instance, gInstance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                                // create addresses in the VM - this is how the form looks for addresses
                                vm.Addresses.Clear();
                                // The merge form reads addresses from the view model, so the
                                // selected customer's address list is cleared and refilled from
                                // the address view before import.
                                foreach (viewCustomerAddress addy in addys) {
                                    vm.Addresses.Add(new CustomerAddressViewModel(addy, vm.FullName));
                                }
                            }

                            // The target is imported first and then removed from the grid's data
                            // source, so it is not included when the visible rows are read next as
                            // merge candidates.
                            prompt.ImportOriginalCustomer(new ViewModels.CustomerViewModel(vm));
                            _uc.RemoveCustomerFromDataSource(vm);

                            // import grid customers as vm
                            var vms = _uc.GetVisibleCustomers_VMs();
                            List<ViewModels.CustomerViewModel> cvms = new List<ViewModels.CustomerViewModel>();
                            // Each visible row is wrapped in this application's CustomerViewModel,
                            // which is the type the merge prompt takes.
                            for (int i = 0; i < vms.Count; i++) {
                                cvms.Add(new ViewModels.CustomerViewModel(vms[i]));
                            }
                            prompt.ImportCustomerList(cvms);

                            // On OK the stored data has changed, so the listing is reloaded with
                            // its current filters.
                            if (prompt.ShowDialog() == DialogResult.OK) {
                                // source has been modified; reload the listing
                                _uc.ApplyFilters();
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        /// <summary>
        /// The steps are: take the visible rows with AR enabled, confirm, ask for a start date,
        /// load primary details for those customers, load the company's AR audits from the start
        /// date to the end of today, attach each customer's audits, add a balance-forward row where
        /// a customer has none, then preview a report of every customer with at least one row.
        /// </summary>
        private void btnPrintArStatementVisible_Click(object sender, EventArgs e) {
            // build the AR statement report for all visible customers
            // get visible first
            try {
                var visibleCustomers = _uc.GetVisibleCustomers_VMs()?.Where(o => o.AREnabled)?.ToList();
                // A null list from the grid counts as zero in the confirmation text.
                int count = visibleCustomers?.Count ?? 0;

                // confirm
                string msg = string.Format("Do you want to print AR statements for the {0} visible customers with AR enabled? This could take a while.", count);
                if (XtraMessageBox.Show(msg, "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    // bring up prompt for date range
                    using (DateToTodayRangePrompt prompt = new DateToTodayRangePrompt()) {
                        if (prompt.ShowDialog() == DialogResult.OK) {
                            List<CustomerArStatementViewModel> vm = new List<CustomerArStatementViewModel>();

                            // The customer codes drive the detail lookup; each detail becomes a
                            // statement view model with billing company and store information
                            // loaded.
                            var customerCodes = visibleCustomers.Select(s => s.CustomerCode).ToList();

                            using (viewCustomerPrimaryDetailService serv = new viewCustomerPrimaryDetailService()) {
                                var customers = serv.GetByIdList(GlobalPM.Instance.PersistenceManager, customerCodes.ToList(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                                foreach (viewCustomerPrimaryDetail customer in customers) {
                                    CustomerArStatementViewModel cvm = new CustomerArStatementViewModel(customer);
                                    cvm.LoadBillingCompanyInfo(GlobalPM.Instance.CompanyInfo, GlobalPM.Instance.InvGroup);
                                    vm.Add(cvm);
                                }
                            }

                            DateTime start = prompt.DateStart;
                            // The range ends at the last millisecond of today: midnight today plus
                            // one day minus one millisecond, which for any day D is D at
                            // 23:59:59.999.
                            DateTime rangeComplete = DateTime.Today.AddDays(1).AddMilliseconds(-1);
                            using (viewArAuditService serviceAudit = new viewArAuditService()) {
                                // The audit search filters by company and date only, not by
                                // customer, so audits for customers outside the visible set are
                                // loaded as well and are never matched below.
                                var dtoBy = new viewArAuditSearchDTO() { CompanyCode = GlobalPM.Instance.CompanyCode, CreateDate_start = start, CreateDate_end = rangeComplete };
                                var audits = serviceAudit.SearchBy(GlobalPM.Instance.PersistenceManager, dtoBy, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                                // auditsByCustomer: dictionary with the customer's audits as Value
                                Dictionary<long, List<viewArAudit>> auditsByCustomer = audits.GroupBy(g => g.CustomerCode).ToDictionary(x => x.Key, y => y.ToList());

                                // load up view models with dictionary...
                                foreach (CustomerArStatementViewModel cvm in vm) {
                                    // A customer with audits in the range gets one statement row
                                    // per audit.
                                    if (auditsByCustomer.TryGetValue(cvm.CustomerCode, out var customerAudits)) {
                                        // build view models for these aswell
                                        foreach (viewArAudit audit in customerAudits) {
                                            cvm.ArAudits.Add(new ArAuditViewModel(audit));
                                        }
                                    } else {
                                        // A customer with no audits in the range, no rows yet and
                                        // AR enabled gets a single Balance Forward row with zero
                                        // charge and payment, and with both initial and resulting
                                        // balance set to its current AR balance; a balance of 120
                                        // gives a row from 120 to 120, so the statement still
                                        // prints.
                                        if (cvm.ArAudits.Count == 0 && cvm.AREnabled) {
                                            ArAuditViewModel dummy = new ArAuditViewModel() {
                                                Id = 0,
                                                CompanyCode = GlobalPM.Instance.CompanyCode,
                                                InvGroupId = GlobalPM.Instance.InvGroupId,
                                                StoreName = GlobalPM.Instance.InvGroupName,
                                                WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                                WorkstationName = GlobalPM.Instance.WorkstationName,
                                                EmployeeId = GlobalPM.Instance.Employee.EmployeeId,
                                                EmployeeUsername = GlobalPM.Instance.Employee.UserName,
                                                CustomerCode = cvm.CustomerCode,
                                                CustomerId = cvm.CustomerId,
                                                FirstName = cvm.FirstName,
                                                LastName = cvm.LastName,
                                                Phone = cvm.Phone,
                                                Email = cvm.Email,
                                                TransactionId = 0,
                                                TransactionNumber = "Balance Forward",
                                                CreateDate = DateTime.Now,
                                                ModifyDate = DateTime.Now,
                                                InitialBalance = cvm.ARBalance,
                                                ChargeAmount = 0,
                                                PaymentAmount = 0,
                                                ResultingBalance = cvm.ARBalance,
                                                LocalTimeStamp = DateTime.Now
                                            };
                                            cvm.ArAudits.Add(dummy);
                                        }
                                    }
                                }
                                // Only customers with at least one row become sheets, and no
                                // preview opens when there are none.
                                var sheets = vm.Where(w => w.ArAudits.Count > 0).ToList();

                                // show preview
                                if (sheets.Count > 0) {
                                    ArStatementReport report = new ArStatementReport();
                                    report.DataSource = sheets;
                                    report.ShowPreviewDialog();
                                }
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        /// <summary>
        /// Export and any printing are left to the list control.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e) {
            // export the grid; let user print themselves
            try {
                _uc.ExportGrid();
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        /// <summary>
        /// Switches the list into inactive editing, then swaps the buttons: Edit Inactive hides,
        /// and Save, Cancel and their container show. If EditInactive throws, the swap is skipped
        /// because it comes after that call.
        /// </summary>
        private void btnEditInactive_Click(object sender, EventArgs e) {
            try {
                _uc.EditInactive();
                btnEditInactive.Hide();
                btnSaveEdits.Show();
                btnCancelEdits.Show();
                stackPriceEdits.Show();
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        /// <summary>
        /// Runs on the worker thread. The addresses come from one query for all codes; for each
        /// customer in the name map, the first address with a matching code is used. The customer
        /// is skipped when there is no such address, when it is a null entity, or when Address1 is
        /// blank. For codes 10 and 11 where only 10 has an address line, one label results.
        /// </summary>
        private void bgwAddressList_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            List<AddressPrintLabelViewModel> vm = new List<AddressPrintLabelViewModel>();
            try {
                List<object> args = e.Argument as List<object>;
                List<long> list_customerCodes = (List<long>)args[0];
                Dictionary<long, string> d_customIdAndName = (Dictionary<long, string>)args[1];
                using (EntityServices.Services.viewCustomerAddressService serv = new EntityServices.Services.viewCustomerAddressService()) {
                    var addresses = serv.GetByCustomerCodeList(GlobalPM.Instance.PersistenceManager, list_customerCodes, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                    foreach (var customer in d_customIdAndName) {
                        RT2_5.Models.viewCustomerAddress address = addresses.FirstOrDefault(f => f.CustomerCode.Equals(customer.Key));
                        if (address != null && !address.IsNullEntity && !string.IsNullOrWhiteSpace(address.Address1)) {
                            vm.Add(new AddressPrintLabelViewModel(address, customer.Value));
                        }
                    }
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
            // e.Result is set after the catch, so on failure the labels built so far are still
            // returned instead of an error.
            e.Result = vm;
        }

        private void bgwAddressList_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // The progress panel is hidden first, so it goes away even when no labels were built
            // or the preview fails.
            progressPanelSaveEdits.Hide();
            try {
                List<AddressPrintLabelViewModel> vm = (List<AddressPrintLabelViewModel>)e.Result;
                // An empty list opens no preview, and the user is not told.
                if (vm.Count > 0) {
                    using (CustomerAddressAvery5160Label label = new CustomerAddressAvery5160Label()) {
                        label.DataSource = vm;
                        PrinterTools.ShowPreviewDialog(label, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        private void btnSaveEdits_Click(object sender, EventArgs e) {
            // This only starts the save; the buttons are swapped back when the list control sends
            // EndSave to _uc_RT_CoreMessage.
            _uc.SaveEdits();
        }

        private void btnCancelEdits_Click(object sender, EventArgs e) {
            try {
                // Cancel restores the buttons straight away, because no save messages follow a
                // cancel.
                _uc.CancelEdits();
                this.btnSaveEdits.Hide();
                this.btnCancelEdits.Hide();
                stackPriceEdits.Hide();
                btnEditInactive.Show();
            } catch (Exception ex) {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, showMsgBox: false);
            }
        }

        #region  _uc messaging on save start and save complete - this is messaging from user control to parent form 
        /// <summary>
        /// StartSave shows the progress panel and hides Save while the save runs. EndSave hides
        /// Save, Cancel and their container, shows Edit Inactive again and hides the panel.
        /// StopSave and BeginInvoke are received but change nothing.
        /// </summary>
        private void _uc_RT_CoreMessage(RT_CoreUi.Enums.RT_CoreMessageEnum messageEnum, object payload = null) {
            switch (messageEnum) {
                case RT_CoreMessageEnum.StartSave:
                    progressPanelSaveEdits.Show();
                    btnSaveEdits.Hide();
                    break;
                case RT_CoreMessageEnum.StopSave:
                    break;
                case RT_CoreMessageEnum.EndSave:
                    btnSaveEdits.Hide();
                    btnCancelEdits.Hide();
                    stackPriceEdits.Hide();
                    btnEditInactive.Show();
                    progressPanelSaveEdits.Hide();
                    break;
                case RT_CoreMessageEnum.BeginInvoke:
                    break;
                default:
                    break;
            }
        }
        #endregion
        /// <summary>
        /// Passes the layout save on to the list control, skipping it when the control is missing
        /// or already disposed.
        /// </summary>
        internal void SaveEmployeeLayout() {
            // perform a quick save on the user control
            if (_uc != null && !_uc.IsDisposed)
                _uc.SaveEmployeeLayout();
        }
	}
}
