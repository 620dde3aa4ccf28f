/*
 * Shows customer report rows in a pivot grid and lets the user fetch, lay out, print, export and
 * email from them. The constructor binds an empty list, builds the field-name list and loads the
 * email settings. The Load handler connects the layout widget, and rows are fetched when Refresh
 * Data starts the background worker, which passes its result through _tempData to the completed
 * handler on the UI thread. _currentLayout is shared by layout restore and save, the
 * collapsed-state restore after a refresh, and export naming. Marketing email recipients are
 * customers whose codes appear in the grid's drill-down rows and whose emails are visible values
 * of the Email field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Color = System.Drawing.Color;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT_CoreUi.RT_CoreEvents;
using EntityServices.ViewModels;
using EntityServices.Enums;
using RT2_5.Models;
using IdeaBlade.Persistence;
using EntityServices.Services;
using System.Collections.ObjectModel;
using HeadOffice2_5.ViewModels;
using System.IO;
using Newtonsoft.Json.Linq;
using EntityServices.Utilities;
using HeadOffice2_5.Utilities;
using DevExpress.XtraPivotGrid;
using EntityServices.DTO;
using EntityServices.Models;
using RT2_5.Models.Interfaces;
using HeadOffice2_5.Prompts;
using RT_CoreUi.Forms;
using DevExpress.XtraWaitForm;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class CustomerReportsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key under which the last-used layout id is saved and loaded; it is also passed to the
        /// layout widget and to SaveLayout_Json.
        /// </summary>
        private string _reportName;
        /// <summary>
        /// Title text: the constructor replaces it for the store-credit variant, and RestoreLayout
        /// replaces it with the value LoadLayout returns. It is used as the form caption, the print
        /// header and the last export-name fallback.
        /// </summary>
        private string _defaultHeader = "Customer Reports";

        /// <summary>
        /// Collection the grid is bound to through bsDataList. BuildEmailList indexes it by
        /// drill-down source row index, so it must stay the same collection the grid is bound to.
        /// </summary>
        private ObservableCollection<CustomerReportViewModel> _dataList;
        /// <summary>
        /// Hand-off between the worker thread and the completed handler; see bgwFetchData_DoWork.
        /// </summary>
        private ObservableCollection<CustomerReportViewModel> _tempData;
        private ObservableCollection<FieldNamesViewModel> _fieldNames;
        /// <summary>
        /// Null until a layout is restored, created or saved.
        /// </summary>
        private LayoutViewModel _currentLayout;
        /// <summary>
        /// Back color of the active skin's grid group row, captured once in the constructor.
        /// </summary>
        private Color _headerColor;
        /// <summary>
        /// Number of fields in the column area after the last layout restore.
        /// </summary>
        private int _activeColumnCount;

        /// <summary>
        /// Created on the first print and kept afterwards, so the options prompt reopens with the
        /// previous choices.
        /// </summary>
        private PrintGridOptions _printGridOptions;

        /// <summary>
        /// Sent to the data search to limit the rows, and also selects the default header.
        /// </summary>
        private bool _positiveStoreCreditOnly;

        /// <summary>
        /// Stays null when neither configuration lookup in the constructor returns a row.
        /// </summary>
        private EmailConfigViewModel _emailConfig;

        private DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
        /// <summary>
        /// Replaced in the constructor by the link that PrinterTools builds for printingSystem1.
        /// </summary>
        private DevExpress.XtraPrinting.PrintableComponentLink printableComponentLink1 = new DevExpress.XtraPrinting.PrintableComponentLink();

        public CustomerReportsForm( string reportName, bool positiveStoreCreditOnly )
        {
            // Must run first, because every later step uses designer-created controls such as
            // bsDataList and pivotReportInventory.
            InitializeComponent();

            // Save the report name
            _reportName = reportName;

            _positiveStoreCreditOnly = positiveStoreCreditOnly;

            if ( positiveStoreCreditOnly )
            {
                _defaultHeader = "Current Store Credit List";
            }

            // Instantiate View Model
            _dataList = new ObservableCollection<CustomerReportViewModel>();
            // Binds an empty collection, so the grid has a typed but empty source until the first
            // refresh completes.
            bsDataList.DataSource = _dataList;

            _tempData = new ObservableCollection<CustomerReportViewModel>();

            // Build the printable component link
            printableComponentLink1 = PrinterTools.BuildDefaultPrintableComponentLink( printingSystem1 );
            // Print jobs through this link render the pivot grid.
            printableComponentLink1.Component = pivotReportInventory;

            // Create a list to hold the column names
            _fieldNames = new ObservableCollection<FieldNamesViewModel>();

            // The designer sets no Caption on any of its 21 fields, so for those fields the
            // display name falls back to FieldName; for example, fieldEmail becomes ("fieldEmail",
            // "Email", "Email").
            foreach ( PivotGridField field in pivotReportInventory.Fields )
            {
                // Normalize the field display name
                var displayName = string.IsNullOrWhiteSpace( field.Caption )
                                  ? field.FieldName
                                  : field.Caption;

                _fieldNames.Add(
                    new FieldNamesViewModel( field.Name, displayName, field.FieldName )
                );
            }

            bsFieldNames.DataSource = _fieldNames;

            // Save the header color
            var skin = DevExpress.Skins.GridSkins.GetSkin( DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel );
            // The group-row element of the grid skin for the look and feel currently active.
            var element = skin[DevExpress.Skins.GridSkins.SkinGridGroupRow];
            _headerColor = element.Color.BackColor;

            // Starts as null, so if both lookups return nothing, no email configuration is passed
            // to the batch email prompt.
            _emailConfig = null;
            using ( EmailConfigService svc = new EmailConfigService() )
            {
                // First lookup uses only the company code, giving a company-level configuration.
                EmailConfigSearchDTO dto = new EmailConfigSearchDTO( GlobalPM.Instance.CompanyCode );
                var configRtList = svc.GetByInvGroupId( GlobalPM.Instance.PersistenceManager,
                                                        dto,
                                                        LoggingService.Instance,
                                                        GlobalPM.Instance.GetQueryStrategy(),
                                                        GlobalPM.Instance.LoggingLevel,
                                                        GlobalPM.Instance.ExCoreInfo );

                if ( configRtList.Count > 0 )
                {
                    // Takes the first row, paired with the first eight characters of the client
                    // id.
                    _emailConfig = new EmailConfigViewModel( configRtList.FirstOrDefault(),
                                                             GlobalPM.Instance.CompanyInfo.ClientId.Substring( 0, 8 ) );
                }

                // Second lookup reuses the same DTO with the inventory group id added. If it finds
                // a row, that row replaces the company-level result: with company config A and
                // group config B, B is used; with only A, A is kept.
                dto.InvGroupId = GlobalPM.Instance.InvGroupId;
                configRtList = svc.GetByInvGroupId( GlobalPM.Instance.PersistenceManager,
                                                        dto,
                                                        LoggingService.Instance,
                                                        GlobalPM.Instance.GetQueryStrategy(),
                                                        GlobalPM.Instance.LoggingLevel,
                                                        GlobalPM.Instance.ExCoreInfo );

                if ( configRtList.Count > 0 )
                {
                    _emailConfig = new EmailConfigViewModel( configRtList.FirstOrDefault(),
                                                             GlobalPM.Instance.CompanyInfo.ClientId.Substring( 0, 8 ) );
                }
            }
        }



        #region ====:  Layout  =============================================================

        /// <summary>
        /// Receives actions from the layout widget; it is subscribed in the Load handler. Restore
        /// always applies the layout, while New only records it as current without changing the
        /// grid. Save writes the grid's present state, and Reset does nothing here.
        /// </summary>
        private void LayoutWidget1_SendLayout( LayoutWidgetActionEnum action, LayoutViewModel layout )
        {
            switch ( action )
            {
                case LayoutWidgetActionEnum.Restore:
                RestoreLayout( layout );
                break;
                case LayoutWidgetActionEnum.New:
                _currentLayout = layout;
                break;
                case LayoutWidgetActionEnum.Edit_Changed:
                // Restores only when the name differs from the current layout's name. With no
                // current layout the left side is compared to null, so a named layout is restored.
                if ( layout.LayoutName != _currentLayout?.LayoutName )
                {
                    RestoreLayout( layout );
                }
                break;
                case LayoutWidgetActionEnum.Save:
                SaveLayout( pivotReportInventory, layout );
                break;
                case LayoutWidgetActionEnum.Reset:
                break;
            }
        }

        /// <summary>
        /// Applies a saved layout, updates the caption and sort modes, then records the layout id
        /// as the last one used for this report. If any earlier step throws, the exception
        /// propagates and the id is not recorded.
        /// </summary>
        public void RestoreLayout( LayoutViewModel vm )
        {
            LayoutMappingUtil util = new LayoutMappingUtil( pivotReportInventory, false );

            // A null layout returns before any state changes, so the previous current layout and
            // header remain.
            if ( vm == null ) { return; }
            _currentLayout = vm;

            // LoadLayout applies the saved field layout to the grid and returns the header text
            // that becomes the new default header.
            _defaultHeader = LayoutsManager.LoadLayout( pivotReportInventory, vm.LayoutEntity, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo );
            util.SetAllPivotGridFields( pivotReportInventory, true, false, false );
            this.Text = _defaultHeader;

            _activeColumnCount = pivotReportInventory.GetFieldsByArea( PivotArea.ColumnArea ).Count;

            // Setting Custom sort mode on Sku or SkuExtended fields makes the grid call
            // pivotReportInventory_CustomFieldSort for them; with the global flag off, they use
            // default ordering.
            foreach ( PivotGridField field in pivotReportInventory.Fields )
            {
                if ( field.FieldName.Equals( "Sku" ) )
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSku ? PivotSortMode.Custom : PivotSortMode.Default;
                }
                if ( field.FieldName.Equals( "SkuExtended" ) )
                {
                    field.SortMode = GlobalPM.Instance.UseNaturalSortForSkuExt ? PivotSortMode.Custom : PivotSortMode.Default;
                }
            }

            // Runs last, so the id is stored only after the layout has been applied without an
            // exception.
            LastLayoutUtility.SaveLayoutId( _reportName, vm.Id, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo );
        }


        /// <summary>
        /// Writes the string with StreamWriter's default UTF-8 encoding and rewinds to position 0
        /// so the reader starts at the beginning. The writer is left undisposed because disposing
        /// it would also close the stream. The caller owns the returned stream, and gets null if
        /// writing fails.
        /// </summary>
        public static Stream GenerateStreamFromString( string s )
        {
            try
            {
                MemoryStream stream = new MemoryStream();
                StreamWriter writer = new StreamWriter( stream );
                writer.Write( s );
                writer.Flush();
                stream.Position = 0;
                return stream;
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
                return null;
            }
        }

        public void SaveLayout( PivotGridControl pivot, LayoutViewModel layoutVm )
        {
            try
            {
                // Set before the DEFAULT check, so a refused save still makes layoutVm the current
                // layout.
                _currentLayout = layoutVm;

                // The comparison is case-sensitive and exact: only the name "DEFAULT" is refused.
                if ( _currentLayout.LayoutName.Equals( "DEFAULT" ) )
                {
                    XtraMessageBox.Show( "Cannot save over Default, Please click 'New Layout', enter a new name then save" );
                    return;
                }

                var globalPM = GlobalPM.Instance;
                // Stores the grid state as JSON, tagged with the company, the employee and this
                // report's name.
                LayoutsManager.SaveLayout_Json(
                    globalPM.PersistenceManager,
                    pivot,
                    layoutVm,
                    globalPM.CompanyCode,
                    globalPM.Employee.EmployeeId,
                    _reportName,
                    globalPM.GetQueryStrategy(),
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo
                );
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
                XtraMessageBox.Show( ex.Message );
            }
        }
        #endregion

        #region ===:  Printing  ============================================================

        /// <summary>
        /// Prompts for print options and prints only when the user confirms. Cancelling keeps the
        /// earlier options and prints nothing. The header is rebuilt from _defaultHeader on each
        /// print, so it follows the last restored layout.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                if ( _printGridOptions == null )
                {
                    _printGridOptions = new PrintGridOptions();
                }

                // Prompt user for print options
                using ( PrintGridOptionsPrompt prompt = new PrintGridOptionsPrompt( _printGridOptions ) )
                {
                    if ( prompt.ShowDialog() == DialogResult.OK )
                    {
                        // Update the printer options from the prompt
                        _printGridOptions = prompt.PrintGridOptions;

                        // Update the header from the default header
                        var header = PrintingUtility.BuildPivotHeaderFooter( printableComponentLink1.PageHeaderFooter, _defaultHeader );

                        // Prints the pivot grid through printableComponentLink1 with the confirmed
                        // options and the rebuilt header.
                        LayoutsManager.PrintGrid(
                         pivotReportInventory,
                         header,
                         printableComponentLink1,
                         this.LookAndFeel,
                         _printGridOptions, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo
                        );
                    }
                }
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
                XtraMessageBox.Show( ex.Message );
            }
        }

        #endregion

        #region ====:  Button Handlers  ====================================================

        private void btnPrintGrid_Click( object sender, EventArgs e )
        {
            try
            {
                PrintGrid();
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
                XtraMessageBox.Show( ex.Message );
            }
        }

        private void btnShowFieldList_Click( object sender, EventArgs e )
        {
            // Opens the grid's field list, from which hidden fields can be dragged into an area.
            pivotReportInventory.FieldsCustomization();
        }

        #endregion

        #region ====:  Background Worker Handlers  ========================================

        private void btnRefreshData_Click( object sender, EventArgs e )
        {
            // Ignores clicks while a fetch is running; calling RunWorkerAsync on a busy
            // BackgroundWorker throws InvalidOperationException.
            if ( !bgwFetchData.IsBusy )
            {
                // Shown before the worker starts and hidden again in the completed handler.
                progressPanel1.Show();
                bgwFetchData.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It queries the customer report view with the store-credit
        /// filter and maps each returned row into a view model. The service is disposed when the
        /// using block ends.
        /// </summary>
        private void bgwFetchData_DoWork( object sender, DoWorkEventArgs e )
        {
            DateTime start = DateTime.Now;
            // This takes an unbound copy of the previous result, so the collection bound to the grid
            // is not changed from the worker thread. A failed fetch leaves _tempData untouched, so
            // the completed handler then shows the previous result again.
            _tempData = new ObservableCollection<CustomerReportViewModel>( _dataList );
            try
            {
                List<CustomerReportViewModel> vms = new List<CustomerReportViewModel>();
                using ( viewCustomerReportDataService vcrdSvc = new viewCustomerReportDataService() )
                {
                    viewCustomerReportDataSearchDTO dto = new viewCustomerReportDataSearchDTO();
                    dto.PositiveStoreCreditOnly = _positiveStoreCreditOnly;

                    var data = vcrdSvc.SearchBy( GlobalPM.Instance.PersistenceManager,
                                                 dto,
                                                 LoggingService.Instance,
                                                 GlobalPM.Instance.GetQueryStrategy(),
                                                 GlobalPM.Instance.LoggingLevel );

                    foreach ( viewCustomerReportData _rt in data )
                    {
                        vms.Add( new HeadOffice2_5.ViewModels.CustomerReportViewModel( _rt ) );

                    }
                }
                // Assigned only after every row has been mapped, so an exception partway through
                // never leaves a partial list.
                _tempData = new ObservableCollection<CustomerReportViewModel>( vms );
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
            }

            // Logs the elapsed milliseconds and the row count. After a failed fetch, the count is
            // that of the previous result.
            LoggingService.Instance.LogTrace( string.Format( "BarcodesReportForm FetchData Total Milliseconds: {0}, Data Count: {1}",
                                                               DateTime.Now.Subtract( start ).TotalMilliseconds,
                                                               _tempData.Count ),
                                              GlobalPM.Instance.LoggingLevel );
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. DoWork catches its own exceptions, so the
        /// result is read from _tempData rather than from the event arguments.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
        {
            try
            {
                // After this swap, _dataList is again the exact collection the grid is bound to,
                // which BuildEmailList relies on when it indexes by source row.
                _dataList = _tempData;
                bsDataList.DataSource = _dataList;
                progressPanel1.Hide();

                // Rebuilds the grid from the new rows before the layout's collapsed state is
                // reapplied; in the reverse order, the rebuild would override the restored
                // expansion. _currentLayout may still be null at this point.
                pivotReportInventory.RefreshData();
                LayoutsManager.RestoreCollapsedState( pivotReportInventory, _currentLayout, LoggingService.Instance, GlobalPM.Instance.LoggingLevel );
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
            }
        }

        #endregion

        #region ====:  Areas and Widths  ===================================================

        /// <summary>
        /// This handler and the three below enable the widget's save button whenever a field
        /// changes area, order, visibility or width.
        /// </summary>
        private void pivotReportInventory_FieldAreaChanged( object sender, PivotFieldEventArgs e )
        {
            layoutWidget1.SetSaveButtonEnabledState( true );
        }

        private void pivotReportInventory_FieldAreaIndexChanged( object sender, PivotFieldEventArgs e )
        {
            layoutWidget1.SetSaveButtonEnabledState( true );
        }

        private void pivotReportInventory_FieldVisibleChanged( object sender, PivotFieldEventArgs e )
        {
            layoutWidget1.SetSaveButtonEnabledState( true );
        }

        private void pivotReportInventory_FieldWidthChanged( object sender, PivotFieldEventArgs e )
        {
            layoutWidget1.SetSaveButtonEnabledState( true );
        }

        #endregion

        private void pivotReportInventory_CustomSummary( object sender, PivotGridCustomSummaryEventArgs e )
        {
            try
            {
                var fieldName = e.DataField.FieldName;

                if ( e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom )
                {
                }
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
            }
        }

        private void lookupTopFieldName_EditValueChanged( object sender, EventArgs e )
        {

        }

        private void spinTopCount_EditValueChanged( object sender, EventArgs e )
        {

        }

        private void chkTopShowOthers_CheckedChanged( object sender, EventArgs e )
        {

        }

        private void CreateExtAverageCostField()
        {
        }

        private void pivotReportInventory_CustomAppearance( object sender, PivotCustomAppearanceEventArgs e )
        {
        }

        /// <summary>
        /// Subscribes to the layout widget before SetProps, so any layout action the widget raises
        /// from that call onward reaches LayoutWidget1_SendLayout.
        /// </summary>
        private void BarcodesReportsForm_Load( object sender, EventArgs e )
        {
            layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            // Load the last layout id for this report from the last report layout table
            var last_layout_id = LastLayoutUtility.LoadLastLayoutId( _reportName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo );

            // Gives the widget the persistence manager, form parameters and report name it uses to
            // list and store layouts for this report.
            layoutWidget1.SetProps( GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.GetRtCoreFormParams(),
                                    _reportName
                                    );
        }


        #region ====:  Add to Marketing Email List  ========================================

        private void btnMarketingEmail_Click( object sender, EventArgs e )
        {
            BuildEmailList();
        }

        /// <summary>
        /// Builds the recipient list by intersecting two sets: customer codes from the grid's
        /// drill-down rows, and customers found by the Email field's visible values. For example,
        /// if the rows hold codes 10 and 12, and the visible emails match customers with codes 10
        /// and 15, only customer 10 is kept. The email prompt opens only when at least one customer
        /// remains.
        /// </summary>
        public void BuildEmailList()
        {
            try
            {
                List<long> customerCodes = new List<long>();
                PivotDrillDownDataSource drilldown = pivotReportInventory.CreateDrillDownDataSource();
                int rowCount = 0;
                foreach ( PivotDrillDownDataRow row in drilldown )
                {
                    rowCount++;
                    // Skips source indexes outside the current list, such as -1.
                    int sourceRow = row.ListSourceRowIndex;
                    if ( sourceRow > -1 && sourceRow < _dataList.Count )
                    {
                        CustomerReportViewModel vm = _dataList[sourceRow];
                        // Records each code once; three rows for the same customer add a single
                        // code.
                        if ( vm != null && !customerCodes.Contains( vm.CustomerCode ) )
                        {
                            customerCodes.Add( vm.CustomerCode );
                        }
                    }
                }
                Console.WriteLine( string.Format( "RowCount: {0}", rowCount ) );

                // Values of the Email field that pass its filter.
                var emailFieldValues = fieldEmail.GetVisibleValues();

                // Build a clean list of values
                List<string> emailList = new List<string>();
                // Null values are dropped, and so are values whose text is empty or whitespace.
                foreach ( var det in emailFieldValues.ToList().Where( d => d != null ) )
                {
                    string emailValue = det.ToString();
                    if ( !string.IsNullOrWhiteSpace( emailValue ) )
                    {
                        emailList.Add( emailValue );
                    }
                }

                // With no usable email, the customer service is never called and no prompt
                // appears.
                if ( emailList.Count > 0 )
                {
                    using ( CustomerService svc = new CustomerService() )
                    {
                        var custrs = svc.GetByEmailList( GlobalPM.Instance.PersistenceManager,
                                                         GlobalPM.Instance.CompanyCode,
                                                         emailList,
                                                         LoggingService.Instance,
                                                         GlobalPM.Instance.GetQueryStrategy(),
                                                         GlobalPM.Instance.LoggingLevel );

                        List<CustomerBaseViewModel> vms = new List<CustomerBaseViewModel>();
                        foreach ( Customer custr in custrs )
                        {
                            // Keeps only customers whose code came from the grid's drill-down
                            // rows.
                            if ( customerCodes.Contains( custr.CustomerCode ) )
                            {
                                vms.Add( new CustomerBaseViewModel( custr, false ) );
                            }
                        }

                        if ( vms.Count > 0 )
                        {
                            // Build email message for recipients
                            using ( EmailMessageBatchPrompt prompt = new EmailMessageBatchPrompt( GlobalPM.Instance.PersistenceManager,
                                                                                                  _emailConfig,
                                                                                                  vms.ToList(),
                                                                                                  EmailTypeEnum.MarketingEmail,
                                                                                                  GlobalPM.Instance.CompanyCode,
                                                                                                  LoggingService.Instance,
                                                                                                  GlobalPM.Instance.ExCoreInfo ) )
                            {
                                // Shows this form's icon in the prompt.
                                prompt.SetLogo( this.IconOptions.Icon );
                                if ( prompt.ShowDialog() == DialogResult.OK )
                                {

                                }
                            }
                        }

                    }
                }
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
            }
        }

        #endregion

        /// <summary>
        /// The grid raises this event for fields in Custom sort mode. Any field whose name starts
        /// with "Sku" is compared by NaturalSort.NatCompare, with null values passed as null
        /// strings. Other fields leave Handled false and keep the grid's default comparison.
        /// </summary>
        private void pivotReportInventory_CustomFieldSort( object sender, PivotGridCustomFieldSortEventArgs e )
        {
            if ( e.Field?.FieldName?.StartsWith( "Sku" ) == true )
            {
                e.Result = NaturalSort.NatCompare( e.Value1?.ToString(), e.Value2?.ToString() );
                e.Handled = true;
            }
        }

        private void btnExportToCSV_Click( object sender, EventArgs e )
        {
            try
            {
                // The export name falls back from the report display name, to the layout name, to
                // the default header. _currentLayout is null until a layout is restored, created
                // or saved, and in that case the default header is used.
                string targetName = string.IsNullOrWhiteSpace( _currentLayout?.ReportDisplayName )
                                  ? string.IsNullOrWhiteSpace( _currentLayout?.LayoutName )
                                  ? _defaultHeader
                                  : _currentLayout.LayoutName
                                  : _currentLayout.ReportDisplayName;

                // The export itself runs inside this dialog, which is loaded with the pivot grid
                // and named after the chosen target name.
                using ( ExportGridToFileForm prompt = new ExportGridToFileForm( targetName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo ) )
                {
                    prompt.LoadPivotGrid( pivotReportInventory );
                    prompt.SetLogo( this.IconOptions.Icon );
                    if ( prompt.ShowDialog() == DialogResult.OK )
                    {

                    }
                }
            }
            catch ( Exception ex )
            {
                LoggingService.Instance.LogException( ex, GlobalPM.Instance.ExCoreInfo );
            }
        }

        /// <summary>
        /// A filter change also counts as a layout change, so it enables the save button.
        /// </summary>
        private void pivotReportInventory_ActiveFilterCriteriaChanged( object sender, EventArgs e )
        {
            layoutWidget1.SetSaveButtonEnabledState( true );
        }
    }
}
