/*
 * Runs a vendor cost update as a four-page wizard: pick a vendor, edit or import product costs,
 * review the changes, then save them. The view model is the shared state; it holds the vendor
 * list, the selected vendor, the loaded product-vendor rows, their starting costs and the review
 * rows. Vendors load on a background worker when the form opens. The Next button moves forward by
 * checking which page is showing. The Finish button writes each changed cost back to the database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using EntityServices.Services;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ViewModels;


namespace HeadOffice2_5.Wizards
{
    public partial class VendorCostAdjustmentWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only by a confirmed Browse and read only when _fileSelected is true.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Gates the CSV path in btnNext_Click; it is reset whenever Browse is opened, so
        /// cancelling the dialog leaves no file selected.
        /// </summary>
        private bool _fileSelected;

        private VendorCostAdjustmentWizardViewModel _vm;

        public VendorCostAdjustmentWizard()
        {
            InitializeComponent();

            _vm = new VendorCostAdjustmentWizardViewModel();
            _fileSelected = false;
            // Index 0 is the CSV option, so the file panel starts visible.
            radioGroup1.SelectedIndex = 0;
            // Vendors load off the UI thread; the lookup stays empty until RunWorkerCompleted
            // binds them.
            bgwLoadData.RunWorkerAsync();

            // Finish appears only once the review page is reached.
            btnFinish.Hide();
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (radioGroup1.SelectedIndex == 0)
            {
                panelCSVInfo.Show();
            }
            else
            {
                panelCSVInfo.Hide();
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Clearing first means a cancelled or failed dialog can't leave an earlier path marked
            // as selected.
            txtFilePath.EditValue = string.Empty;
            _fileSelected = false;

            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    dlg.Title = "Select CSV Import";
                    dlg.CheckFileExists = true;
                    dlg.CheckPathExists = true;
                    dlg.DefaultExt = "csv";
                    dlg.Filter = "csv files (*.csv)|*.csv";
                    dlg.RestoreDirectory = true;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        txtFilePath.EditValue = dlg.FileName?.ToString();
                        _filePath = dlg.FileName?.ToString();
                        _fileSelected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so no controls may be touched here.
            _vm.LoadData();
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs back on the UI thread, where binding the loaded vendors is allowed.
            bsVendors.DataSource = _vm.Vendors;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedTabPage == tabPageVendors)
            {
                // SelectedVendor is set only in lookupVendors_Leave, so Next does nothing until
                // the lookup has been left holding a vendor.
                if (_vm.SelectedVendor != null)
                {
                    lblVendorName.Text = _vm.SelectedVendor.Display;

                    // A false result keeps the wizard on the vendor page.
                    if (_vm.GetProductVendorsByVendorId())
                    {
                        bsProductVendors.DataSource = _vm.ProductVendors;
                        tabControl.SelectedTabPage = tabPageVendorProducts;
                        gvProductVendors.RefreshData();
                    }
                    else
                    {
                        return;
                    }

                    // With CSV chosen and a file picked, the import fills the review rows directly
                    // and the product page is skipped.
                    if (_fileSelected && radioGroup1.SelectedIndex == 0)
                    {
                        _vm.ImportCSV(_filePath);
                        bsReviewChanges.DataSource = _vm.ReviewChanges;
                        tabControl.SelectedTabPage = tabReviewChanges;
                        gvReviewChanges.RefreshData();
                        btnNext.Hide();
                        btnFinish.Show();
                    }
                    else
                    {
                        tabControl.SelectedTabPage = tabPageVendorProducts;
                    }
                }
            }
            else if (tabControl.SelectedTabPage == tabPageVendorProducts)
            {
                // The manual path rebuilds the review list from the rows the user ticked on the
                // product page.
                if (radioGroup1.SelectedIndex.Equals(1) || !_fileSelected)
                {
                    // MANUAL UPDATE
                    _vm.ReviewChanges.Clear();

                    // Only rows with Selected set are compared.
                    foreach (var item in _vm.ProductVendors?.Where(i => i.Selected)?.ToList())
                    {

                        decimal originalCost;

                        // If the id has no starting cost, originalCost stays 0, so any nonzero
                        // cost counts as a change.
                        _vm.StartingCosts.TryGetValue(item.ProductVendorId, out originalCost);
                        
                        // For example, a row that started at 10.00 and was edited to 12.50 is
                        // added with OriginalCost 10.00. A row still at 10.00 is skipped.
                        if (item.Cost != originalCost)
                        {
                            _vm.ReviewChanges.Add(new ReviewVendorCostChangesViewModel()
                            {
                                Sku = item.Sku,
                                SkuExtended = item.SkuExtended,
                                Cost = item.Cost,
                                Color = item.Color,
                                Id = item.ProductVendorId,
                                OriginalCost = originalCost,
                                Size1 = item.Size1,
                                Size2 = item.Size2,
                                Selected = true
                            });
                        }
                    }

                    bsReviewChanges.DataSource = _vm.ReviewChanges;
                    gvReviewChanges.RefreshData();
                    tabControl.SelectedTabPage = tabReviewChanges;
                }

                // Next is swapped for Finish even if no row changed, which leaves an empty review
                // list.
                btnNext.Hide();
                btnFinish.Show();
            }
        }

        private void lookupVendors_Leave(object sender, EventArgs e)
        {
            long idParsed;

            // EditValue holds the Id value member. If it can't be parsed, the previous selection
            // is kept. An Id that isn't in Vendors sets the selection to null.
            if (long.TryParse(lookupVendors.EditValue?.ToString(), out idParsed))
            {
                var vendor = _vm.Vendors?.FirstOrDefault(i => i.Id.Equals(idParsed));
                _vm.SelectedVendor = vendor;
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                var entitiesToSave = new EntityList<Entity>();

                // Grouping by Id removes duplicates, so each entity is fetched once.
                var productVendorIds = _vm.ReviewChanges?.GroupBy(g => g.Id)?.Select(s => s.Key)?.ToList();

                EntityList<ProductVendor> productVendors = new EntityList<ProductVendor>();

                using (var repo = new ProductVendorService())
                {
                    productVendors = repo.GetByIdList
                        (
                            GlobalPM.Instance.PersistenceManager, 
                            productVendorIds.ToList(), 
                            LoggingService.Instance, 
                            GlobalPM.Instance.GetQueryStrategy(), 
                            GlobalPM.Instance.LoggingLevel
                        );
                }

                // Every review row is compared against the fetched record, whatever its Selected
                // value.
                foreach (var item in _vm.ReviewChanges)
                {
                    var record = productVendors?.FirstOrDefault(x => x.Id.Equals(item.Id));

                    if (record != null)
                    {
                        // Rows whose database cost already matches are left out of the save.
                        if (record.Cost != item.Cost)
                        {
                            record.Cost = item.Cost;
                            // For the primary vendor, the product's PrimaryVendorCost is kept in
                            // step and the product is saved too.
                            if (record.IsPrimaryVendor)
                            {
                                record.Product.PrimaryVendorCost = item.Cost;
                                entitiesToSave.Add(record.Product);
                            }
                            entitiesToSave.Add(record);
                        }
                    }
                }

                var result = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                if (result.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                {
                    // The count includes the saved products. For example, three changed rows with
                    // one primary vendor reports 4.
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("{0} Records Saved!", entitiesToSave.Count));
                    this.DialogResult = DialogResult.OK;
                }
                else if (result.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.None))
                {

                    DevExpress.XtraEditors.XtraMessageBox.Show("Save Result: No Operation.");
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Error Saving:" + result.SaveResult.Exception.Message);
                    // Cancel is returned only when the save result is neither Save nor None.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            catch (Exception ex)
            {
                // An exception leaves DialogResult unset, so the form stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
