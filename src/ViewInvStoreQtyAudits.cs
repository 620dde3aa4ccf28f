/*
 * Shows store quantity audit rows in a read-only grid, filtered by a date range, by the selected
 * inventory groups and optionally by an extended SKU. Every load runs on a BackgroundWorker. The
 * worker reads the filter widgets, fetches rows through the service and wraps each one in a view
 * model. The completion handler then refills the one shared collection that the grid's binding
 * source points at. Load starts the first fetch, and Apply Filters starts later ones. The
 * "rtadmin" user also gets a context menu that validates audits from the focused row forward, and
 * a confirmed validation reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.InvStoreQuantityForms;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Collections.ObjectModel;

namespace HeadOffice2_5
{
    public partial class ViewInvStoreQtyAudits : DevExpress.XtraEditors.XtraForm
    {
        private EntityList<viewStoreQtyAudit> _viewData;
        private ObservableCollection<InvStoreQtyAuditViewModel> _auditViewModels;
        private LayoutViewModel _currentLayout;
        private ObservableCollection<InvGroupViewModel> _invGroups;
        /// <summary>
        /// Load fills the start and end dates from the previous-days count, but every worker run
        /// overwrites them with the date range widget's values.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Number of days before today that Load uses for the start date; nothing else reads it.
        /// </summary>
        private int _previousDays;
        /// <summary>
        /// Passed unchanged into every search, so a null here is sent as null; it only affects
        /// loads that start after it is set.
        /// </summary>
        private string _skuExtendedFilter;

        public ViewInvStoreQtyAudits(int previousDays)
        {
            InitializeComponent();
            _previousDays = previousDays;

            // This is an exact, case-sensitive string comparison, so only that user name gets the
            // validation context menu on the grid.
            if (GlobalPM.Instance.Employee.UserName.Equals("rtadmin"))
            {
                gcInvStoreQtyAudit.ContextMenuStrip = contextMenuStrip1;
            }

            // The employee's saved column layout is applied before the form loads, and the product
            // cost permission flag goes along with it.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager,
                gvInvStoreQtyAudit, GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST"),
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }

        public void SaveEmployeeLayout()
        {
            // Saves the grid's current layout under the view's Name, which is the key the
            // constructor's load call relies on.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvInvStoreQtyAudit,
                gvInvStoreQtyAudit.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance,
                GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// The filter is only stored here; a caller must set it before the form's Load runs for it
        /// to affect the first fetch.
        /// </summary>
        public void SetSkuExtendedFilter(string skuExtended)
        {
            _skuExtendedFilter = skuExtended;
        }

        private void PrintGrid()
        {
            try
            {
                // This only works after Load has attached the printing system and the grid to the
                // link.
                printableComponentLink1.PageHeaderFooter =
                    PrintingUtility.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter,
                        "Store Quantity Audit", 14);

                // The document has to be built from the grid's current state before the preview
                // can show it.
                printableComponentLink1.CreateDocument();

                printableComponentLink1.ShowRibbonPreviewDialog(LookAndFeel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Any failure is logged and rethrown, so the screen can tell a failed search from a range
        /// with no changes.
        /// </summary>
        private List<InvStoreQtyAuditViewModel> GetInvStoreQuantitiesByDateRange_background(DateTime startDate, DateTime endDate, ObservableCollection<InvGroupViewModel> invGroups)
        {
            List<InvStoreQtyAuditViewModel> vms = new List<InvStoreQtyAuditViewModel>();
            try
            {
                using (ViewStoreQtyAuditService service = new ViewStoreQtyAuditService())

                {
                    // The query uses the company code, the ids of the selected groups and both
                    // dates; the extended SKU filter is set afterwards on the same DTO.
                    ViewStoreQtyAuditSearchDTO dto =
                        new ViewStoreQtyAuditSearchDTO(GlobalPM.Instance.CompanyCode, invGroups
                            .Select(i => i.InvGroupId).ToList(), startDate, endDate);
                    dto.SkuExtended = _skuExtendedFilter;


                    // A connected persistence manager queries the data source first and then the
                    // cache; otherwise the default strategy is used.
                    var list = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto,
                        LoggingService.Instance,
                        GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                        GlobalPM.Instance.LoggingLevel);

                    foreach (var row in list)
                    {
                        vms.Add(new InvStoreQtyAuditViewModel( row));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                throw;
            }

            // On success this returns one view model per service row, in service order; an empty
            // search gives an empty list.
            return vms;
        }


        public void RestoreLayout(LayoutViewModel vm)
        {
            try
            {
                if (vm == null) return;

                // Only layouts with a positive Id are loaded; a null or unsaved layout leaves the
                // grid as it is.
                if (vm.Id > 0)
                {
                    //Restore Layout seems to break the column filter that is passed in by constructor to this form.
                    //So, we save the column filter
                    ColumnFilterInfo skuFilter = colSkuExtended.FilterInfo;
                    LayoutsManager.LoadLayout(gvInvStoreQtyAudit, vm.LayoutEntity, LoggingService.Instance,
                        GlobalPM.Instance.ExCoreInfo);

                    //And then restore it.
                    colSkuExtended.FilterInfo = skuFilter;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Returns a stream positioned at 0 that holds the text as written by a default
        /// StreamWriter; the caller owns it.
        /// </summary>
        public static Stream GenerateStreamFromString(string s)
        {
            try
            {
                var stream = new MemoryStream();
                var writer = new StreamWriter(stream);
                writer.Write(s);
                // The writer is flushed but not disposed, because disposing it would also close
                // the stream being returned.
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // A failure is logged and the caller gets null instead of an exception.
                return null;
            }
        }

        private void ViewInvStockQtyAudits_Load(object sender, EventArgs e)
        {
            _viewData = new EntityList<viewStoreQtyAudit>();
            _auditViewModels = new ObservableCollection<InvStoreQtyAuditViewModel>();
            _invGroups = new ObservableCollection<InvGroupViewModel>();

            // With previousDays 7, the start is midnight seven days ago and the end is one
            // millisecond before tomorrow's midnight, so all of today is included.
            _startDate = DateTime.Today.AddDays(0 - _previousDays);
            _endDate = DateTime.Today.AddDays(1).AddMilliseconds(-1);

            // The print link is wired here, so PrintGrid only works after Load has run.
            printableComponentLink1.PrintingSystem = printingSystem1;
            printableComponentLink1.Component = gcInvStoreQtyAudit;

            // This first fetch runs without the progress panel, because the panel starts hidden
            // and only Apply Filters shows it.
            bgwLoadDataset.RunWorkerAsync();
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {
        }

        private void bgwLoadDataset_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The selected groups and the dates are read from the filter widgets at the moment
                // the worker runs, not when the button was clicked.
                _invGroups = new ObservableCollection<InvGroupViewModel>(multiSelectInvGroups1.InvGroups
                    .Where(i => i.Selected));
                _startDate = dateRangeWidget1.GetStartDate();
                _endDate = dateRangeWidget1.GetEndDate();

                // An exception is caught below, so Result stays null and the completion handler
                // treats it as no rows.
                e.Result = GetInvStoreQuantitiesByDateRange_background(_startDate, _endDate, _invGroups);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void bgwLoadDataset_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            // A null or mistyped Result becomes an empty list, so the clear-and-refill below
            // always runs.
            var vms = e.Result as List<InvStoreQtyAuditViewModel> ?? new List<InvStoreQtyAuditViewModel>();
            // The collection is cleared on every load, so an empty or failed result empties the
            // grid.
            {
                _auditViewModels.Clear();
                foreach (var row in vms)
                {
                    _auditViewModels.Add(row);
                }
            }
            // The data source is reassigned to the same collection, and then the view refreshes to
            // pick up the new rows.
            bsInvStoreQtyAudits.DataSource = _auditViewModels;
            gvInvStoreQtyAudit.RefreshData();
        }

        private void btnApplyFilters_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    progressPanel1.Show();
                    // A BackgroundWorker that is still busy throws here, and the message is shown
                    // instead of starting a second load.
                    bgwLoadDataset.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                    XtraMessageBox.Show(ex.Message);
                }
            }
            finally
            {
                // This refresh runs right away, before the background load finishes; the
                // completion handler refreshes again with the new rows.
                gvInvStoreQtyAudit.RefreshData();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gvInvStoreQtyAudit_ColumnPositionChanged(object sender, EventArgs e)
        {
        }

        private void gvInvStoreQtyAudit_ColumnWidthChanged(object sender, DevExpress.XtraGrid.Views.Base.ColumnEventArgs e)
        {
        }

        private void ValidateFromHere()
        {
            try
            {
                int count = 0;
                // The grid is bound to _auditViewModels, so the focused data-source index also
                // indexes that collection; a negative or out-of-range index does nothing.
                int rowIndex = gvInvStoreQtyAudit.GetFocusedDataSourceRowIndex();

                if (rowIndex >= 0 && rowIndex < _auditViewModels.Count)
                {
                    var row = _auditViewModels[rowIndex];
                    viewInvStoreQty storeQty = null;
                    using (ViewInvStoreQtyService svc = new ViewInvStoreQtyService())
                    {
                        // The store quantity record is loaded by the row's id so the validation
                        // dialog has it next to the audits.
                        storeQty = svc.GetById(GlobalPM.Instance.PersistenceManager,
                            row.InvStoreQtyId, LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }

                    using (InvStoreQtyAuditService svc = new InvStoreQtyAuditService())
                    {
                        // This searches the same group and store quantity for audits created at or
                        // after the focused row's CreateDate, which is the "from here forward"
                        // part.
                        InvStoreQtyAuditSearchDTO dto = new InvStoreQtyAuditSearchDTO(row.InvGroupId, row.InvStoreQtyId)
                        {
                            CreateDate_GE = row.CreateDate
                        };
                        dto.InvStoreQtyId = row.InvStoreQtyId;
                        // QuantityType is a string parsed into the enum; if it does not parse, no
                        // search runs and no message appears.
                        if (Enum.TryParse(row.QuantityType, out QuantityTypeEnums result))
                        {
                            dto.QtyTypeId = (int)result;
                            EntityList<InvStoreQtyAudit> list = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto,
                                LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                            count = list?.Count() ?? 0;

                            // The count is shown even when it is zero, and the dialog opens only
                            // when at least one audit was found.
                            XtraMessageBox.Show($"Identified {count} Audits to Validate.");

                            if (list?.Count > 0)
                            {
                                using (ValidateInvStoreQtyForm form =
                                    new ValidateInvStoreQtyForm(storeQty, list))
                                {
                                    if (form.ShowDialog() == DialogResult.OK)
                                    {
                                        // A confirmed validation reruns the whole filtered load so
                                        // the grid shows the updated audits.
                                        btnApplyFilters.PerformClick();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void toolValidateFromHere_Click(object sender, EventArgs e)
        {
            // The user check is repeated here, and anyone else who triggers the item gets an
            // access message.
            if (GlobalPM.Instance.Employee.UserName.Equals("rtadmin"))
            {
                ValidateFromHere();
            }
            else
            {
                XtraMessageBox.Show("You do not have access to this feature.");
            }
        }
    }
}
