/*
 * Opens report windows when reporting tiles are clicked. Each handler passes a form factory to
 * ShowReportForm, which shows the form modally, disposes it, and logs and displays any failure.
 * EntityReportForm<T> is a pivot form for a single entity type. It queries rows by company code
 * and an optional date column, then applies an optional in-memory filter. TenderFilter picks that
 * filter from the report name. Most tiles pass their Tag string as the report name.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.Reports.Forms;
using HeadOffice2_5.ZoutForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.UserControls
{
    public partial class ReportingBaseUserControl : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components = null;
        /// <summary>
        /// The empty delegate lets the event be raised with no subscribers.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// The factory runs inside the try, so a failure while building the form is caught as well.
        /// Errors are logged and shown, never rethrown, and the form is disposed once its dialog
        /// closes.
        /// </summary>
        private void ShowReportForm(Func<Form> create, string reportName)
        {
            try
            {
                using (Form form = create())
                {
                    EntityServices.Services.LoggingService.Instance.LogTrace("Reporting", $"Attempting to open reports form '{form.Name}' using report name '{reportName}'", GlobalPM.Instance.LoggingLevel);
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void SetReportType_VoidedProductSalesReport(string reportName) => ShowReportForm(() => new ProductSalesReportsForm(reportName), reportName);

        private void SetReportType_DailySalesReport(string reportName) => ShowReportForm(() => new SalesArchiveReportsForm(reportName), reportName);

        private void SetReportType_TimeCardReport(string reportName)
        {
            ShowReportForm(() =>
            {
                // A plain 1000 by 600 window centred on its parent, with the Timecards control
                // filling it.
                var form = new XtraForm { Text = "Time Cards", Width = 1000, Height = 600, StartPosition = FormStartPosition.CenterParent };
                form.Controls.Add(new Timecards { Dock = DockStyle.Fill });
                return form;
            }, reportName);
        }

        private sealed class EntityReportForm<T> : ReportPivotForm where T : Entity
        {
            private readonly EntityColumn _companyCodeColumn;
            private readonly EntityColumn _dateColumn;
            private readonly Func<T, bool> _filter;

            /// <summary>
            /// The base learns whether a date column was given; EPS History passes none.
            /// </summary>
            public EntityReportForm(string header, EntityColumn companyCodeColumn, EntityColumn dateColumn, Func<T, bool> filter = null) : base(header, dateColumn != null)
            {
                _companyCodeColumn = companyCodeColumn;
                _dateColumn = dateColumn;
                _filter = filter;
            }

            protected override IList LoadRows()
            {
                // Without a filter the queried list is returned unchanged. With one, the matching
                // rows are copied into a new list. For example, 10 rows of which 3 match give a
                // list of 3.
                IList rows = Query<T>(_companyCodeColumn, _dateColumn);
                return _filter == null ? rows : rows.Cast<T>().Where(_filter).ToList();
            }
        }

        private void SetReportType_Transfers(string reportName) =>
            ShowReportForm(() => new EntityReportForm<Transfer>("Transfers", TransferDataRow.CompanyCodeEntityColumn, TransferDataRow.TransferDateTimeEntityColumn), reportName);

        /// <summary>
        /// Only tenders whose type is exactly "CREDIT/DEBIT" are kept, with no date column.
        /// </summary>
        private void SetReportType_EpsHistoryReport(string reportName) =>
            ShowReportForm(() => new EntityReportForm<ReceiptTender>("EPS History", ReceiptTenderDataRow.CompanyCodeEntityColumn, null, t => t.TenderType == "CREDIT/DEBIT"), reportName);

        /// <summary>
        /// TenderFilter runs inside the factory, so any query it makes fails inside
        /// ShowReportForm's try.
        /// </summary>
        private void SetReportType_TransactionTenderReport(string reportName) =>
            ShowReportForm(() => new EntityReportForm<ReceiptTender>("Transaction Tenders", ReceiptTenderDataRow.CompanyCodeEntityColumn, ReceiptTenderDataRow.TenderTimeStampEntityColumn, TenderFilter(reportName)), reportName);

        // The tenders that a tile's report names: store credit, the company's custom tender types, or the deposits taken on
        // transactions not yet complete; any other name takes every tender.
        private static Func<ReceiptTender, bool> TenderFilter(string reportName)
        {
            PersistenceManager pm = GlobalPM.Instance.PersistenceManager;
            switch (reportName)
            {
                case "rpt_StoreCredit":
                    return t => t.TenderType == "STORE CREDIT";
                case "rpt_CustomTenders":
                    // The custom tender ids are read once, when the filter is built; each tender
                    // is then checked against that list.
                    var custom = pm.GetEntities<TenderType>(GlobalPM.Instance.GetQueryStrategy()).Where(x => x.IsCustomTender).Select(x => x.Id).ToList();
                    return t => custom.Contains(t.TenderTypeId);
                case "rpt_TransactionDeposits":
                    // Only transactions whose status equals "Complete" are fetched. A tender
                    // passes when its TransactionId is not among them, including when no matching
                    // transaction exists.
                    var query = new RdbQuery(typeof(Transaction));
                    query.AddClause(TransactionDataRow.TransactionStatusEntityColumn, EntityQueryOp.EQ, "Complete");
                    var complete = pm.GetEntities<Transaction>(query, GlobalPM.Instance.GetQueryStrategy()).Select(x => x.Id).ToList();
                    return t => !complete.Contains(t.TransactionId);
                default:
                    // Null tells EntityReportForm to skip filtering and return every queried row.
                    return null;
            }
        }

        /// <summary>
        /// If the sender is not a TileItem or has no Tag, the report name passed on is null.
        /// </summary>
        private void tileCurrentStockReport_ItemClick(object sender, TileItemEventArgs e) => SetReportType_StockSizeReport((sender as TileItem)?.Tag?.ToString());

        /// <summary>
        /// The Tag is read twice: once for the form and once for the logged report name.
        /// </summary>
        private void tileGeneralStockReport_ItemClick(object sender, TileItemEventArgs e) => ShowReportForm(() => new PastInvValueReportForm((sender as TileItem)?.Tag?.ToString()), (sender as TileItem)?.Tag?.ToString());

        private void tileZoutList_ItemClick(object sender, TileItemEventArgs e) => ShowReportForm(() => new ZoutList(), "ZoutList");

        /// <summary>
        /// These handlers pass fixed report names rather than the tile's Tag.
        /// </summary>
        private void tileTransactionList_ItemClick(object sender, TileItemEventArgs e) => SetReportType_SalesArchiveReport("rpt_TransactionList");

        private void tileOpenTransactionList_ItemClick(object sender, TileItemEventArgs e) => SetReportType_SalesArchiveReport("rpt_OpenTransactionList");
    }
}
