/*
 * Builds a receiving document for a purchase order and finishes it once a background save worker
 * has run. A passthrough SQL script reads the next company-wide transfer number. When the worker
 * completes, the saved quantity cache is published, labels are printed and the spread costs can be
 * viewed. The handler then either rejects the pending changes or saves the entity list and, after
 * that, the invoice entities. Freight and discount spreading, cost edits, label flags and invoice
 * entry all change the shared _receivingDetails rows. After changing them, each handler redraws
 * gvPOItems so the grid shows the new values.
 */
namespace HeadOffice2_5
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Configuration;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraBars;
    using System.Timers;
    using EntityServices.Api2Cart_v1_1;
    using EntityServices.Services;
    using EntityServices.Utilities;
    using EntityServices.ViewModels;
    using HeadOffice2_5.Configuration;
    using HeadOffice2_5.Prompts;
    using RT2_5.Models;
    using RT2_5.Models.Interfaces;
    using RT2_5.Models.Unmapped;
    using RT_CoreUi.Forms;
    using RT_CoreUi.Forms.ProductForms;
    using RT_CoreUi.Forms.Reports;

    public partial class CreateReceivingDoc : XtraForm
    {
		#region helper lookup => returns the next transfer sequence aka. 1005

		/// <summary>
		/// Runs the CompanyWideNextId script as a passthrough query, formatted with "TRANSFER" and
		/// the company code. The rows come back as DynamicEntity objects of a runtime-built int
		/// type. The value returned is whatever the script yields, because this method itself adds
		/// nothing to it.
		/// </summary>
		public long GetAndIncrementNextTransferSequenceNum()
		{
			// Fallback returned when the query fails, returns no rows, or no first column parses
			// as a long.
			long nextSequenceNum = 1001;

			try
			{
				string spCall = string.Format(Properties.SqlScripts.Default.CompanyWideNextId, "TRANSFER",
					GlobalPM.Instance.CompanyCode);
				Type t = EntityServices.Utilities.EntityTools.CreateType(typeof(int), "CompanyWideSequenceNumType",
					EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
				IEntityQuery eQuery = new PassthruRdbQuery(t, spCall);
				var result = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(eQuery);
                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        // Every row is visited, so if several rows hold a parsable first column,
                        // the last one wins.
                        foreach (DynamicEntity i in result)
                        {
							if (i.ItemArray?.Any() == true)
							{
								object firstItem = i.ItemArray.FirstOrDefault();
								if (firstItem != null)
								{
									if (long.TryParse(firstItem.ToString(), out long tempInt))
										nextSequenceNum = tempInt;
								}
							}
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is only logged, so callers still get a number (1001 or the last
                // value parsed) and cannot tell a failed lookup from a real result.
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }

            return nextSequenceNum;
        }
		#endregion



        #region Event Handlers

		/// <summary>
		/// The completion callback runs on the UI thread, which is why it can show dialogs and
		/// touch controls directly. When the quantity save failed, it only re-enables the buttons
		/// so the user can retry. Otherwise it publishes the quantity cache, prints labels, offers
		/// the spread view, and then rejects or saves the pending entities.
		/// </summary>
		private void bgwSaveReceiving_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_quantitySaveFailed)
            {
                XtraMessageBox.Show("Error Creating Store Quantity Records, Changes Reverted. Please Try again.");
                Enabled = true;
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnClear.Enabled = true;

            }
            else
            {
                // A copy is published rather than the form's own dictionary, so later changes to
                // _companyQtyDictionary do not alter the global cache.
                GlobalPM.Instance.CompanyQtyDictionary = new Dictionary<long, decimal>(_companyQtyDictionary);
                GlobalPM.Instance.CompanyQtyMaxModifyDate = _companyQtyMaxModifyDate;
                progressPanel1.Hide();

                // Labels and the spread-cost prompt run before _errorDurringCreation and the save
                // results are checked, so both happen even when the document is later rejected.
                PrintLabels();
                var tempPocoList = _pocoList?.ToList();
                if (_spreadValues?.Any() == true)
                {
                    if (XtraMessageBox.Show("Freight and/or Discounts have been spread across product cost. View the new Cost Data?", "View Cost Data?", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The spread view gets the pre-spread total (quantity times cost over all
                        // rows) together with the discount and freight being spread.
                        using (ViewSpreadValues spreadValuesForm = new ViewSpreadValues(_spreadValues, _receivingDetails.Sum(i => i.QuantityReceived * i.Cost),
                                   DiscountAmount, FreightCost))
                        {
                            spreadValuesForm.ShowDialog();
                        }
                    }
                }

                if (_errorDurringCreation)
                {
                    XtraMessageBox.Show("There was an error creating the Receiving Document!");
                    GlobalPM.Instance.PersistenceManager.RejectChanges();
                }
                else
                {
                    // Regular and UOM quantities are added together on both sides. For example,
                    // with 10 ordered plus 0 UOM, and 6 received plus 4 UOM, 10 >= 10 triggers the
                    // close prompt. Closing only sets the status on the tracked order, so it is
                    // persisted by the save below.
                    if (_purchaseOrder.PurchaseOrderDetails.Sum(i => i.QuantityReceived + i.UOMQtyReceived) >= _purchaseOrder.PurchaseOrderDetails.Sum(i => i.OrderQuantity + i.UOMOrderQuantity))
                    {
                        if (XtraMessageBox.Show("All Products have been received! Mark Purchase Order as CLOSED?", "Completely Received", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _purchaseOrder.OrderStatusId = (long)enumPOOrderStatus.CLOSED;
                            PurchaseOrderClosed = true;
                        }
                    }

                    if (GlobalPM.Instance.IsApi2Cart_v1_1)
                    {
                        // Push requests are built from _eList before it is saved, so any entities
                        // they add can be written by the same save.
                        a2cUtilities.CreatePushRequests(GlobalPM.Instance.PersistenceManager, _eList,
                            LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
					}

					// _eList is saved first and _invoiceEntities only when that save returns Ok. A failed
					// first save therefore never writes the second list, serial numbers are not
					// processed, and the form stays open.
					var saveResult = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    if (saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                    {
                        // A failed second save (the invoice) is reported before the form reports
                        // the saved document and closes.
                        saveResult = GlobalPM.Instance.SaveEntitesSafely(_invoiceEntities, LoggingService.Instance,
                            Configuration.DebugSettings.Default.LoggingLevel);
                        if (saveResult.SaveResult == null || !saveResult.SaveResult.Ok)
                        {
                            XtraMessageBox.Show("There was an error saving the Receiving Document's invoice!");
                        }

                        // Serial numbers, cache eviction and the ReceivingDoc/PreviewReceivingDoc
                        // results for the caller happen only after the main save succeeded, even
                        // if the invoice save failed.
                        ProcessSerialNumbers();
                        GlobalPM.Instance.RemoveQuantitiesFromCache();
                        ReceivingDoc = _receiving;
                        if (XtraMessageBox.Show(@"Receiving Document " + _receiving.ReceivingNum + @" Saved!" + Environment.NewLine + "Preview Receiving Document?", "Print?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            PreviewReceivingDoc = true;
                        }
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // Only a lost connection is reported and rolled back here. Any other
                        // failed save result leaves the form in its current state.
                        if (saveResult.ConnectionLostDurringSave)
                        {
                            XtraMessageBox.Show("Connection Lost durring save!");
                            GlobalPM.Instance.PersistenceManager.RejectChanges();
                            Enabled = true;
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Spreads FreightCost and DiscountAmount across rows that have a received quantity. Rows
		/// with zero quantity are skipped, and they add nothing to either total because their
		/// quantity multiplies to 0. The pre-spread total is the sum of cost times quantity over
		/// all rows, recomputed for each row passed in.
		/// </summary>
		private void CalculateFreightDiscount()
        {
            foreach (ReceivingDetailViewModel rdvm in _receivingDetails)
            {
                if (rdvm.QuantityReceived == 0)
                    continue;
                rdvm.SetFreightAndDiscountSpread(_receivingDetails.Sum(i => i.Cost * i.QuantityReceived), FreightCost, DiscountAmount, GlobalPM.Instance.CompanyInfo, 
                    LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }

            // The status bar shows the spread total: each row's CostAfterFreightAndDiscount times
            // its quantity, summed.
            toolstripTotalCalcValue.Text = _receivingDetails.Sum(i => i.CostAfterFreightAndDiscount * i.QuantityReceived).ToString("C");
            gvPOItems.RefreshData();
        }

        /// <summary>
        /// Only rows that are flagged for labels and have a positive received quantity are sent.
        /// When none qualify, the label form is not opened at all. Errors are logged and shown to
        /// the user instead of being rethrown.
        /// </summary>
        private void PrintLabels()
        {
            try
            {
                var detailsToPrint =
                    _receivingDetails.Where(x => x.PrintLabels == true && x.QuantityReceived > 0).ToList();
                if (detailsToPrint.Count > 0)
                {
                    var lstProductIds = detailsToPrint.Select(x => x.ProductId).ToList();
                    PrintLabelsFromList(lstProductIds);
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the label printing form for the given product ids. Nothing depends on how the
        /// dialog is closed.
        /// </summary>
        private void PrintLabelsFromList(List<long> productIds)
        {
            using (PrintProductLabelsForm frmPrintBarcodes = new PrintProductLabelsForm(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), GlobalPM.Instance.InvGroup, productIds, ImageUtils.Instance.ProgramIcon))
            {
                if (frmPrintBarcodes.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        private void lblLocation_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flags every row for label printing. The grid is refreshed so the check boxes redraw from
        /// the view models.
        /// </summary>
        private void btnLabelsSelectAll_Click(object sender, EventArgs e)
        {
            {
                try
                {
                 
                    foreach (var item in _receivingDetails)
                    {
                        item.PrintLabels = true;
                    }

                    gvPOItems.RefreshData();

                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
            }
        }

        /// <summary>
        /// Clears the label flag on every row, the opposite of the select-all button.
        /// </summary>
        private void btnLabelsSelectNone_Click(object sender, EventArgs e)
        {
            {
                try
                {

                    foreach (var item in _receivingDetails)
                    {
                        item.PrintLabels = false;
                    }

                    gvPOItems.RefreshData();

                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
            }
        }

        private void btnPrintLabels_Click(object sender, EventArgs e)
        {
            PrintLabels();
        }

        /// <summary>
        /// The dialog is seeded with the current freight and discount. Cancelling it leaves
        /// everything unchanged, while OK updates the labels, re-spreads the costs and recalculates
        /// the counts.
        /// </summary>
        private void btnSetFreightAndDiscount_Click(object sender, EventArgs e)
        {
            using (FreightAndDiscount frmFreightAndDiscount = new FreightAndDiscount(FreightCost, DiscountAmount))
            {
                if (frmFreightAndDiscount.ShowDialog() == DialogResult.OK)
                {
                    FreightCost = frmFreightAndDiscount.Freight;
                    DiscountAmount = frmFreightAndDiscount.Discount;

                    lblFreightCost.Text = $"{FreightCost:C}";
                    lblDiscount.Text = $"{DiscountAmount:C}";
                    CalculateFreightDiscount();
                    RecalculateCounts();
                    gvPOItems.RefreshData();
                }
            }
        }

        /// <summary>
        /// F5 clicks the barcode button but still passes the key on to the base handler, so normal
        /// key processing continues.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                btnViewBarcodes?.PerformClick();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnViewBarcodes_Click(object sender, EventArgs e)
        {
            //Accessing focused row records
            try
            {
                // Get Focused row handle.
                int rowHandle = gvPOItems.FocusedRowHandle;
                // Validate rowHandle
                if (rowHandle > -1)
                {
                    // Get row data source (row index bound to data source
                    int dataSourceIndex = gvPOItems.GetDataSourceRowIndex(rowHandle);
                    // Validate
                    if (dataSourceIndex > -1)
                    {
                        // The grid's data source index is used directly into _receivingDetails,
                        // which assumes the grid is bound to that list in order. The bounds check
                        // keeps a stale index from throwing.
                        if (dataSourceIndex < _receivingDetails.Count)
                        {
                            long productId = _receivingDetails[dataSourceIndex].ProductId;
                            using (ProductCreation.ViewProductBarcodesForm frmView =  new ProductCreation.ViewProductBarcodesForm(productId))
                            {
                                if (frmView.ShowDialog() == DialogResult.OK)
                                {
                                    
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            
          
        }

        /// <summary>
        /// Changing a cost needs the CAN_CHANGE_COST_ON_RECEIVING permission, or an override prompt
        /// that returns OK with an approver id greater than 0. After approval, the cost prompt is
        /// seeded with the row's current cost. The new cost is stored and then every row's freight
        /// and discount spread is recomputed.
        /// </summary>
        private void ChangeCostOfSelected()
        {
            try
            {
                bool approved = false;
                // This index is not checked against the list's upper bound. An out-of-range value
                // throws and ends up in the catch below.
                int focusedRowIndex = gvPOItems.GetFocusedDataSourceRowIndex();
                if (focusedRowIndex > -1)
                {
                    ReceivingDetailViewModel detail = _receivingDetails[focusedRowIndex];
                    if (detail != null)
                    {
                        if (!GlobalPM.Instance.EmployeeHasPermission("CAN_CHANGE_COST_ON_RECEIVING"))
                        {
                            using (SecurityOverridePrompt frmAccess = new SecurityOverridePrompt(
                                GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                                GlobalPM.Instance.InvGroupId, "CAN_CHANGE_COST_ON_RECEIVING", false,
                                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel))
                            {
                                if (frmAccess.ShowDialog() == DialogResult.OK)
                                {
                                    approved = frmAccess.ApprovedById > 0;
                                }
                                else
                                {
                                    approved = false;
                                }
                            }
                        }
                        else
                        {
                            approved = true;
                        }

                        if (approved)
                        {
                            using (EditCostPrompt frmEditCost = new EditCostPrompt(detail.Cost))
                            {
                                if (frmEditCost.ShowDialog() == DialogResult.OK)
                                {
                                    decimal freight = 0;
                                    decimal discount = 0;
                                    if (GlobalPM.Instance.CompanyInfo.IncludeFreightInCost)
                                    {
                                        freight = FreightCost;
                                    }

                                    if (GlobalPM.Instance.CompanyInfo.IncludeDiscountInCost)
                                    {
                                        discount = DiscountAmount;
                                    }

                                    // The form-level freight and discount are passed in, and
                                    // UpdateCost itself checks the company flags before storing
                                    // any spread amount.
                                    UpdateCost(detail, frmEditCost.CostOutput, FreightCost, DiscountAmount);
                                    CalculateFreightDiscount();
                                    RecalculateCounts();
                                    gvPOItems.RefreshData();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Stores the new cost, then takes the share of the spread for this row from a modifier:
        /// the helper's percentage for cost against the total, divided by 100. For example, with a
        /// modifier of 0.05, a discount of 20 and freight of 40, the spread amounts are 1 and 2,
        /// and the adjusted cost would be 10 - 1 + 2 = 11.
        /// </summary>
        private void UpdateCost(ReceivingDetailViewModel selected, decimal cost, decimal freight, decimal discount)
        {
            selected.Cost = cost;

            // The total uses the cost just assigned, so the row's new cost is already part of it.
            decimal totalCost = _receivingDetails.Sum(i => i.QuantityReceived * i.Cost);
            decimal modifier = MathFunctions.AIsWhatPercentOfB(cost, totalCost, 10) / 100;

            decimal spreadDisc = discount * modifier;
            decimal spreadFreight = freight * modifier;
            decimal updatedCost = cost - spreadDisc + spreadFreight;

            decimal disc = Math.Round(spreadDisc, 10);
            decimal mod = modifier;
            decimal freig = Math.Round(spreadFreight, 10);
            decimal mod2 = modifier;
            decimal upCost = Math.Round(updatedCost, 10);

            // A spread amount is stored only when the company includes that charge in cost.
            // Otherwise the row keeps its previous value.
            if (GlobalPM.Instance.CompanyInfo.IncludeFreightInCost)
            {
                selected.FreightSpreadAmount = freig;
            }

            if (GlobalPM.Instance.CompanyInfo.IncludeDiscountInCost)
            {

                selected.DiscountSpreadAmount = disc;
            }
        }

        private void btnModifyCost_Click(object sender, EventArgs e)
        {
            ChangeCostOfSelected();
        }

        /// <summary>
        /// Creates an invoice for this purchase order. The result replaces _poInvoiceViewModel, and
        /// the invoice number, received date and notes button are refreshed from it.
        /// </summary>
        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            var extendedCoreInfo = GlobalPM.Instance.ExCoreInfo;
            try
            {
                using (AddOrUpdatePOInvoice frm = new AddOrUpdatePOInvoice(_purchaseOrder.Id))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var newPOInvoice = frm.ResultingPOInvoice;
                        _poInvoiceViewModel = new POInvoiceViewModel(newPOInvoice);
                        txtInvoiceNumber.EditValue = _poInvoiceViewModel?.InvoiceNumber ?? string.Empty;
                        txtReceivedOn.Text = _poInvoiceViewModel?.InvoiceReceivedOn.ToString("G");
                        // The notes button is shown only when the invoice has notes that are not
                        // blank.
                        btnSeeNotes.Visible = !string.IsNullOrWhiteSpace(_poInvoiceViewModel?.Notes);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, extendedCoreInfo);
            }
        }

        /// <summary>
        /// Edits the current invoice by seeding the dialog with the view model's entity. This
        /// expects an invoice to exist already: with none, the exception is caught and logged, and
        /// nothing changes.
        /// </summary>
        private void btnUpdateInvoice_Click(object sender, EventArgs e)
        {
            var extendedCoreInfo = GlobalPM.Instance.ExCoreInfo;
            try
            {
                using (AddOrUpdatePOInvoice frm = new AddOrUpdatePOInvoice(_poInvoiceViewModel.GetEntity()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        var newPOInvoice = frm.ResultingPOInvoice;
                        _poInvoiceViewModel = new POInvoiceViewModel(newPOInvoice);
                        txtInvoiceNumber.EditValue = _poInvoiceViewModel?.InvoiceNumber ?? string.Empty;
                        txtReceivedOn.Text = _poInvoiceViewModel?.InvoiceReceivedOn.ToString("G");
                        btnSeeNotes.Visible = !string.IsNullOrWhiteSpace(_poInvoiceViewModel.Notes);
                    }
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex, extendedCoreInfo);
            }
        }

        /// <summary>
        /// Cancels any edit that is not a whole number of zero or more. For example, "-1" and "abc"
        /// are rejected, while "0" is accepted.
        /// </summary>
        private void repositoryItemSpinEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int quantity;
            if (int.TryParse(e.NewValue?.ToString(), out quantity))
            {
                if (quantity < 0)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Counts are recalculated before the spread, so the spread uses the quantity that was just
        /// committed. Errors are shown to the user as well as logged.
        /// </summary>
        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                RecalculateCounts();
                CalculateFreightDiscount();

            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex,
                    GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does nothing when there is no invoice.
        /// </summary>
        private void btnSeeNotes_Click(object sender, EventArgs e)
        {
            if (_poInvoiceViewModel == null) return;
            try
            {
                using (ViewOnlyNotes frm = new ViewOnlyNotes(_poInvoiceViewModel?.Notes ?? string.Empty))
                {
                    frm.ShowDialog();
                }
            }
            catch (System.Exception ex)
            {
                LoggingService.Instance.LogException(ex,
                    GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Columns whose field name starts with "Sku" are compared with NaturalSort.NatCompare.
        /// Setting Handled makes the grid use that result, while all other columns keep the default
        /// sort.
        /// </summary>
        private void gvPOItems_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column?.FieldName?.StartsWith("Sku")??false)
            {
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString());
                e.Handled = true;
            }
        }

        #endregion
    }
}
