/*
 * Routes clicks on report tiles to the dialogs that run each report. Most handlers read the
 * clicked TileItem's Tag as a string and pass it to a SetReportType_ method of this partial class,
 * which takes it as the report title in the way SetReportType_SpiffReport does. A few handlers
 * build a report or export form directly, and the two tax handlers build core report forms from
 * the persistence, query and logging state held by the GlobalPM singleton. Every form this file
 * creates is shown modally inside a using block, so it is disposed as soon as the user closes it.
 * Errors go to the LoggingService singleton, and only some paths also show the message to the
 * user.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using RT2_5.Models.Interfaces;
using System;
using System.CodeDom;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ReportingBaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Opens the EPS history report, using the tile's Tag as its title; this handler sets the
        /// pattern that most of the handlers below repeat.
        /// </summary>
        private void tileEpsHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The as cast gives null instead of throwing when the sender is not a TileItem,
                // and the ?. chain then turns that into a null title rather than a
                // NullReferenceException. Tag is an object, so ToString yields whatever text was
                // stored there; for example, a Tag of "EPS History" is passed on unchanged.
                DevExpress.XtraEditors.TileItem tileEpsHistory = sender as DevExpress.XtraEditors.TileItem;

                // Nothing is opened here directly; the SetReportType_ method decides what to do
                // with the title, including a null one.
                this.SetReportType_EpsHistoryReport(tileEpsHistory?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so a failed report leaves the tile screen
                // usable with no message shown to the user.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Clicking the voided detail tile opens the voided product sales report type, even though
        /// the tile and method names differ.
        /// </summary>
        private void tileVoidedDetailReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileVoidedDetailReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_VoidedProductSalesReport(tileVoidedDetailReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the commission history tile's Tag as the title of the commission history report.
        /// </summary>
        private void tileCommissionHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tile = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_CommissionHistoryReport(tile?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the cash drawer count tile's Tag as the title of the cash drawer count report.
        /// </summary>
        private void tileCashDrawerCount_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileCashDrawerCount = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_CashDrawerCountReport(tileCashDrawerCount?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the stock sales comparison tile's Tag as the title of that report.
        /// </summary>
        private void tileStockSalesComparison_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tile = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_StockSalesComparisonReport(tile?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the spiff tile's Tag to SetReportType_SpiffReport, which handles its own errors,
        /// so exceptions from opening that form never reach this catch.
        /// </summary>
        private void tileSpiffReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileSpiffReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_SpiffReport(tileSpiffReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Opens the spiff report dialog modally with the given title and returns only after the
        /// user closes it.
        /// </summary>
        private void SetReportType_SpiffReport(string title)
        {
            try
            {
                // The using block disposes the form after ShowDialog returns, which modal forms
                // need because closing one only hides it.
                using (HeadOffice2_5.Reports.Forms.SpiffReport spiffReport = new HeadOffice2_5.Reports.Forms.SpiffReport(title))
                {
                    // ShowDialog blocks this handler until the dialog closes, so a second tile
                    // click cannot open another copy while this one is open.
                    spiffReport.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // The exception is logged first, so it is recorded even if showing the message box
                // below fails.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Unlike the tile click handlers, this path also tells the user, by showing the
                // raw exception message in a DevExpress message box.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The price change history tile opens the price change audit report type.
        /// </summary>
        private void tilePriceChangeHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tilePriceChangeHistory = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_PriceChangeAuditReport(tilePriceChangeHistory?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the store credit audit tile's Tag as the title of the store credit audit report.
        /// </summary>
        private void tileStoreCreditAudit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileStoreCreditAudit = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_StoreCreditAuditReport(tileStoreCreditAudit?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the till adjusts tile's Tag as the title of the till adjust report.
        /// </summary>
        private void tileTillAdjusts_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileTillAdjusts = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_TillAdjustReport(tileTillAdjusts?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// The barcodes tile opens the product barcode report type.
        /// </summary>
        private void tileBarcodes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileBarcodes = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_ProductBarcodeReport(tileBarcodes?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the product cost change audit tile's Tag as the title of that audit report.
        /// </summary>
        private void tileProductCostChangeAudit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileProductCostChangeAudit = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_ProductCostChangeAuditReport(tileProductCostChangeAudit?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// The store sales metric tile opens the workstation sales report type, not a method named
        /// after the tile.
        /// </summary>
        private void tileStoreSalesMetric_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileStoreSalesMetric = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_WorkstationSalesReport(tileStoreSalesMetric?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the markdown sell-through tile's Tag as the title of that report.
        /// </summary>
        private void tileMarkdownSellThruReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileMarkdownSellThruReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_MarkdownSellThruReport(tileMarkdownSellThruReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the transaction shipping details tile's Tag as the title of the transaction
        /// shipping detail report.
        /// </summary>
        private void tileTransactionShippingDetails_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileTransactionShippingDetails = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_TransactionShippingDetailReport(tileTransactionShippingDetails?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the shipped items tile's Tag as the title of the shipped items report.
        /// </summary>
        private void tileShippedItemsReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileShippedItemsReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_ShippedItemsReport(tileShippedItemsReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the product sales comparison tile's Tag as the title of that report.
        /// </summary>
        private void tileProductSalesComp_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tile = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_ProductSalesComp(tile?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// The quantity variance tile opens the inventory store quantity audit report type.
        /// </summary>
        private void tileQtyVariance_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileQtyVariance = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_InvStoreQtyAuditReport(tileQtyVariance?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Opens the customer sales by SKU export form directly, without reading the tile's Tag.
        /// </summary>
        private void tileCustomerSalesBySkuExtended_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // This handler has no try/catch, so any exception from building or showing the export
            // goes to whatever raised the tile click event instead of to the logging service.
            using (HeadOffice2_5.Exports.CustomerSalesSkuExtAvgPriceExport export = new HeadOffice2_5.Exports.CustomerSalesSkuExtAvgPriceExport())
            {
                export.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the past inventory valuation form with a fixed title string instead of the tile's
        /// Tag, so changing the tile's Tag does not change this title.
        /// </summary>
        private void tilePastInvValuation_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // Construction happens inside the try, so a failure while the form loads its data
                // at construction is caught here as well as a failure in ShowDialog.
                using (HeadOffice2_5.Reports.Forms.PastInvValueReportForm pastInvValueReportForm = new HeadOffice2_5.Reports.Forms.PastInvValueReportForm("Past Inventory Valuation"))
                {
                    pastInvValueReportForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // As in SetReportType_SpiffReport, the user sees the raw exception message after
                // it has been logged.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Passes the gift card history tile's Tag as the title of the gift card history report.
        /// </summary>
        private void tileGiftCardHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileGiftCardHistory = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_GiftCardHistoryReport(tileGiftCardHistory?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the suggested order tile's Tag as the title of the suggested order report.
        /// </summary>
        private void tileSuggestedOrder_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileSuggestedOrder = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_SuggestedOrderReport(tileSuggestedOrder?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the sales on-hand turn tile's Tag as the title of that report.
        /// </summary>
        private void tileSalesOnHandTurn_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileSalesOnHandTurn = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_SalesOnHandTurnReport(tileSalesOnHandTurn?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileTaxesRevenue_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer report in its store credit form, using the tile's Tag as the title.
        /// </summary>
        private void tileStoreCreditList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileStoreCreditList = sender as DevExpress.XtraEditors.TileItem;

                // This is the only handler here that passes a second argument; the meaning of true
                // is set by SetReportType_CustomerReportStoreCredit.
                this.SetReportType_CustomerReportStoreCredit(tileStoreCreditList?.Tag?.ToString(), true);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the customer AR tile's Tag as the title of the customer AR report.
        /// </summary>
        private void tileCustomerArReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileCustomerArReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_CustomerReportAr(tileCustomerArReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// The serial number sale history tile opens the serial number report type.
        /// </summary>
        private void tileSerialNumberSaleHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileSerialNumbers = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_SerialNumberReport(tileSerialNumbers?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the stock size tile's Tag as the title of the stock size report.
        /// </summary>
        private void tileStockSizeReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileStockSizeReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_StockSizeReport(tileStockSizeReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the sales archive tile's Tag as the title of the sales archive report; the grid
        /// view of the archive has its own handler below.
        /// </summary>
        private void tileSalesArchive_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileSalesArchive = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_SalesArchiveReport(tileSalesArchive?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the AR payment tenders tile's Tag as the title of that report.
        /// </summary>
        private void tileArPaymentTenders_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileTenders = sender as DevExpress.XtraEditors.TileItem;
                this.SetReportType_ArPaymentTendersReport(tileTenders?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the loyalty audit tile's Tag as the title of the loyalty audit report.
        /// </summary>
        private void tileRtLoyaltyAudit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileRtLoyaltyAudit = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_RtLoyaltyAuditReport(tileRtLoyaltyAudit?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the open AR tile's Tag as the title of the customer open AR report.
        /// </summary>
        private void tileOpenArReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileOpenArReport = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_CustomerOpenArReport(tileOpenArReport?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// The SMS audit history tile opens the SMS audit report type.
        /// </summary>
        private void tileSmsAuditHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileSmsAuditHistory = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_SmsAuditReport(tileSmsAuditHistory?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Passes the serviced item audit tile's Tag as the title of that audit report.
        /// </summary>
        private void tileServicedItemAudit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TileItem tileServicedItemAudit = sender as DevExpress.XtraEditors.TileItem;

                this.SetReportType_ServicedItemAuditReport(tileServicedItemAudit?.Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Opens the customer creation report with its parameterless constructor and no try/catch,
        /// so errors are neither logged nor caught here.
        /// </summary>
        private void tileItem_CustomerCreationReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            using (HeadOffice2_5.Reports.Forms.CustomerCreationReport report = new HeadOffice2_5.Reports.Forms.CustomerCreationReport())
            {
                report.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the sales archive as a grid form, separate from the sales archive report type
        /// above, also without a try/catch.
        /// </summary>
        private void tile_SalesArchiveGridView_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            using (HeadOffice2_5.Reports.Forms.SalesArchiveReportGrid report = new HeadOffice2_5.Reports.Forms.SalesArchiveReportGrid())
            {
                report.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the work order summary form from the WorkOrders namespace modally, without a
        /// try/catch.
        /// </summary>
        private void tileWorkOrderSummary_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            using (HeadOffice2_5.WorkOrders.WorkOrderReport report = new HeadOffice2_5.WorkOrders.WorkOrderReport())
            {
                report.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the core transaction taxes form, passing the persistence manager, the ExCoreInfo
        /// context, a query strategy and the logging service taken from the GlobalPM singleton.
        /// </summary>
        private void tileTranasactionTaxes_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // GetQueryStrategy is called on each click, so the form gets the strategy current
                // at that moment. The last argument, "HO_TransactionTaxes", is the report key
                // handed to the core form.
                using (RT_CoreUi.Forms.Reports.TaxCollectedReportForm form = new RT_CoreUi.Forms.Reports.TaxCollectedReportForm(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.ExCoreInfo, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, "HO_TransactionTaxes"))
                {
                    // form.Name can only be read after the constructor has run, which is why this
                    // message is built inside the using block and not before it.
                    string message = "Attempting to open reports form '" + form.Name + "' using report name 'Transaction Taxes Report'";
                    // The trace is written before ShowDialog, so the attempt is recorded even if
                    // the dialog then throws; its level comes from GlobalPM.Instance.LoggingLevel.
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", message, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Only logged; unlike the past inventory valuation path, no message box is shown.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Opens the core tax detail form with the same GlobalPM state as the transaction taxes
        /// handler and the report key "HO_TaxDetailReport".
        /// </summary>
        private void tileTaxDetailReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                using (RT_CoreUi.Forms.Reports.TaxDetailReportForm form = new RT_CoreUi.Forms.Reports.TaxDetailReportForm(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.ExCoreInfo, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, "HO_TaxDetailReport"))
                {
                    // The report name in this trace text is a fixed literal, so it does not follow
                    // any change to the key passed to the constructor.
                    string message = "Attempting to open reports form '" + form.Name + "' using report name 'Tax Detail Report'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", message, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }

}
