/*
 * Shows a filtered work order report in a grouped grid, with printing, CSV export and saved grid
 * layouts. Clicking Refresh Data copies the filter controls (statuses, date range, customer,
 * technician, consolidation) into fields and starts a background worker. The worker queries the
 * flattened work order view with those values and fills a new collection, which is bound to the
 * grid once the worker completes. Events from the layout widget are routed to RestoreLayout and
 * SaveLayout, and the id of the last restored layout is stored so the widget can be set up again
 * when the form loads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using RT_CoreUi;
using RT_CoreUi.Controls;

namespace HeadOffice2_5.WorkOrders
{
    public partial class WorkOrderReport : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the Display texts of the checked statuses, such as "OPEN", which are matched
        /// against the view's WorkOrderStatus column; an empty list adds no status clause.
        /// </summary>
        private List<string> _filterStatuses;
        /// <summary>
        /// The worker reads these copies of the filter controls rather than the controls
        /// themselves, because DoWork runs off the UI thread.
        /// </summary>
        private DateTime? _startDate;
        private DateTime? _endDate;
        /// <summary>
        /// True when the first radio option ("Work Order") is chosen, so the customer filter
        /// matches the work order's customer rather than the line item's customer.
        /// </summary>
        private bool _isWorkOrderCustomer;
        private ObservableCollection<FlattenedWorkOrderViewModel> _workOrders;
        private ObservableCollection<GeneralLookupViewModel> _workOrderStatuses;
        private ObservableCollection<EmployeeBaseViewModel> _technicians;
        private Customer _filterCustomer = null;
        private LayoutViewModel _currentLayout;
        private bool _consolidate = false;
        private PrintGridOptions _printGridOptions = null;
        /// <summary>
        /// Used as the print header and replaced by the header that comes back from a restored
        /// layout.
        /// </summary>
        private string _defaultHeader = "Work Order Summary Report";
        /// <summary>
        /// Null or any value of zero or less means no technician clause is added.
        /// </summary>
        private long? _filterTechId = null;
        /// <summary>
        /// This must stay the same as the grid's Tag, because the form reads the last layout id by
        /// the Tag but RestoreLayout saves it under this name.
        /// </summary>
        private string _reportName = "rpt_WorkOrderSummaryReport";
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public WorkOrderReport()
        {
            // InitializeComponent must run first, because the code below uses the binding sources,
            // widgets and grid view that it creates.
            InitializeComponent();

            _workOrders = new ObservableCollection<FlattenedWorkOrderViewModel>();
            _filterStatuses = new List<string>();
            _technicians = new ObservableCollection<EmployeeBaseViewModel>();
            // The technician list is filled before it is bound, so the lookup opens with its full
            // list already in place.
            GetTechniciansForThisLocation();
            bsTechnicians.DataSource = _technicians;

            _workOrderStatuses = new ObservableCollection<GeneralLookupViewModel>();
            // Only OPEN starts checked, so the first refresh shows open work orders unless the
            // user changes the selection.
            _workOrderStatuses.Add(new GeneralLookupViewModel(1, "OPEN", true));
            _workOrderStatuses.Add(new GeneralLookupViewModel(2, "COMPLETE", false));
            _workOrderStatuses.Add(new GeneralLookupViewModel(4, "VOIDED", false));

            bsWorkOrderStatuses.DataSource = _workOrderStatuses;
            bsWorkOrderDetails.DataSource = _workOrders;

            var date = DateTime.Now;
            // The default range covers the last 30 days up to now.
            startDateWidget.SetDate(date.AddDays(-30));
            this.startDateWidget.SetHeaderTitle("Date Range Start");
            this.endDateWidget.SetDate(date);
            this.endDateWidget.SetHeaderTitle("Date Range End");

            customerSearchLookup1.Initialize(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.CompanyLabel, GlobalPM.Instance.CompanySettings, GlobalPM.Instance.ExCoreInfo, 400, false);
            customerSearchLookup1.CustomerSearchStart += CustomerSearchLookup1_CustomerSearchStart;
            customerSearchLookup1.CustomerSelected += CustomerSearchLookup1_CustomerSelected;

            gvHO_WorkOrderReport.OptionsPrint.ExpandAllGroups = true;
            gvHO_WorkOrderReport.OptionsPrint.PrintFooter = true;
            gvHO_WorkOrderReport.OptionsPrint.PrintGroupFooter = true;
            gvHO_WorkOrderReport.OptionsPrint.AutoWidth = false;

            gvHO_WorkOrderReport.ShowCustomizationForm += ShowCustomizationFormHandler;
            gvHO_WorkOrderReport.HideCustomizationForm += HideCustomizationFormHandler;
            // The employee's saved layout is applied after the print options and the customization
            // handlers are set up.
            LoadEmployeeLayout();

            // Each group panel is given its designer height, so it can be expanded back to that
            // size after it is collapsed.
            this.groupControl3.EnableOpenClose(this.groupControl3.Height);
            this.gcCustomerFilter.EnableOpenClose(this.gcCustomerFilter.Height);
            this.groupTechnician.EnableOpenClose(this.groupTechnician.Height);
        }

        private void HideCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Show Field List";
        }

        private void ShowCustomizationFormHandler(object sender, EventArgs e)
        {
            btnShowFieldList.Text = "Hide Field List";
        }

        /// <summary>
        /// Asks for print options and prints the grid under a two-line header made of the report
        /// title and the selected date range.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                // The options are created on first use with the width fitted to one page. They are
                // kept between prints, so the prompt reopens with the last options that were
                // accepted.
                if (_printGridOptions == null)
                {
                    _printGridOptions = new PrintGridOptions
                    {
                        AutoFitToPagesWidth = 1
                    };
                }

                using (var prompt = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        _printGridOptions = prompt.PrintGridOptions;

                        // A date with no value is left out of the header text, because
                        // concatenating a null string adds nothing.
                        var header = _defaultHeader + Environment.NewLine
                            + startDateWidget.GetSelectedDate()?.ToShortDateString() + " to "
                            + endDateWidget.GetSelectedDate()?.ToShortDateString();

                        EntityServices.Utilities.GridControlUtilities.PrintGrid(gcHO_WorkOrderReport, header,
                            this.LookAndFeel, GlobalPM.Instance.Employee.UserName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, _printGridOptions);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Loads the chosen customer by code. The query in DoWork filters by this customer's first
        /// and last names, not by the code, so any customer with the same names also matches.
        /// </summary>
        private void CustomerSearchLookup1_CustomerSelected(long customerCode)
        {
            try
            {
                _filterCustomer = EntityTools.GetCustomerByCustomerCode(GlobalPM.Instance.PersistenceManager, customerCode, 
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                lblCustomerFiler.Text = _filterCustomer.FullName;
            }
            catch (Exception ex)
            {
                // If the lookup fails, the error is only logged and the label is left unchanged.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void LoadEmployeeLayout()
        {
            // The cost permission is passed to the layout loader, so the employee's cost
            // visibility is taken into account when their layout is applied.
            bool showCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvHO_WorkOrderReport, 
                showCost, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        public void SaveEmployeeLayout()
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvHO_WorkOrderReport, gvHO_WorkOrderReport.Name, 
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

       

        /// <summary>
        /// Starting a new search clears the current customer filter, so no customer is applied
        /// until one is selected again.
        /// </summary>
        private void CustomerSearchLookup1_CustomerSearchStart()
        {
            _filterCustomer = null;
            lblCustomerFiler.Text = "--";
        }

        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Each load fills a new collection, so that rows from the previous filter never mix
                // with new ones and the one bound to the grid is not changed off the UI thread.
                _workOrders = new ObservableCollection<FlattenedWorkOrderViewModel>();
                #region Get Filter Values

                // Each filter adds a clause to the query. The creation-date range is always
                // applied.
                RdbQuery viewWorkOrders = new RdbQuery(typeof(viewWorkOrderFlattened));

                if (_filterStatuses.Count > 0)
                {
                    viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.WorkOrderStatusEntityColumn, EntityQueryOp.In, _filterStatuses);
                }

                if (_filterCustomer != null)
                {
                    if (_isWorkOrderCustomer)
                    {
                        viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.WOCustomerFirstNameEntityColumn, EntityQueryOp.EQ, _filterCustomer.FirstName);
                        viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.WOCustomerLastNameEntityColumn, EntityQueryOp.EQ, _filterCustomer.LastName);
                    }
                    else
                    {
                        viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.LineItemCustomerFirstNameEntityColumn, EntityQueryOp.EQ, _filterCustomer.FirstName);
                        viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.LineItemCustomerLastNameEntityColumn, EntityQueryOp.EQ, _filterCustomer.LastName);
                    }
                }

                // Comparing a null nullable with 0 gives false, so a cleared technician adds no
                // clause.
                if (_filterTechId > 0)
                {
                    viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.WorkOrderTechIdEntityColumn, EntityQueryOp.EQ, _filterTechId);
                }

                viewWorkOrders.AddClause(viewWorkOrderFlattenedDataRow.CreatedDateEntityColumn, EntityQueryOp.Between, _startDate, _endDate);

                #endregion

                var results = GlobalPM.Instance.PersistenceManager.GetEntities<viewWorkOrderFlattened>(viewWorkOrders);

                if (_consolidate)
                {
                    
                    // Rows are grouped only when all of these values are equal. Because
                    // WorkOrderNum is part of the key, a group never spans two work orders.
                    var grouped = results.GroupBy(r => new {
                        r.WorkOrderNum,
                        r.LineItemCustomerFirstName,
                        r.LineItemCustomerLastName,
                        r.Description,
                        r.Size1,
                        r.Size2,
                        r.Color,
                        r.Notes,
                        r.UnitPrice,
                        r.DiscountAmount
                    }).ToList();


                    for (int i = 0; i < grouped.Count(); i++)
                    {
                        var g = grouped[i].ToList();
                        // The first row of each group supplies every other value. For example,
                        // three rows with quantities 2, 1 and 3 become one row with quantity 6 and
                        // the sum of their TotalLineItemPrice values. Sum skips null quantities.
                        var item = new FlattenedWorkOrderViewModel(g[0]);
                        item.Quantity = g.Sum(o => o.Quantity).GetValueOrDefault();
                        item.TotalLineItemPrice = g.Sum(p => p.TotalLineItemPrice);
                        _workOrders.Add(item);
                    }
                }
                else
                {
                    foreach (viewWorkOrderFlattened viewWorkOrderFlattened in results)
                        _workOrders.Add(new FlattenedWorkOrderViewModel(viewWorkOrderFlattened));
                }



               
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Rethrowing passes the exception to RunWorkerCompleted as e.Error, where it is
                // shown to the user.
                throw;
            }

        }

        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The rows were added off the UI thread, so their collection is bound to the grid only
            // once the worker finishes.
            bsWorkOrderDetails.DataSource = _workOrders;
            // The grid is bound and refreshed before the error check, so after a failure it shows
            // whatever rows were added before the exception.
            gvHO_WorkOrderReport.RefreshData();
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message);
            }
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // The checked status rows are turned into their Display texts for the query's IN
            // clause.
            _filterStatuses = _workOrderStatuses.Where(o => o.Selected).Select(o => o.Display).ToList();
            _startDate = startDateWidget.GetSelectedDate();
            // The range runs through the whole end date, so work orders created during it are included.
            _endDate = endDateWidget.GetSelectedDate()?.AddDays(1).AddMilliseconds(-1);
            // SelectedIndex 0 is "Work Order". Any other index, including no selection at all,
            // filters by the line item's customer.
            _isWorkOrderCustomer = this.radioGroup1.SelectedIndex == 0;

            // A click while a load is still running does not start a second worker.
            if (!bgwLoadData.IsBusy)
            {
                _consolidate = chkConsolidate.Checked;
                long id;
                // A technician id is used only when the lookup's value parses as a long. A cleared
                // or empty lookup gives a null id.
                if(long.TryParse(lookupTechnician.EditValue?.ToString(), out id))
                {
                    _filterTechId = id;
                }
                else
                {
                    _filterTechId = null;
                }
                bgwLoadData.RunWorkerAsync();
            }

        }

        /// <summary>
        /// The statuses are changed in the bound collection, and the view is refreshed to show them
        /// and to redraw the highlight on selected rows.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (GeneralLookupViewModel view in _workOrderStatuses)
                view.Selected = true;

            gvWOStatuses.RefreshData();
        }

        private void btnSelectNone_Click(object sender, EventArgs e)
        {
            foreach (GeneralLookupViewModel view in _workOrderStatuses)
                view.Selected = false;

            gvWOStatuses.RefreshData();
        }

        /// <summary>
        /// PrintGrid already shows its own errors, so this handler only logs anything that escapes
        /// from it.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
           
         
            
        }


        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = string.Empty;
                // The file name includes the filtered customer's full name with spaces replaced by
                // underscores; for example, "A B" becomes "A_B_WorkOrderDetails.csv".
                if (_filterCustomer != null && !_filterCustomer.IsNullEntity)
                {
                    fileName = _filterCustomer.FullName.Replace(" ", "_") + "_WorkOrderDetails.csv";
                }
                else
                {
                    fileName = "WorkOrderDetails.csv";
                }
                using (System.Windows.Forms.SaveFileDialog sfd = new System.Windows.Forms.SaveFileDialog() { Filter = "CSV Files (*.csv)|*.csv", FileName = fileName })
                {
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The export is taken from the grid view, not from the underlying
                        // collection.
                        gvHO_WorkOrderReport.ExportToCsv(sfd.FileName);
                        System.Windows.Forms.MessageBox.Show("Exported to " + sfd.FileName);
                    }
                }
            }
            catch (Exception ex)
            {

                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gvHO_WorkOrderReport_ColumnPositionChanged(object sender, EventArgs e)
        {
            // Moving a column changes the layout, so the layout widget's save button is enabled.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

        private void WorkOrderReport_Load(object sender, EventArgs e)
        {
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;

            // The last layout id is read under the grid's Tag. The widget is set up only when an
            // earlier restore has stored an id greater than 0.
            var layoutId = LastLayoutUtility.LoadLastLayoutId(gvHO_WorkOrderReport.Tag.ToString(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            if (layoutId > 0)
            {
                layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _reportName);
            }
        }

        private void LayoutWidget1_SendLayout(LayoutWidgetActionEnum action, LayoutViewModel layout)
        {
            switch (action)
            {
                // Opening a layout and restoring one both apply the layout to the grid. Saving as
                // new only records the layout as current, while saving the current layout also
                // writes it to storage.
                case LayoutWidgetActionEnum.OpenLayout:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.SaveAsNewLayout:
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.RestoreLayout:
                    RestoreLayout(layout);
                    break;
                case LayoutWidgetActionEnum.SaveCurrentLayout:
                    SaveLayout(layout);
                    _currentLayout = layout;
                    break;
                case LayoutWidgetActionEnum.RT_CoreApp_Settings_LayoutManager_InitialLayout:
                    break;
                default:
                    break;
            }
        }
        public void RestoreLayout(LayoutViewModel vm)
        {
            // The mapping utility checks all grid columns after the layout is applied.
            LayoutMappingUtil layoutMappingUtil = new LayoutMappingUtil(gvHO_WorkOrderReport);
            if (vm == null) return;
            // Set the current layout to the selected layout
            // so that we can save it later
            _currentLayout = vm;
            // Restore the layout
            _defaultHeader = LayoutsManager.LoadLayout(gvHO_WorkOrderReport, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            layoutMappingUtil.CheckAllGridColumns(gvHO_WorkOrderReport);
            this.Text = _defaultHeader;
            // Remember the id of the last restored layout
            LastLayoutUtility.SaveLayoutId(_reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        /// <summary>
        /// Saves the grid's current state as JSON, keyed by company, employee and report name. Any
        /// failure is logged and shown to the user.
        /// </summary>
        public void SaveLayout(LayoutViewModel layoutVm)
        {
            try
            {
                var pm = GlobalPM.Instance.PersistenceManager;
                var employeeId = GlobalPM.Instance.Employee.EmployeeId;
                var companyCode = GlobalPM.Instance.CompanyCode;
                LayoutsManager.SaveLayout_Json(pm, gvHO_WorkOrderReport, layoutVm, companyCode,
                    employeeId, _reportName, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads employees from the current company who are assigned to the current inventory
        /// group. For example, if 5 match and 2 of them are technicians, only the 2 technicians are
        /// listed; if none are technicians, all 5 are listed.
        /// </summary>
        internal void GetTechniciansForThisLocation()
        {
            using (var ds = new EmployeeService())
            {
                
                RdbQuery employeesQry = new RdbQuery(typeof(Employee));
                employeesQry.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                RdbSubquery storeJunct = employeesQry.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
                storeJunct.AddClause(EmployeeAssignStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.InvGroupId);
                var employees = ds.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, employeesQry,
                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                if(employees?.Count(c=> c.IsTechnician) > 0)
                {
                    var techs = employees?.Where(c => c.IsTechnician).ToList();
                    foreach (var t in techs)
                    {
                        _technicians.Add(new EmployeeBaseViewModel(t));
                    }
                }
                else
                {
                    foreach (var employee in employees?.ToList())
                        _technicians.Add(new EmployeeBaseViewModel(employee));
                }
              

            }


        }

        private void lookupTechnician_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Delete button clears both the lookup and the stored id. Refresh Data reads the
            // id again from the lookup's value.
            if(e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                lookupTechnician.EditValue = null;
                _filterTechId = null;
            }
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // The field list is toggled based on whether the customization form is open. The
            // button's text is updated by the show and hide handlers set up in the constructor.
            if (gvHO_WorkOrderReport.CustomizationForm != null)
            {
                gvHO_WorkOrderReport.HideCustomization();
            }
            else
            {
                gvHO_WorkOrderReport.ShowCustomization();
            }
        }

        private void gvHO_WorkOrderReport_ColumnFilterChanged(object sender, EventArgs e)
        {
            // A filter change also changes the layout, so saving is enabled in the same way as for
            // column moves.
            layoutWidget1.SetSaveButtonEnabledState(true);
        }

       
    }
}
