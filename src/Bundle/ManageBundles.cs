/*
 * Shows bundles in a master grid with a child level of their items, loading them once on a
 * background worker when the form is built and then keeping the view-model's Bundles collection in
 * step with add, update and delete actions. The grid reads through bsBundles, so each button
 * handler changes _vm.Bundles and then calls RefreshData to redraw. Add and update run the
 * AddOrUpdateBundle dialog and take its ResultingBundle. Delete marks the bundle and its items
 * deleted and saves through GlobalPM before removing the row. Exceptions in the handlers are
 * logged, not shown.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.Bundle
{
    public partial class ManageBundles : XtraForm
    {
        /// <summary>
        /// Created in the constructor before the worker starts; DoWork fills it off the UI thread,
        /// and the completed handler reads Bundles back on the UI thread.
        /// </summary>
        private HeadOffice2_5.ViewModels.ManageBundlesViewModel _vm;

        public ManageBundles()
        {
            InitializeComponent();           
            // Shown before the load starts and hidden on both the error and success paths of the
            // completed handler.
            progressPanel1.Show();
            _vm = new ViewModels.ManageBundlesViewModel();
            bgwFetchBundles.RunWorkerAsync();
        }

        private void bgwFetchBundles_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a worker thread, so it must not touch controls; an exception thrown here
            // reaches RunWorkerCompleted as e.Error.
            _vm.GetBundles();
        }

        private void bgwFetchBundles_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the binding source keeps its design-time type as data source, so the grid
            // shows no rows.
            if (e.Error != null)
            {
                EntityServices.Services.LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                progressPanel1.Hide();
                XtraMessageBox.Show("The bundles could not be loaded.", "Manage Bundles", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Binding is done here on the UI thread after loading finishes, not in DoWork.
            bsBundles.DataSource = _vm.Bundles;
            gvBundles.RefreshData();
            progressPanel1.Hide();
        }

        private void btnAddBundle_Click(object sender, EventArgs e)
        {
            try
            {
                using (AddOrUpdateBundle form = new AddOrUpdateBundle())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        EntityServices.ViewModels.BundleViewModel resultingBundle = form.ResultingBundle;
                        if (resultingBundle != null)
                        {
                            _vm.Bundles.Add(resultingBundle);
                            gvBundles.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnUpdateBundle_Click(object sender, EventArgs e)
        {
            try
            {
                // A data-source index rather than a visible row handle, so it indexes _vm.Bundles
                // correctly even when the grid is sorted or filtered; negative when no row is
                // focused.
                int currentRow = gvBundles.GetFocusedDataSourceRowIndex();
                if (currentRow < 0) return;

                EntityServices.ViewModels.BundleViewModel currentBundle = _vm.Bundles[currentRow];
                if (currentBundle == null) return;

                // The dialog is given the bundle's entity, and an OK result replaces the old
                // view-model at the same list position.
                using (AddOrUpdateBundle form = new AddOrUpdateBundle(currentBundle.GetBundleEntity()))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        EntityServices.ViewModels.BundleViewModel resultingBundle = form.ResultingBundle;
                        if (resultingBundle != null)
                        {
                            // Looked up again instead of reusing currentRow; if the bundle is no
                            // longer in the list, nothing is replaced but the grid still
                            // refreshes.
                            int currentBundleIndex = _vm.Bundles.IndexOf(currentBundle);
                            if (currentBundleIndex > -1)
                            {
                                _vm.Bundles.RemoveAt(currentBundleIndex);
                                _vm.Bundles.Insert(currentBundleIndex, resultingBundle);
                            }

                            gvBundles.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnDeleteBundle_Click(object sender, EventArgs e)
        {
            try
            {
                int row = gvBundles.GetFocusedDataSourceRowIndex();
                if (row < 0) return;

                EntityServices.ViewModels.BundleViewModel bundle = _vm.Bundles[row];
                if (bundle == null) return;
                
                if (XtraMessageBox.Show("Are you sure you want to delete Bundle: " + bundle.BundleName + "?", "Confirm Deletion",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Delete Bundle
                    var bundleEntity = bundle.GetBundleEntity();
                    
                    // Each item is marked deleted before its bundle, and all of them are written
                    // by the single SaveChanges call below.
                    for (int itemIndex = 0; itemIndex < bundleEntity.BundleItems.Count; itemIndex++)
                    {
                        var bundleItem = bundleEntity.BundleItems[itemIndex];
                        bundleItem.Delete();
                    }

                    bundleEntity.Delete();
                    GlobalPM.Instance.SaveChanges();

                    // Runs only after SaveChanges returns, so a failed save leaves the row in the
                    // grid and the exception is logged.
                    _vm.Bundles.Remove(bundle);
                    gvBundles.RefreshData();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
