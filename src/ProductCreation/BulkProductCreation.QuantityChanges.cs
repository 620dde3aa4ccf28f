/*
 * Builds a list of receiving entries, one per product per inventory group, from grid rows whose
 * store quantities changed, across ten store columns. UpdateExisting resets _receivingDataList and
 * keeps only changed rows. For each column it selects the rows whose group for that column matches
 * the configured group and whose quantity is positive, then passes them to SetInvGroupData with a
 * zero-based column index. SetInvGroupData reads that column's quantity and asks CheckAndSet,
 * which skips a product already recorded for the group and otherwise builds an entry through
 * SetDetails. Progress text goes out through bgwSaveChanges.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Reports;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.ViewModels.Sandbox;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cancellation is checked once, before any work starts, and not between columns. An
        /// exception is logged and reported as progress text rather than rethrown, so the caller
        /// keeps whatever entries were added before the failure.
        /// </summary>
        private void UpdateExisting(List<TenStoreWrapperViewModel> existingItems)
        {
            GlobalPM app = GlobalPM.Instance;
            long companyCode = app.CompanyCode;
            long empId = app.Employee.EmployeeId;
            long wsId = app.Workstation.WorkstationId;
            // The list must be cleared first because CheckAndSet removes duplicates against it,
            // and leftover entries from an earlier run would block new ones.
            _receivingDataList = new List<ReceivingData>();
            // This query is deferred, so each later Where runs HasQuantityChange again over
            // existingItems.
            IEnumerable<TenStoreWrapperViewModel> items = existingItems.Where(i => i.HasQuantityChange());
            if (bgwSaveChanges.CancellationPending) return;
            try
            {
                // The distinct ids only feed the count message and the empty check. For example,
                // two rows for product 5 and one for product 7 report "2 Products".
                List<long> uniqueProductIds = items?.Select(i => i.ProductId)?.Distinct()?.ToList();
                int uCount = uniqueProductIds.Count();
                bgwSaveChanges.ReportProgress(0, $"{uCount} Product{(uCount == 1 ? "" : "s")} in update list");
                if ((uniqueProductIds?.Count() ?? 0) > 0)
                {
                    // A row joins column N's subset only when its Nth group equals column N's
                    // configured group and its Nth quantity is above zero. Rows with zero or
                    // negative quantities never become entries.
                    List<TenStoreWrapperViewModel> col1 = items?.Where(ei => ei.FirstInvGroupId.Equals(_belrelioSettings.Col1InvGroupId) && ei.FirstStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col2 = items?.Where(ei => ei.SecondInvGroupId.Equals(_belrelioSettings.Col2InvGroupId) && ei.SecondStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col3 = items?.Where(ei => ei.ThirdInvGroupId.Equals(_belrelioSettings.Col3InvGroupId) && ei.ThirdStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col4 = items?.Where(ei => ei.FourthInvGroupId.Equals(_belrelioSettings.Col4InvGroupId) && ei.FourthStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col5 = items?.Where(ei => ei.FifthInvGroupId.Equals(_belrelioSettings.Col5InvGroupId) && ei.FifthStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col6 = items?.Where(ei => ei.SixthInvGroupId.Equals(_belrelioSettings.Col6InvGroupId) && ei.SixthStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col7 = items?.Where(ei => ei.SeventhInvGroupId.Equals(_belrelioSettings.Col7InvGroupId) && ei.SeventhStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col8 = items?.Where(ei => ei.EighthInvGroupId.Equals(_belrelioSettings.Col8InvGroupId) && ei.EighthStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col9 = items?.Where(ei => ei.NinethInvGroupId.Equals(_belrelioSettings.Col9InvGroupId) && ei.NinethStoreQty > 0)?.ToList();
                    List<TenStoreWrapperViewModel> col10 = items?.Where(ei => ei.TenthInvGroupId.Equals(_belrelioSettings.Col10InvGroupId) && ei.TenthStoreQty > 0)?.ToList();
                    // If no group in the view model matches the configured id, invg is null and
                    // the whole column is skipped. Columns run from first to tenth, so if two
                    // columns share a group, the earlier column's quantity wins for a product.
                    InvGroupViewModel invg1 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col1InvGroupId.GetValueOrDefault()));
                    // The index passed must be the column number minus one, because
                    // SetInvGroupData uses it to choose which quantity to read. A wrong index
                    // would record another store's quantity under this group.
                    SetInvGroupData(invg1, col1, 0);
                    InvGroupViewModel invg2 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col2InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg2, col2, 1);
                    InvGroupViewModel invg3 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col3InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg3, col3, 2);
                    InvGroupViewModel invg4 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col4InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg4, col4, 3);
                    InvGroupViewModel invg5 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col5InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg5, col5, 4);
                    InvGroupViewModel invg6 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col6InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg6, col6, 5);
                    InvGroupViewModel invg7 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col7InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg7, col7, 6);
                    InvGroupViewModel invg8 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col8InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg8, col8, 7);
                    InvGroupViewModel invg9 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col9InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg9, col9, 8);
                    InvGroupViewModel invg10 = _vm.InvGroups.FirstOrDefault(i => i.InvGroupId.Equals(_belrelioSettings.Col10InvGroupId.GetValueOrDefault()));
                    SetInvGroupData(invg10, col10, 9);

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                bgwSaveChanges.ReportProgress(0, "Exception: " + ex.Message);
            }
        }
        private void SetInvGroupData(InvGroupViewModel invg, List<TenStoreWrapperViewModel> invGroupChanges, int order)
        {
            if (invg == null) return;
            // An empty subset adds nothing and reports nothing.
            if(invGroupChanges.Count() > 0)
            {
                foreach (TenStoreWrapperViewModel detail in invGroupChanges.ToList()) {
                    int qty = 0;
                    // For example, order 2 reads ThirdStoreQty. An order outside 0 to 9 leaves qty
                    // at 0.
                    switch (order) { 
                    case 0: qty = detail.FirstStoreQty; break;
                    case 1: qty = detail.SecondStoreQty; break;
                    case 2: qty = detail.ThirdStoreQty; break;
                    case 3: qty = detail.FourthStoreQty; break;
                    case 4: qty = detail.FifthStoreQty; break;
                    case 5: qty = detail.SixthStoreQty; break;
                    case 6: qty = detail.SeventhStoreQty; break;
                    case 7: qty = detail.EighthStoreQty; break;
                    case 8: qty = detail.NinethStoreQty; break;
                    case 9: qty = detail.TenthStoreQty; break;
                    }
                    // A null result means this product already has an entry for this group, such
                    // as a second changed row for the same product. Only the first row's quantity
                    // is kept, and quantities are not summed.
                    ReceivingData receivingData = CheckAndSet(_receivingDataList, detail, invg.InvGroupId, qty);
                    if (receivingData != null)
                    {
                        // Adding the entry here is what lets CheckAndSet treat later rows for the
                        // same product and group as duplicates.
                        _receivingDataList.Add(receivingData);
                        bgwSaveChanges.ReportProgress(0, $"{receivingData.SkuExtended} QTY {receivingData.Quantity} added to {invg.Name} from {detail.PrimaryVendor}");
                    }
                }
            }
        }

        /// <summary>
        /// An entry is returned only when no existing entry has both the same group and the same
        /// product. A null list is tolerated and produces a new entry.
        /// </summary>
        private static ReceivingData CheckAndSet(List<ReceivingData> receivingData, TenStoreWrapperViewModel orderDetail, long invGroupId, int qty)
        {
            ReceivingData rData = null;
            ReceivingData rd = receivingData?.FirstOrDefault(inv => inv.InvGroupId.Equals(invGroupId) && inv.ProductId.Equals(orderDetail.ProductId));
            if (rd == null)
            {
                rData = SetDetails(orderDetail, invGroupId, qty);
            }
            return rData;
        }

        /// <summary>
        /// A missing primary vendor id becomes the default long. Cost comes from the average cost,
        /// and VendorStyleGroup comes from the primary vendor item number.
        /// </summary>
        private static ReceivingData SetDetails(TenStoreWrapperViewModel orderItem, long invGroupId, int qty)
        {
            return new ReceivingData(invGroupId, orderItem.PrimaryVendorId.GetValueOrDefault(), orderItem.PrimaryVendor, qty)
            {
                ProductId = orderItem.ProductId,
                SkuExtended = orderItem.SkuExtended,
                Price = orderItem.Price,
                Cost = orderItem.AverageCost,
                VendorStyleGroup = orderItem.PrimaryVendorItemNum,
            };
        }
    }
}
