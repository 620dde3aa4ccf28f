/*
 * Opens report forms in response to tile clicks on a DevExpress user control. Each tile handler
 * reads the clicked tile's Tag as a report name and passes it to a SetReportType_ method. That
 * method builds the matching report form, writes a trace entry naming the form and the report,
 * shows the form modally, and disposes it once the user closes it. If building or showing a form
 * fails, the error is logged through the shared logging service and shown to the user in a message
 * box. If a handler itself fails, the error is only logged. Logging settings and data services
 * come from the GlobalPM and LoggingService singletons.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.Reports.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class ReportingBaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Creates the reporting control. Nothing else happens here; every report form is created
        /// on demand when its tile is clicked, not up front.
        /// </summary>
        public ReportingBaseUserControl()
        {
            // Builds the controls laid out in the designer. The tile click handlers below can only
            // fire after this has run and the tiles exist.
            InitializeComponent();
        }

        #region Instantiate Forms

        /// <summary>
        /// Opens the cash drawer count report form for the given report name. Every SetReportType_
        /// method follows the same sequence: construct the form, log a trace line, show it modally,
        /// dispose it, and catch any failure locally. So a caller never sees an exception from this
        /// method.
        /// </summary>
        private void SetReportType_CashDrawerCountReport(string reportName)
        {
            try
            {
                // The using block disposes the form when ShowDialog returns. A form shown with
                // ShowDialog is hidden, not disposed, when the user closes it, so without this
                // block each click would leave a form and its resources undisposed.
                using (CashDrawerCountReportsForm form = new CashDrawerCountReportsForm(reportName))
                {
                    // The message is built after construction so that form.Name can be read. If
                    // the constructor throws, no trace line is written and control jumps to the
                    // catch. A null reportName prints as empty, giving for example "using report
                    // name ''".
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    // Logs under the "Reporting" category and passes the current GlobalPM logging
                    // level with the message.
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    // Blocks here until the user closes the report form. Disposal and the return
                    // to the tile handler happen only after that.
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Records the exception together with GlobalPM's ExCoreInfo, so the log carries
                // the same context as other exception logs that use it.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Shows only the exception message, without a stack trace. Because the exception
                // is handled here, the calling tile handler's own catch never receives it.
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the stock sales comparison report form with the given report name. A failure in
        /// the constructor or while the form is open is logged and shown in a message box.
        /// </summary>
        private void SetReportType_StockSalesComparisonReport(string reportName)
        {
            try
            {
                // The report name is the only constructor argument. The using block limits the
                // form's lifetime to this one modal session.
                using (StockSalesComparisonReportsForm form = new StockSalesComparisonReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the price change audit report form for the given report name and disposes it after
        /// the modal dialog closes. Errors are handled inside this method.
        /// </summary>
        private void SetReportType_PriceChangeAuditReport(string reportName)
        {
            try
            {
                // The form is created anew on each call, so nothing entered in a previous session
                // carries over into the next dialog.
                using (PriceChangeAuditReportsForm form = new PriceChangeAuditReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the store credit audit report form with the report name passed in, using the same
        /// log, show and dispose sequence as the other report openers.
        /// </summary>
        private void SetReportType_StoreCreditAuditReport(string reportName)
        {
            try
            {
                using (StoreCreditAuditReportsForm form = new StoreCreditAuditReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the till adjustment report form for the given report name. The trace line is
        /// written only after the constructor succeeds.
        /// </summary>
        private void SetReportType_TillAdjustReport(string reportName)
        {
            try
            {
                using (TillAdjustReportsForm form = new TillAdjustReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the barcodes report form for the given report name and shows it modally.
        /// Exceptions are logged with ExCoreInfo and their message is shown to the user.
        /// </summary>
        private void SetReportType_ProductBarcodeReport(string reportName)
        {
            try
            {
                // This form's type name differs from the method's name; the report name passed in
                // is handed on unchanged.
                using (BarcodesReportsForm form = new BarcodesReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #region ProductCostChangeAuditReports

        /// <summary>
        /// Opens the product cost change audit report form with the given report name. The call
        /// blocks until the dialog is closed, then disposes the form.
        /// </summary>
        private void SetReportType_ProductCostChangeAuditReport(string reportName)
        {
            try
            {
                using (ProductCostChangeAuditReportsForm form = new ProductCostChangeAuditReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region WorkstationSalesReports

        /// <summary>
        /// Opens the workstation sales report form for the given report name. Like the other
        /// openers, it never lets an exception escape to its caller.
        /// </summary>
        private void SetReportType_WorkstationSalesReport(string reportName)
        {
            try
            {
                using (WorkstationSalesReportsForm form = new WorkstationSalesReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region MarkdownSellThruReports

        /// <summary>
        /// Opens the markdown sell-through report form with the given report name and disposes it
        /// once the user closes the modal dialog.
        /// </summary>
        private void SetReportType_MarkdownSellThruReport(string reportName)
        {
            try
            {
                using (MarkdownSellThruReportsForm form = new MarkdownSellThruReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region TransactionShippingDetailReports

        /// <summary>
        /// Opens the transaction shipping detail report form for the given report name.
        /// Construction and display errors are both caught by the surrounding try block.
        /// </summary>
        private void SetReportType_TransactionShippingDetailReport(string reportName)
        {
            try
            {
                using (TransactionShippingDetailReportsForm form = new TransactionShippingDetailReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region ShippedItemsReports

        /// <summary>
        /// Opens the shipped items report form with the report name passed in. The trace entry
        /// records both the form's Name property and that report name.
        /// </summary>
        private void SetReportType_ShippedItemsReport(string reportName)
        {
            try
            {
                using (ShippedItemsReportsForm form = new ShippedItemsReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region InvStoreQtyAuditReports

        /// <summary>
        /// Opens the inventory store quantity audit report form for the given report name and shows
        /// it as a blocking dialog.
        /// </summary>
        private void SetReportType_InvStoreQtyAuditReport(string reportName)
        {
            try
            {
                using (InvStoreQtyAuditReportsForm form = new InvStoreQtyAuditReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region GiftCardHistoryReports

        /// <summary>
        /// Opens the gift card history report form for the given report name. A constructor failure
        /// skips the trace line and goes straight to logging and the message box.
        /// </summary>
        private void SetReportType_GiftCardHistoryReport(string reportName)
        {
            try
            {
                using (GiftCardHistoryReportForm form = new GiftCardHistoryReportForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SuggestedOrderReports

        /// <summary>
        /// Opens the suggested order report form with the given report name. The form is disposed
        /// as soon as its modal dialog returns.
        /// </summary>
        private void SetReportType_SuggestedOrderReport(string reportName)
        {
            try
            {
                using (SuggestedOrderReportForm form = new SuggestedOrderReportForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SalesOnHandTurnReports

        /// <summary>
        /// Opens the sales on-hand turn report form for the given report name. Exceptions are
        /// handled locally and reported to the user.
        /// </summary>
        private void SetReportType_SalesOnHandTurnReport(string reportName)
        {
            try
            {
                using (SalesOnHandTurnReportForm form = new SalesOnHandTurnReportForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region CustomerStoreCreditReports

        /// <summary>
        /// Opens the customer reports form and passes both the report name and a store credit flag.
        /// The flag defaults to true, so a call with only a report name behaves as if true had been
        /// passed.
        /// </summary>
        private void SetReportType_CustomerReportStoreCredit(string reportName, bool positiveStoreCreditOnly = true)
        {
            try
            {
                // The flag is passed straight to the form's constructor; this method does not read
                // or change it.
                using (CustomerReportsForm form = new CustomerReportsForm(reportName, positiveStoreCreditOnly))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region CustomerArReports

        /// <summary>
        /// Opens the customer AR reports form for the given report name. Unlike the store credit
        /// opener, this method exposes no flag and always passes true.
        /// </summary>
        private void SetReportType_CustomerReportAr(string reportName)
        {
            try
            {
                // The second constructor argument is fixed at true; callers cannot change it
                // through this method.
                using (CustomerArReportsForm form = new CustomerArReportsForm(reportName, true))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SerialNumberReports

        /// <summary>
        /// Opens the serial number reports form for the given report name, with a fixed second
        /// argument that callers cannot change through this method.
        /// </summary>
        private void SetReportType_SerialNumberReport(string reportName)
        {
            try
            {
                // The literal 1 is passed on unchanged to the form's constructor on every call.
                using (SerialNumberReportsForm form = new SerialNumberReportsForm(reportName, 1))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region StockSizeReports

        /// <summary>
        /// Opens the stock size report form. The report name is accepted so this method has the
        /// same signature as the other openers.
        /// </summary>
        private void SetReportType_StockSizeReport(string reportName)
        {
            try
            {
                // This form is built with no arguments, so reportName is used here only in the
                // trace message.
                using (StockSizeReportForm form = new StockSizeReportForm())
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SalesArchiveReports

        /// <summary>
        /// Opens the sales archive report form for the given report name and disposes it when the
        /// dialog closes.
        /// </summary>
        private void SetReportType_SalesArchiveReport(string reportName)
        {
            try
            {
                using (SalesArchiveReportsForm form = new SalesArchiveReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region ArPaymentTendersReport

        /// <summary>
        /// Opens the AR payment tender report form with the given report name and a fixed true
        /// second argument.
        /// </summary>
        private void SetReportType_ArPaymentTendersReport(string reportName)
        {
            try
            {
                // As with the customer AR opener, the boolean argument is fixed and cannot be set
                // by the caller.
                using (ArPaymentTenderReportForm form = new ArPaymentTenderReportForm(reportName, true))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region RtLoyaltyAuditReport

        /// <summary>
        /// Opens the loyalty audit form from the RT_CoreUi library. Instead of a report name, it
        /// passes in its services: the persistence manager, a null second argument, the query
        /// strategy, the logging service and ExCoreInfo.
        /// </summary>
        private void SetReportType_RtLoyaltyAuditReport(string reportName)
        {
            try
            {
                // Every dependency is read from the singletons at the moment of the click, so the
                // form gets whatever instances GlobalPM holds at that time. The report name is not
                // passed to the constructor.
                using (var form = new RT_CoreUi.Forms.LoyaltyAuditForm(GlobalPM.Instance.PersistenceManager, null, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                {
                    // reportName appears here only for the trace line, just as in the openers
                    // whose forms take no name.
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region CustomerOpenArReports

        /// <summary>
        /// Opens the customer open invoice report form for the given report name. Any failure is
        /// logged and its message is shown in a message box.
        /// </summary>
        private void SetReportType_CustomerOpenArReport(string reportName)
        {
            try
            {
                using (CustomerOpenInvoiceReportForm form = new CustomerOpenInvoiceReportForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region SmsAuditReport

        /// <summary>
        /// Opens the SMS audit report form. The report name is accepted only to keep the same
        /// signature as the other openers.
        /// </summary>
        private void SetReportType_SmsAuditReport(string reportName)
        {
            try
            {
                // The constructor takes no arguments, so the report name does not reach the form.
                using (SmsAuditReportForm form = new SmsAuditReportForm())
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region ServicedItemAuditReport

        /// <summary>
        /// Opens the serviced item audit report form with the given report name, using the standard
        /// construct, trace, show and dispose sequence.
        /// </summary>
        private void SetReportType_ServicedItemAuditReport(string reportName)
        {
            try
            {
                using (ServicedItemAuditReportForm form = new ServicedItemAuditReportForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the product sales report form for the given report name. The general product sales
        /// tile handler calls this method.
        /// </summary>
        private void SetReportType_ProductSales(string reportName)
        {
            try
            {
                using (ProductSalesReportsForm form = new ProductSalesReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the product sales comparison report form with the given report name and disposes
        /// it after the modal session.
        /// </summary>
        private void SetReportType_ProductSalesComp(string reportName)
        {
            try
            {
                using (ProductSalesCompReportsForm form = new ProductSalesCompReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the commission reports form for the given report name. Errors are logged and shown
        /// to the user, not rethrown.
        /// </summary>
        private void SetReportType_CommissionHistoryReport(string reportName)
        {
            try
            {
                using (CommissionReportsForm form = new CommissionReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the purchase reports form for the given report name. The purchasing summary tile
        /// handler calls this method.
        /// </summary>
        private void SetReportType_PurchasingReport(string reportName)
        {
            try
            {
                // The form class is named PurchaseReportsForms, in the plural; the report name is
                // passed through unchanged.
                using (PurchaseReportsForms form = new PurchaseReportsForms(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the receiving reports form with the given report name. The receiving summary tile
        /// handler calls this method.
        /// </summary>
        private void SetReportType_ReceivingReport(string reportName)
        {
            try
            {
                using (ReceivingReportsForm form = new ReceivingReportsForm(reportName))
                {
                    string debugString = $"Attempting to open reports form '{form.Name}' using report name '{reportName}'";
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", debugString, GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion

        #endregion

        #region Base Handlers

        /// <summary>
        /// Handles a click on the general product sales tile. The report name comes from the
        /// clicked tile's Tag, not from the event arguments.
        /// </summary>
        private void tileGeneralProductSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The cast assumes the sender is a TileItem; if it is not, the
                // InvalidCastException is logged and nothing is shown. The ?. operator turns a
                // missing Tag into a null report name instead of an exception.
                SetReportType_ProductSales(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                // Logs but shows no message box, so a failure that reaches here goes unnoticed by
                // the user. SetReportType_ProductSales catches its own errors, so those never
                // arrive here.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the transfer summary tile by passing the tile's Tag text to
        /// SetReportType_Transfers.
        /// </summary>
        private void tileTransferSummary_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // Same cast and null-safe Tag read as the other handlers; a tile without a Tag
                // yields a null report name.
                SetReportType_Transfers(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                // Only logs; the user is not told when this handler fails.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the daily sales report tile by passing the tile's Tag text to
        /// SetReportType_DailySalesReport.
        /// </summary>
        private void tileDailySalesReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // A non-TileItem sender throws here and ends in the log-only catch below.
                SetReportType_DailySalesReport(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the purchasing summary tile. The tile's Tag text becomes the report name given
        /// to the purchase reports form.
        /// </summary>
        private void tilePurchasingSummary_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // SetReportType_PurchasingReport handles its own errors and shows them in a
                // message box, so only a failed cast reaches this catch.
                SetReportType_PurchasingReport(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the receiving summary tile by passing the tile's Tag text to
        /// SetReportType_ReceivingReport.
        /// </summary>
        private void tileReceivingSummary_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // Only a failed cast reaches the catch below, since SetReportType_ReceivingReport
                // catches and reports its own errors.
                SetReportType_ReceivingReport(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the time card report tile by passing the tile's Tag text to
        /// SetReportType_TimeCardReport.
        /// </summary>
        private void tileTimeCardReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // As in every handler here, a null Tag gives a null report name instead of an
                // exception.
                SetReportType_TimeCardReport(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Handles the transaction tender report tile by passing the tile's Tag text to
        /// SetReportType_TransactionTenderReport.
        /// </summary>
        private void tileTransactionTenderReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The report name comes from the tile's Tag, so the tile's configured Tag value
                // decides the name the report form receives.
                SetReportType_TransactionTenderReport(((DevExpress.XtraEditors.TileItem)sender).Tag?.ToString());
            }
            catch (Exception ex)
            {
                // Only logs the exception; no message box is shown from this handler.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion
    }
}
