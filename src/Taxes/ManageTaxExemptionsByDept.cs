/*
 * Lets the user pick a department, load that department's categories, choose inventory groups and
 * categories, and set exemption values that are bound two-way to the view model before saving.
 * Loading departments and existing rules, loading categories, and saving each run on their own
 * BackgroundWorker. Each DoWork handler only fills a field or the view model, and the matching
 * RunWorkerCompleted handler pushes the results into controls on the UI thread. The existing-rules
 * grid stays bound to the view model's collection and is refreshed after loading and after each
 * save.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Taxes
{
    public partial class ManageTaxExemptionsByDept : DevExpress.XtraEditors.XtraForm
    {

        private ManageTaxExemptionsByDeptViewModel _vm;
        /// <summary>
        /// Written on the UI thread before bgwLoadCategories starts and read by that worker.
        /// </summary>
        private long _selectedDepartment;
        /// <summary>
        /// Rebuilt by RefreshCategories on the worker thread and copied into the selection widget
        /// in the completed handler.
        /// </summary>
        private List<GeneralLookupViewModel> _categories;
        /// <summary>
        /// Set by bgwSave_DoWork and read by bgwSave_RunWorkerCompleted after the worker finishes.
        /// </summary>
        private RT2_5.Models.Unmapped.MethodResult<Entity> _saveMethodResult;

        public ManageTaxExemptionsByDept()
        {
            InitializeComponent();
            _vm = new ManageTaxExemptionsByDeptViewModel();
            // The grid is bound to the view model's own collection, so a later RefreshData shows
            // loaded or saved rows without rebinding.
            bsExistingINVTC.DataSource = _vm.ExistingINVTC;
            spinExemptBelow.DataBindings.Add("EditValue", _vm, "ExemptUnder");
            chkUseExemption.DataBindings.Add("Checked", _vm, "UseExemption");
            chkLocalTaxExempt.DataBindings.Add("Checked", _vm, "ExemptLocal");
            chkStateTaxExempt.DataBindings.Add("Checked", _vm, "ExemptState");
            chkTaxWholeAmount.DataBindings.Add("Checked", _vm, "TaxWholeAmount");
            // Departments and existing rules load once, when the form is constructed.
            bgwLoadData.RunWorkerAsync();
        }

        private void lookupDepartments_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                // Popups closed any way other than Normal leave the selected department unchanged.
                if (e.CloseMode == PopupCloseMode.Normal)
                {
                    long departmentId = 0;
                    // The value is formatted as text and then parsed; a null value becomes an
                    // empty string, which fails to parse, so nothing loads. A value of 12 parses
                    // to 12.
                    if (long.TryParse($"{e.Value}", out departmentId))
                    {
                        _selectedDepartment = departmentId;
                        // While a category load is running, the new department is stored but no
                        // second load starts.
                        if (!bgwLoadCategories.IsBusy) bgwLoadCategories.RunWorkerAsync();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void RefreshCategories(long deptCode)
        {
            try
            {
                var categories = EntityTools.GetCategoriesByDept(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                   deptCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                _categories = new List<GeneralLookupViewModel>();

                // Each category becomes a lookup item built from its code and description, with
                // true as the third argument.
                foreach (var category in categories?.ToList())
                {
                    _categories.Add(new GeneralLookupViewModel(category.CategoryCode, category.Description, true));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        

        private void bgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Both loads run off the UI thread; their results reach controls only in the completed
            // handler.
            _vm.LoadDepartments();
            _vm.LoadExistingINVTC();
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            bsDepts.DataSource = _vm.Departments;
            gvExisting.RefreshData();
        }

        private void bgwLoadCategories_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            RefreshCategories(_selectedDepartment);
        }

        private void bgwLoadCategories_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A fresh collection replaces the widget's previous list, so selections made for an
            // earlier department are dropped.
            selectCategoriesList.SelectDataList = new System.Collections.ObjectModel.ObservableCollection<GeneralLookupViewModel>(_categories);
            selectCategoriesList.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave.Enabled = false;
                // Only items marked Selected are copied into the view model, on the UI thread,
                // before the worker reads them.
                _vm.SelectedInvGroups = new System.Collections.ObjectModel.ObservableCollection<InvGroupViewModel>(multiSelectInvGroups1.InvGroups?.Where(i => i.Selected)?.ToList());
                _vm.SelectedCategories = new System.Collections.ObjectModel.ObservableCollection<GeneralLookupViewModel>(selectCategoriesList.SelectDataList?.Where(i=> i.Selected)?.ToList());

                if (!bgwSave.IsBusy)
                {
                    progressPanel1.Show();
                    bgwSave.RunWorkerAsync();
                }
                
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                btnSave.Enabled = true;
            }   
        }

        private void bgwSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _saveMethodResult = _vm.Save();
        }

        private void bgwSave_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            btnSave.Enabled = true;
            gvExisting.RefreshData();
            // An exception message is shown before any warning, and both can appear after one
            // save.
            if (_saveMethodResult?.Exception != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_saveMethodResult.Exception.Message, "Save Exception", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (_saveMethodResult?.Warn == true)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_saveMethodResult.WarningMessage);
            }
        }

        private void btnCreateSelectedExemptions_Click(object sender, EventArgs e)
        {
        }
    }
}
