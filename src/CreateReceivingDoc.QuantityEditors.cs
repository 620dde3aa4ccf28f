/*
 * Handles quantity entry on the receiving grid and saves the serial numbers for the receipt. Spin
 * editor handlers cancel or clamp typed values against the amount ordered minus the amount already
 * received. Change handlers push the editor value into the focused detail, round pallet-only items
 * to whole pallets, cap the quantity at the outstanding amount, then recalculate the freight
 * discount and counts. ProcessSerialNumbers walks the temporary serial list, creating serial
 * records and audits where needed, links them to the matching receiving detail and saves
 * everything in one call inside a checkpoint. Grid row handles are mapped to _receivingDetails
 * through the data source row index, so that list must be in the grid's data source order.
 */
using System.Linq;

namespace HeadOffice2_5
{
    public partial class CreateReceivingDoc : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A checkpoint is opened before any entity is created, so that on an exception the catch
        /// block can call RollbackCheckpoint. Temp entries with a blank or whitespace serial number
        /// are skipped entirely.
        /// </summary>
        private void ProcessSerialNumbers()
        {
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

            try
            {
                // A null list gives null, and null > 0 is false, so a missing list does nothing.
                if (this._snTempList?.Count > 0)
                {
                    var entitiesToSave =
                        new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
                    var gpm = GlobalPM.Instance;

                    foreach (var snTemp in this._snTempList)
                    {
                        if (!string.IsNullOrWhiteSpace(snTemp.SerialNumber))
                        {
                            var serNum = snTemp.SerialNumberEntity;
                            // A new serial queues two entities: the serial and its "Link
                            // SerialNumber to Product" audit. An existing serial is queued once,
                            // and the Contains check stops two temp rows that share it from adding
                            // it twice.
                            if (serNum == null || serNum.IsNullEntity)
                            {
                                serNum = RT2_5.Models.SerialNumber.Create(gpm.PersistenceManager,
                                    gpm.CompanyCode, snTemp.ProductId, this._receiving.InvGroupId, snTemp.SerialNumber,
                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                entitiesToSave.Add(serNum);
                                var snAudit = HeadOffice2_5.Utilities.SerialNumberUtility.BuildSerialNumberAudit(gpm.PersistenceManager,
                                    gpm.CompanyCode, this._receiving.EmployeeId, this._receiving.InvGroupId,
                                    "Link SerialNumber to Product", string.Empty, serNum,
                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                entitiesToSave.Add(snAudit);
                            }
                            else
                            {
                                if (!entitiesToSave.Contains(serNum))
                                {
                                    entitiesToSave.Add(serNum);
                                }
                            }

                            // Only the first detail whose product vendor's product matches is
                            // used, so with several lines for one product, that first line gets
                            // every serial. With no match, the serial is still saved but gets no
                            // ReceivingDetailId and no "Received" audit.
                            var receivingDetail = this._receiving.ReceivingDetails.FirstOrDefault(
                                f => f.ProductVendor.ProductId.Equals(snTemp.ProductId));
                            if (receivingDetail != null && !receivingDetail.IsNullEntity)
                            {
                                serNum.ReceivingDetailId = receivingDetail.Id;
                                var snAudit = HeadOffice2_5.Utilities.SerialNumberUtility.BuildSerialNumberAudit(gpm.PersistenceManager,
                                    gpm.CompanyCode, this._receiving.EmployeeId, this._receiving.InvGroupId, "Received", string.Empty,
                                    serNum, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // The audit gets the same detail id as the serial, so both records
                                // point at the same receiving line.
                                snAudit.ReceivingDetailId = receivingDetail.Id;
                                entitiesToSave.Add(snAudit);

                            }
                        }

                    }

                    // All serials and audits queued in the loop go to a single save call.
                    if (entitiesToSave.Count > 0)
                    {
                        var saveWrapper = gpm.SaveEntitesSafely(entitiesToSave, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (System.Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(ProcessSerialNumbers));
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        /// <summary>
        /// When the received-quantity editor opens on a pallet-only row, the spin step becomes
        /// QtyOnPallet, so with 24 per pallet the arrows step 0, 24, 48. Any exception is logged
        /// and its message shown.
        /// </summary>
        private void gvPOItems_ShownEditor(object sender, System.EventArgs e)
        {
            try
            {
                var serView = this.gvPOItems.GetFocusedRow() as EntityServices.ViewModels.ReceivingDetailViewModel;
                var spin = this.gvPOItems.ActiveEditor as DevExpress.XtraEditors.SpinEdit;

                if (this.gvPOItems.FocusedColumn == this.colQuantityReceived)
                {
                    if (serView.ByPalletOnly)
                    {
                        if (spin != null)
                        {
                            spin.Properties.Increment = serView.QtyOnPallet;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(gvPOItems_ShownEditor));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Text that parses as an int above OrderCaseQty is replaced by OrderCaseQty. With 5 cases
        /// ordered, typing 8 becomes 5. Text that does not parse as an int passes through
        /// unchanged.
        /// </summary>
        private void repositoryItemCaseQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            int focusedRowHandle = this.gvPOItems.FocusedRowHandle;
            if (focusedRowHandle < 0) return;

            var item = this.gvPOItems.GetRow(focusedRowHandle) as EntityServices.ViewModels.ReceivingDetailViewModel;
            if (item == null) return;

            if (int.TryParse(e.NewValue?.ToString(), out var adjustment))
            {
                if (adjustment > item.OrderCaseQty)
                {
                    e.NewValue = item.OrderCaseQty;
                }
            }
        }

        /// <summary>
        /// Cancels the edit when the new value plus PreviousReceived_Int exceeds OrderQuantity_Int.
        /// With 10 ordered and 4 received before, 7 is refused (11 &gt; 10) and 6 is accepted. A
        /// null or non-integer value throws inside the try and is also cancelled.
        /// </summary>
        private void SpinInt_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                int focusedRowHandle = this.gvPOItems.FocusedRowHandle;
                if (focusedRowHandle < 0) return;

                var item = this.gvPOItems.GetRow(focusedRowHandle) as EntityServices.ViewModels.ReceivingDetailViewModel;
                if (item == null) return;

                if (item != null)
                {
                    var value = int.Parse(e.NewValue.ToString());
                    e.Cancel = item.OrderQuantity_Int < (value + item.PreviousReceived_Int);
                }
            }
            catch (System.Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Decimal version of the integer check: with 10.5 ordered and 4 received before, 6.5 is
        /// accepted and 6.75 is cancelled. Unparsable input is cancelled through the catch block.
        /// </summary>
        private void SpinDec_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                int focusedRowHandle = this.gvPOItems.FocusedRowHandle;
                if (focusedRowHandle < 0) return;

                var item = this.gvPOItems.GetRow(focusedRowHandle) as EntityServices.ViewModels.ReceivingDetailViewModel;
                if (item == null) return;

                if (item != null)
                {
                    var value = decimal.Parse(e.NewValue.ToString());
                    e.Cancel = item.OrderQuantity < (value + item.PreviousReceived);
                }
            }
            catch (System.Exception)
            {
                e.Cancel = true;
            }
        }

        private void repositoryItemRecQty_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            
        }

        /// <summary>
        /// Runs after a received quantity is accepted. It commits the value to the focused detail
        /// and then validates it in order: negatives reset to zero, pallet rounding, cap at
        /// outstanding, freight discount, counts.
        /// </summary>
        private void repositoryItemRecQty_EditValueChanged(object sender, System.EventArgs e)
        {
            int focusedRowHandle = this.gvPOItems.FocusedRowHandle;
            if (focusedRowHandle < 0) return;
            this._selectedReceivingDetail =
                this._receivingDetails[this.gvPOItems.GetDataSourceRowIndex(focusedRowHandle)];
            if (this._selectedReceivingDetail == null) return;
            // PostEditor writes the editor value into the row, so QuantityReceived below holds the
            // newly typed value.
            gvPOItems.PostEditor();
            if (this._selectedReceivingDetail.QuantityReceived < 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Cannot receive a negative value!");
                this._selectedReceivingDetail.QuantityReceived = 0;
            }

            // Pallet-only items are rounded up to whole pallets. With 50 typed and 24 per pallet,
            // 50 / 24 = 2.083 rounds up to 3 pallets, and the quantity becomes 72. Rounding
            // happens before the outstanding check, so a rounded value can then be clamped to an
            // amount that is not a whole number of pallets.
            if (this._selectedReceivingDetail.ByPalletOnly && this._selectedReceivingDetail.QtyOnPallet > 0)
            {
                decimal palletQty = this._selectedReceivingDetail.QuantityReceived / this._selectedReceivingDetail.QtyOnPallet;
                palletQty = System.Math.Ceiling(palletQty);
                this._selectedReceivingDetail.QuantityReceived_Pallet = palletQty;
                this._selectedReceivingDetail.QuantityReceived =
                    System.Math.Truncate(palletQty * this._selectedReceivingDetail.QtyOnPallet);
            }


            // Outstanding is OrderQuantity minus PreviousReceived. With 100 ordered and 40
            // received before, the most allowed now is 60. Freight discount is recalculated for
            // the accepted or clamped value.
            if (this._selectedReceivingDetail.QuantityReceived <= (this._selectedReceivingDetail.OrderQuantity - this._selectedReceivingDetail.PreviousReceived))
            {
                CalculateFreightDiscount();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Cannot receive more than ordered!");
                this._selectedReceivingDetail.QuantityReceived =
                    (this._selectedReceivingDetail.OrderQuantity - this._selectedReceivingDetail.PreviousReceived);
                CalculateFreightDiscount();
            }

            // Counts are recalculated on every path, whether the value was accepted, reset from
            // negative or clamped.
            RecalculateCounts();
        }

        /// <summary>
        /// Turns an edited pallet count into a unit quantity for pallet-only rows. Rows that are
        /// not pallet-only are left unchanged, and the result is not checked against the
        /// outstanding amount.
        /// </summary>
        private void repositoryItemCaseQty_EditValueChanged(object sender, System.EventArgs e)
        {
            int focusedRowHandle = this.gvPOItems.FocusedRowHandle;
            if (focusedRowHandle < 0) return;
            // Posting, closing the editor and updating the row commit the new pallet count to the
            // detail before it is read.
            gvPOItems.PostEditor();
            this.gvPOItems.CloseEditor();
            this.gvPOItems.UpdateCurrentRow();
            // This local variable shadows the field. The quantity below is read from the focused
            // row held in this local variable.
            var _selectedReceivingDetail =
                this._receivingDetails[this.gvPOItems.GetDataSourceRowIndex(focusedRowHandle)];
            if (_selectedReceivingDetail.ByPalletOnly)
            {

                // Pallets times units per pallet, for example 3 × 24 = 72. A QtyOnPallet of zero
                // or less gives 0.
                _selectedReceivingDetail.QuantityReceived =
                    _selectedReceivingDetail.QuantityReceived_Pallet *
                    (_selectedReceivingDetail.QtyOnPallet > 0 ? _selectedReceivingDetail.QtyOnPallet : 0);
                this.RecalculateCounts();
            }
        }

        private void repoFrieghtAmount_EditValueChanged(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the pallet-count and order-case columns only when at least one detail is
        /// pallet-only. A null detail list counts as zero, which hides both columns. Errors are
        /// logged only.
        /// </summary>
        private void ReviewProductsForCaseRequirments()
        {
            try
            {
                int countProdsToReview = this._receivingDetails?.Count(o => o.ByPalletOnly) ?? 0;
                var visible = countProdsToReview > 0;

                this.colQuantityReceived_Pallet.Visible = visible;
                this.colOrderCaseQty.Visible = visible;
            }
            catch (System.Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(ReviewProductsForCaseRequirments));
            }
        }

        private void gvPOItems_ShowCustomizationForm(object sender, System.EventArgs e)
        {
            this.rtGroupClosable1.ShowCustomizationForm(this.gvPOItems, 300);
        }

        /// <summary>
        /// The designer component container is disposed only on an explicit dispose, before base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
