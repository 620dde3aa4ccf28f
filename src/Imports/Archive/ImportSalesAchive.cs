/*
 * A window that lets a user pick a CSV or text file, parses it into SalesHistoryArchive rows,
 * shows them in a grid, and then saves them as SalesArchive entities on a BackgroundWorker. Browse
 * parses the file and binds the result to the grid through bsImports. Save starts the worker,
 * which copies each row into a new entity and saves them in batches of 3000 inside persistence
 * checkpoints, sending text progress to the progress panel. The worker reports its outcome through
 * the _error and _saveException fields, and the completion handler reads them to choose the
 * message and DialogResult. Cancel only raises a cancellation request, which the worker checks on
 * each row and before each save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT2_5.Models;
using QBCls;
using CsvHelper;
using System.IO;
using EntityServices.Services;
using RT2_5.Models.Enums;
using EntityServices.Utilities;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using HeadOffice2_5.Imports.Models;

namespace HeadOffice2_5.Imports.Archive
{
    public class ImportSalesAchive : XtraForm
    {
        /// <summary>
        /// Path chosen in the most recent browse, or null when the file dialog was dismissed.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Parsed rows. Browse writes this list, and the grid binding, the empty check in
        /// btnSave_Click and the worker all read it.
        /// </summary>
        private List<SalesHistoryArchive> _imports;
        /// <summary>
        /// Set by the worker and read by bgwImport_RunWorkerCompleted. It becomes true after a
        /// failed batch save or an exception in DoWork, and false after each successful save.
        /// </summary>
        private bool _error;
        /// <summary>
        /// The exception from the failed save or from DoWork's catch. It can be null when the save
        /// result carried none, and then the generic failure message is shown.
        /// </summary>
        private Exception _saveException;

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraGrid.GridControl gcImportData;
        private System.Windows.Forms.BindingSource bsImports;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImports;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountApplied;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceAfterDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colInternalNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWholesale;
        private DevExpress.XtraGrid.Columns.GridColumn colCashier;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colReturnReason;
        private DevExpress.XtraEditors.LabelControl lblLoading;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        /// <summary>
        /// Container that owns bsImports and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. The grid stays empty until a file is browsed.
        /// </summary>
        public ImportSalesAchive()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Browse is disabled and the loading label shown while the file is read. The finally
            // block undoes both on success and on failure.
            btnBrowse.Enabled = false;
            lblLoading.Visible = true;
            try
            {
                _filePath = GetCsvOrTxtFilePath();
                txtFilePath.Text = _filePath;

                // GetAwaiter().GetResult() blocks the UI thread until parsing finishes, so the
                // grid is never bound to a half-read list. It rethrows the parse exception itself
                // rather than an AggregateException, so the catch below shows its own message.
                Task.Run(() =>
                {
                   _imports = ReadSalesArchiveCsv(_filePath);
                }).GetAwaiter().GetResult();

               
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even after a failed parse. _imports then still holds the previous list, or
                // null, and that is what the grid shows.
                bsImports.DataSource = _imports;
                gvImports.RefreshData();
                btnBrowse.Enabled = true;
                lblLoading.Visible = false;
                gvImports.RefreshData();
            }
        }
        /// <summary>
        /// Returns the selected path, or null when the user cancels. FilterIndex 1 preselects the
        /// CSV filter.
        /// </summary>
        public string GetCsvOrTxtFilePath()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt",
                FilterIndex = 1,
                RestoreDirectory = true
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                return openFileDialog.FileName;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Delegates parsing to FileUtilities.ParseFile, passing the logging service and core info
        /// so that failures there can be logged.
        /// </summary>
        public List<SalesHistoryArchive> ReadSalesArchiveCsv(string csvFilePath)
        {
             return FileUtilities.ParseFile<SalesHistoryArchive>(csvFilePath, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, "");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // CancelAsync only sets CancellationPending, which DoWork polls. When no import is
                // running, the button does nothing.
                if(bgwImport.IsBusy)
                {
                    bgwImport.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops a save of a null or empty list before the worker starts.
                if (_imports == null || _imports.Count == 0)
                {
                    XtraMessageBox.Show("No records to import.");
                    return;
                }
                // The button is disabled so a second click cannot call RunWorkerAsync while the
                // worker is busy, which would throw.
                btnSave.Enabled = false;
                progressPanel1.Visible = true;
                bgwImport.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }

        private void bgwImport_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                var pm = GlobalPM.Instance;

                // Holds the entities created for the current batch that have not yet been saved.
                var list = new EntityList<Entity>();

                // A checkpoint is opened before the first batch so that RollbackCheckpoint can
                // discard the entities of a failing batch.
                GlobalPM.Instance.BeginCheckpoint();
                int rowsBeingSaved = 0;
                int totalRowsSaved = 0;

                bgwImport.ReportProgress(0, "Beginning Data Import");

                foreach (var import in _imports)
                {
                    // Checked once per row. Returning here with e.Cancel leaves batches that were
                    // already saved in place and saves nothing from the current list.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // Each row becomes a new entity created in the shared persistence manager.
                    SalesArchive salesArchive = SalesArchive.Create(pm.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    salesArchive.StoreName = import.StoreName;
                    salesArchive.StoreNumber = import.StoreNumber;
                    salesArchive.ReceiptNum = import.ReceiptNum;
                    salesArchive.CustomerId = import.CustomerId;
                    salesArchive.CustomerFirstName = import.CustomerFirstName;
                    salesArchive.CustomerLastName = import.CustomerLastName;
                    // The CustomerName column of the row feeds CustomerFullName.
                    salesArchive.CustomerFullName = import.CustomerName;
                    salesArchive.Sku = import.Sku;
                    salesArchive.SkuExtended = import.SkuExtended;
                    salesArchive.Description = import.Description;
                    salesArchive.Cost = import.Cost;
                    salesArchive.Price = import.Price;
                    salesArchive.DiscountApplied = import.DiscountApplied;
                    salesArchive.PriceAfterDiscount = import.PriceAfterDiscount;
                    salesArchive.Tax = import.Tax;
                    salesArchive.Quantity = import.Quantity;
                    salesArchive.Notes = import.Notes;
                    salesArchive.InternalNotes = import.InternalNotes;
                    salesArchive.Department = import.Department;
                    salesArchive.Category = import.Category;
                    salesArchive.SubCategory = import.SubCategory;
                    salesArchive.TransactionDate = import.TransactionDate;
                    salesArchive.IsTaxable = import.IsTaxable;                 
                    salesArchive.IsWholesale = import.IsWholesale;
                    salesArchive.Cashier = import.Cashier;
                    salesArchive.TransactionType = import.TransactionType;
                    salesArchive.Udf1 = import.UDF1;
                    salesArchive.Udf2 = import.UDF2;
                    salesArchive.Udf3 = import.UDF3;
                    salesArchive.Udf4 = import.UDF4;
                    salesArchive.Udf5 = import.UDF5;
                    salesArchive.Udf6 = import.UDF6;
                    // Supplier is copied even though no grid column displays it.
                    salesArchive.Supplier = import.Supplier;
                    salesArchive.ReturnReason = import.ReturnReason;

                    list.Add(salesArchive);

                    rowsBeingSaved = list.Count();

                    bgwImport.ReportProgress(0, $"Building Save List. {rowsBeingSaved} Rows Ready. Total Saved {totalRowsSaved}");

                    // Batch threshold. With 7,500 rows, saves run at 3,000 and 6,000 rows, and the
                    // last 1,500 are saved after the loop.
                    if (rowsBeingSaved >= 3000)
                    {
                        if (worker.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        bgwImport.ReportProgress(0, $"Saving {rowsBeingSaved} Items. Total Saved {totalRowsSaved}");

                        var result = pm.SaveEntitesSafely(list, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // Comparing with true treats a null result or a null SaveResult as a
                        // failure.
                        if (result?.SaveResult?.Ok == true)
                        {
                            _error = false;
                            // A fresh checkpoint after each good save means a later rollback only
                            // covers the next batch. Clearing the list then starts that batch
                            // empty.
                            GlobalPM.Instance.BeginCheckpoint();

                            totalRowsSaved += rowsBeingSaved;

                            bgwImport.ReportProgress(0, $"{rowsBeingSaved} Items Saved. Total Saved {totalRowsSaved}");

                            list.Clear();
                        }
                        else
                        {
                            // On failure the exception is recorded, the current batch is rolled
                            // back and the loop stops, so later rows are never processed.
                            _error = true;
                            _saveException = result?.SaveResult?.Exception;
                            GlobalPM.Instance.RollbackCheckpoint();

                            bgwImport.ReportProgress(0, $"Error During Save!");

                            return;
                        }
                    }
                }

                // Whatever is left after the loop is below 3000 rows, or is empty when the row
                // count is an exact multiple of 3000.
                rowsBeingSaved = list.Count();

                if (list.Count > 0)
                {
                    bgwImport.ReportProgress(0, $"Saving {rowsBeingSaved} Items");

                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The final save works like a batch save but opens no new checkpoint
                    // afterwards.
                    var result = pm.SaveEntitesSafely(list, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    if (result?.SaveResult?.Ok == true)
                    {
                        _error = false;

                        totalRowsSaved += rowsBeingSaved;

                        bgwImport.ReportProgress(0, $"{rowsBeingSaved} Items Saved. Total Saved {totalRowsSaved}");
                    }
                    else
                    {
                        bgwImport.ReportProgress(0, $"Error During Save!");

                        _error = true;
                        _saveException = result?.SaveResult?.Exception;
                        GlobalPM.Instance.RollbackCheckpoint();

                    }

                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown in DoWork are caught here, so they reach the completion
                // handler through _error and _saveException rather than e.Error.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _error = true;
                _saveException = ex;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. Cancellation is checked first, then e.Error,
        /// then the _error flag. DialogResult is set only on cancel or success, so the form stays
        /// open after a failure.
        /// </summary>
        private void bgwImport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();

            if(e.Cancelled)
            {
                MessageBox.Show("Operation was cancelled!");
                this.DialogResult = DialogResult.Cancel;
            }
            else if (e.Error != null)
            {
                MessageBox.Show($"Error: {e.Error.Message}");
            }
            else
            {
                if (_error == false)
                {
                    XtraMessageBox.Show("Import Successful");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    if(_saveException != null)
                    {
                        XtraMessageBox.Show($"Import Failed. Exception Message: {_saveException.Message}", "Import Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        XtraMessageBox.Show("Import Failed");
                    }
                   
                }

            }
        }

        /// <summary>
        /// Every ReportProgress call passes 0 as the percentage, so only the UserState text changes
        /// the panel.
        /// </summary>
        private void bgwImport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel1.Description = $"{e.UserState}";
            progressPanel1.Refresh();
        }

        /// <summary>
        /// Disposing components also disposes bsImports, which the container owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Grid columns bind by FieldName to SalesHistoryArchive properties.
        /// CustomerName sits at VisibleIndex 4 and is read-only, and the worker reports progress
        /// and supports cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblLoading = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.gcImportData = new DevExpress.XtraGrid.GridControl();
            this.bsImports = new System.Windows.Forms.BindingSource(this.components);
            this.gvImports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountApplied = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceAfterDiscount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWholesale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReturnReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImports)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.lblLoading);
            this.panelControl1.Controls.Add(this.btnBrowse);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtFilePath);
            this.panelControl1.Location = new System.Drawing.Point(2, 1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1327, 65);
            this.panelControl1.TabIndex = 0;
            // 
            // lblLoading
            // 
            this.lblLoading.Location = new System.Drawing.Point(1236, 9);
            this.lblLoading.Name = "lblLoading";
            this.lblLoading.Size = new System.Drawing.Size(56, 17);
            this.lblLoading.TabIndex = 3;
            this.lblLoading.Text = "Loading...";
            this.lblLoading.Visible = false;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Location = new System.Drawing.Point(1222, 30);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(90, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Import File";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.Enabled = false;
            this.txtFilePath.Location = new System.Drawing.Point(6, 30);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(1210, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // gcImportData
            // 
            this.gcImportData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcImportData.DataSource = this.bsImports;
            this.gcImportData.Location = new System.Drawing.Point(2, 72);
            this.gcImportData.MainView = this.gvImports;
            this.gcImportData.Name = "gcImportData";
            this.gcImportData.Size = new System.Drawing.Size(1327, 428);
            this.gcImportData.TabIndex = 1;
            this.gcImportData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImports});
            // 
            // bsImports
            // 
            this.bsImports.DataSource = typeof(HeadOffice2_5.Imports.Models.SalesHistoryArchive);
            // 
            // gvImports
            // 
            this.gvImports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStoreName,
            this.colStoreNumber,
            this.colReceiptNum,
            this.colCustomerId,
            this.colCustomerFirstName,
            this.colCustomerLastName,
            this.colSku,
            this.colSkuExtended,
            this.colDescription,
            this.colCost,
            this.colPrice,
            this.colDiscountApplied,
            this.colPriceAfterDiscount,
            this.colTax,
            this.colQuantity,
            this.colNotes,
            this.colInternalNotes,
            this.colDepartment,
            this.colCategory,
            this.colSubCategory,
            this.colTransactionDate,
            this.colIsTaxable,
            this.colIsWholesale,
            this.colCashier,
            this.colTransactionType,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colReturnReason,
            this.colCustomerName});
            this.gvImports.GridControl = this.gcImportData;
            this.gvImports.Name = "gvImports";
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.MinWidth = 100;
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 0;
            this.colStoreName.Width = 100;
            // 
            // colStoreNumber
            // 
            this.colStoreNumber.FieldName = "StoreNumber";
            this.colStoreNumber.MinWidth = 100;
            this.colStoreNumber.Name = "colStoreNumber";
            this.colStoreNumber.Visible = true;
            this.colStoreNumber.VisibleIndex = 1;
            this.colStoreNumber.Width = 100;
            // 
            // colReceiptNum
            // 
            this.colReceiptNum.FieldName = "ReceiptNum";
            this.colReceiptNum.MinWidth = 100;
            this.colReceiptNum.Name = "colReceiptNum";
            this.colReceiptNum.Visible = true;
            this.colReceiptNum.VisibleIndex = 2;
            this.colReceiptNum.Width = 100;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.MinWidth = 100;
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 3;
            this.colCustomerId.Width = 100;
            // 
            // colCustomerFirstName
            // 
            this.colCustomerFirstName.FieldName = "CustomerFirstName";
            this.colCustomerFirstName.MinWidth = 100;
            this.colCustomerFirstName.Name = "colCustomerFirstName";
            this.colCustomerFirstName.Visible = true;
            this.colCustomerFirstName.VisibleIndex = 5;
            this.colCustomerFirstName.Width = 100;
            // 
            // colCustomerLastName
            // 
            this.colCustomerLastName.FieldName = "CustomerLastName";
            this.colCustomerLastName.MinWidth = 100;
            this.colCustomerLastName.Name = "colCustomerLastName";
            this.colCustomerLastName.Visible = true;
            this.colCustomerLastName.VisibleIndex = 6;
            this.colCustomerLastName.Width = 100;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 100;
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 7;
            this.colSku.Width = 100;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 100;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 8;
            this.colSkuExtended.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 100;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 9;
            this.colDescription.Width = 100;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 100;
            this.colCost.Name = "colCost";
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 10;
            this.colCost.Width = 100;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 100;
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 11;
            this.colPrice.Width = 100;
            // 
            // colDiscountApplied
            // 
            this.colDiscountApplied.FieldName = "DiscountApplied";
            this.colDiscountApplied.MinWidth = 100;
            this.colDiscountApplied.Name = "colDiscountApplied";
            this.colDiscountApplied.Visible = true;
            this.colDiscountApplied.VisibleIndex = 12;
            this.colDiscountApplied.Width = 100;
            // 
            // colPriceAfterDiscount
            // 
            this.colPriceAfterDiscount.FieldName = "PriceAfterDiscount";
            this.colPriceAfterDiscount.MinWidth = 100;
            this.colPriceAfterDiscount.Name = "colPriceAfterDiscount";
            this.colPriceAfterDiscount.Visible = true;
            this.colPriceAfterDiscount.VisibleIndex = 13;
            this.colPriceAfterDiscount.Width = 100;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.MinWidth = 100;
            this.colTax.Name = "colTax";
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 14;
            this.colTax.Width = 100;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 100;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 15;
            this.colQuantity.Width = 100;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 100;
            this.colNotes.Name = "colNotes";
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 16;
            this.colNotes.Width = 100;
            // 
            // colInternalNotes
            // 
            this.colInternalNotes.FieldName = "InternalNotes";
            this.colInternalNotes.MinWidth = 100;
            this.colInternalNotes.Name = "colInternalNotes";
            this.colInternalNotes.Visible = true;
            this.colInternalNotes.VisibleIndex = 17;
            this.colInternalNotes.Width = 100;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 100;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 18;
            this.colDepartment.Width = 100;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 100;
            this.colCategory.Name = "colCategory";
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 19;
            this.colCategory.Width = 100;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.MinWidth = 100;
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 20;
            this.colSubCategory.Width = 100;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.MinWidth = 100;
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 21;
            this.colTransactionDate.Width = 100;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.MinWidth = 100;
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.Visible = true;
            this.colIsTaxable.VisibleIndex = 22;
            this.colIsTaxable.Width = 100;
            // 
            // colIsWholesale
            // 
            this.colIsWholesale.FieldName = "IsWholesale";
            this.colIsWholesale.MinWidth = 100;
            this.colIsWholesale.Name = "colIsWholesale";
            this.colIsWholesale.Visible = true;
            this.colIsWholesale.VisibleIndex = 23;
            this.colIsWholesale.Width = 100;
            // 
            // colCashier
            // 
            this.colCashier.FieldName = "Cashier";
            this.colCashier.MinWidth = 100;
            this.colCashier.Name = "colCashier";
            this.colCashier.Visible = true;
            this.colCashier.VisibleIndex = 24;
            this.colCashier.Width = 100;
            // 
            // colTransactionType
            // 
            this.colTransactionType.FieldName = "TransactionType";
            this.colTransactionType.MinWidth = 100;
            this.colTransactionType.Name = "colTransactionType";
            this.colTransactionType.Visible = true;
            this.colTransactionType.VisibleIndex = 25;
            this.colTransactionType.Width = 100;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 100;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.Visible = true;
            this.colUDF1.VisibleIndex = 26;
            this.colUDF1.Width = 100;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 100;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.Visible = true;
            this.colUDF2.VisibleIndex = 27;
            this.colUDF2.Width = 100;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 100;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.Visible = true;
            this.colUDF3.VisibleIndex = 28;
            this.colUDF3.Width = 100;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 100;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.Visible = true;
            this.colUDF4.VisibleIndex = 29;
            this.colUDF4.Width = 100;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 100;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.Visible = true;
            this.colUDF5.VisibleIndex = 30;
            this.colUDF5.Width = 100;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.MinWidth = 100;
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.Visible = true;
            this.colUDF6.VisibleIndex = 31;
            this.colUDF6.Width = 100;
            // 
            // colReturnReason
            // 
            this.colReturnReason.FieldName = "ReturnReason";
            this.colReturnReason.MinWidth = 100;
            this.colReturnReason.Name = "colReturnReason";
            this.colReturnReason.Visible = true;
            this.colReturnReason.VisibleIndex = 32;
            this.colReturnReason.Width = 100;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.MinWidth = 100;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 4;
            this.colCustomerName.Width = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(1214, 506);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 35);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(1104, 506);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 35);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "Save Import";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // bgwImport
            // 
            this.bgwImport.WorkerReportsProgress = true;
            this.bgwImport.WorkerSupportsCancellation = true;
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport_ProgressChanged);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Processing Import";
            this.progressPanel1.Location = new System.Drawing.Point(11, 506);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(1087, 46);
            this.progressPanel1.TabIndex = 11;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // ImportSalesAchive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1330, 554);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gcImportData);
            this.Controls.Add(this.panelControl1);
            this.Name = "ImportSalesAchive";
            this.Text = "ImportSalesAchive";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImports)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
