/*
 * Manages the work-order history grid, the unpaid-invoice lookup and the product availability
 * popup on the customer form. When the background fetch completes, its handler binds the
 * _woHistory list to the grid's binding source and enables the filter button. Printing then reads
 * that same list by the focused data-source index, so it relies on the grid being bound to
 * _woHistory. Unpaid invoices are queried for the current customer and shown in a dialog, or in a
 * message when none are returned. The availability button commits pending grid edits and then
 * opens a modal stock display for the focused product.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using IdeaBlade.Util;
using RT_CoreUi;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device.Location;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Services;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Services;
using RT_CoreUi.Controls;
using Customer = RT2_5.Models.Customer;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using IdeaBlade.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using DevExpress.XtraCharts;
using EntityServices.Interfaces;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using System.Security.Principal;
using DevExpress.XtraReports.UI;
using QBCls;
using QBDCls;
using System.Security.Policy;

namespace HeadOffice2_5.CustomerForms {
	public partial class AddOrUpdateCustomer : XtraForm {

		/// <summary>
		/// Completion handler for the work-order fetch: it hides the progress indicator, binds the
		/// fetched list and refreshes the grid. Any exception is logged rather than shown to the
		/// user.
		/// </summary>
		private void bgwFetchWOData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

			try {
				progressWOHistory.Hide();
				// The list is bound to the controls here, in the completed handler, rather than in
				// the worker's own work method.
				bsWorkOrderDetails.DataSource = _woHistory;
				// Filtering is enabled once the history list is bound.
				btnWOHistory_ApplyFilters.Enabled = true;
				gvWOHistory.RefreshData();
			}
			catch (Exception ex) {
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		private void chkIncludeVoided_CheckedChanged(object sender, EventArgs e) {
			// The setting is saved immediately, so the choice is kept for later sessions. This
			// handler does not reload or refresh the grid.
			Properties.Settings.Default.AddOrUpdateCustomer_IncludeVoidInHistory = chkIncludeVoided.Checked;
			Properties.Settings.Default.Save();
		}

		private void simpleButton_Question2_Click(object sender, EventArgs e) {
			try {
				// This is an index into the underlying list, not a visual row handle, so it still
				// points at the right work order when the grid is sorted or filtered. It is -1
				// when no row is focused.
				int foundRowHandle = gvWOHistory.GetFocusedDataSourceRowIndex();
				if (foundRowHandle > -1) {
					var viewWorkOrder = _woHistory[foundRowHandle];

					if (viewWorkOrder != null) {
						WorkOrderUtils.PrintWorkOrder(viewWorkOrder.WorkOrderId);
					}
				}

				
			}
			catch (Exception ex) {
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		private void btnUnpaidInvoices_Click(object sender, EventArgs e) {
			try {
				// Get the unpaid invoices for the current customer
				List<QB_UnPaidInvoiceViewModel> lResults = new List<QB_UnPaidInvoiceViewModel>();

				using (var svc = new viewQuickBooksUnpaidInvoiceService()) {
					var dto = new viewQuickBooksUnpaidInvoiceSearchDTO(GlobalPM.Instance.CompanyCode);
					// Results are limited to this customer, and fully paid invoices are left out.
					dto.CustomerCode = _customer.CustomerCode;
					dto.ExcludeFullyPaid = true;

					var results = svc.SearchBy(GlobalPM.Instance.PersistenceManager,
										   dto,
											LoggingService.Instance,
											GlobalPM.Instance.GetQueryStrategy(),
											GlobalPM.Instance.LoggingLevel);

					// Each returned row is wrapped in a view model for the display form.
					foreach (RT2_5.Models.viewQuickBooksUnpaidInvoice i in results) {
						lResults.Add(new QB_UnPaidInvoiceViewModel(i));
					}
				}

				// An empty result shows a message instead of an empty dialog. The dialog's result
				// is not used.
				if (lResults.Count > 0) {
					using (QB_UnpaidInvoiceDisplayForm d = new QB_UnpaidInvoiceDisplayForm(lResults)) {
						if (d.ShowDialog() == DialogResult.OK) {

						}
					}
				}
				else {
					XtraMessageBox.Show("No Unpaid Invoices Returned from QuickBooks");
				}
			}
			catch (Exception ex) {
				LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
			}
		}

		private void repoCheckAvailability_ButtonClick(object sender, ButtonPressedEventArgs e) {
			// Commit any pending edits
			gvProducts.PostEditor();
			gvProducts.UpdateCurrentRow();

			int rowHandle = gvProducts.FocusedRowHandle;
			// Negative handles, such as group rows, the new-item row or no focus, have no product
			// to show.
			if (rowHandle < 0) return;

			// A focused row of any other type gives null, so nothing opens.
			var product = gvProducts.GetRow(rowHandle) as EntityServices.ViewModels.PurchasedProductsViewModel;
			if (product == null) return;

			// Open the popup
			ShowAvailabilityPopup(product);
		}

		private void ShowAvailabilityPopup(EntityServices.ViewModels.PurchasedProductsViewModel product) {
			
			// The using block disposes the display after its modal dialog closes.
			using (var display = new OnHandOnOrderDisplay(
					   GlobalPM.Instance.PersistenceManager,
					   product.ProductId,
					   GlobalPM.Instance.GetRtCoreFormParams(), IconOptions.Icon)) 
			{
				display.ShowDialog(); // popup window
			}
		}
	}
}
