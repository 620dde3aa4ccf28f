/*
 * Loads lookup lists and existing inventory-group/category tax rules on a background worker, then
 * binds them to the two lookups and the grid. Picking an inventory group and a category sets the
 * view model's selections through the CloseUp handlers, and CheckForCombination blocks adding a
 * pair that already exists. Adding a pair creates and saves a rule entity at once and appends it
 * to the grid list. Save copies edited grid rows onto their stored entities and saves them, and
 * the context menu deletes a rule from the store and the list. A passed-in inventory group id
 * locks the inventory group lookup after loading and after each add.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Taxes
{
    public partial class BuildInvGroupCategoryExemption : XtraForm
    {
        /// <summary>
        /// Holds the lookup lists, the current selections and the grid rows; it is filled on the
        /// worker thread and read by every UI handler afterwards.
        /// </summary>
        private BuildInvGroupCategoryExemptionViewModel _vm;
        /// <summary>
        /// Only a value above zero locks the inventory group lookup; the raw value is also handed
        /// to LoadInvGroupCategoryTaxRules.
        /// </summary>
        private long? _passedInInvGroupId;

        /// <summary>
        /// Loading starts here, and the progress panel stays visible until RunWorkerCompleted hides
        /// it.
        /// </summary>
        public BuildInvGroupCategoryExemption(long? invGroupId = null)
        {
            InitializeComponent();
            _vm = new BuildInvGroupCategoryExemptionViewModel();
            _passedInInvGroupId = invGroupId;
            progressPanel1.Show();
            bgwLoadData.RunWorkerAsync();
        }

        public void SetCategory(long categoryCode)
        {
            // An unknown code, or lists that are still null before loading finishes, leaves both
            // the selection and the editor null; CheckForCombination is not run here.
            _vm.SelectedCategory = _vm.Categories?.FirstOrDefault(i => i.Id.Equals(categoryCode));
            lookupCategory.EditValue = _vm.SelectedCategory?.Id;
        }

        public void SetInvGroup(long invGroupId)
        {
            // Same lookup as SetCategory: an id not in InvGroups clears the selection and the
            // editor value.
            _vm.SelectedInvGroup = _vm.InvGroups?.FirstOrDefault(i => i.Id.Equals(invGroupId));
            lookupInvGroup.EditValue = _vm.SelectedInvGroup?.Id;
        }
        

        /// <summary>
        /// Runs off the UI thread, so it only fills the view model; binding to controls waits for
        /// RunWorkerCompleted.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.LoadCategories();
            _vm.LoadInvGroups();
            _vm.LoadInvGroupCategoryTaxRules(_passedInInvGroupId);
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load error the binding sources are never assigned, so the form stays open with
            // empty lookups and grid.
            if (e.Error != null)
            {
                progressPanel1.Hide();
                XtraMessageBox.Show(e.Error.Message, "Load Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bsInvGroupCategoryExemptions.DataSource = _vm.InvGroupCategories;
            bsCategories.DataSource = _vm.Categories;
            bsInvGroups.DataSource = _vm.InvGroups;

            // A null, zero or negative id leaves the inventory group lookup free to change.
            if (_passedInInvGroupId.HasValue == true && _passedInInvGroupId > 0)
            {
                SetInvGroup(_passedInInvGroupId.GetValueOrDefault());
                // Sets the editor to the passed id even when SetInvGroup found no match and
                // cleared it.
                lookupInvGroup.EditValue = _passedInInvGroupId;
                lookupInvGroup.Enabled = false;
            }

            gvStateLuxuryDepts.RefreshData();
            progressPanel1.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void labelControl5_Click(object sender, EventArgs e)
        {
        }

        private void spinLuxuryTaxRate_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void labelControl4_Click(object sender, EventArgs e)
        {
        }

        private void labelControl3_Click(object sender, EventArgs e)
        {
        }

        private void lookupState_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lookupDepartments_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void lookupInvGroup_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // A cleared or blank choice returns early, so the previous inventory group stays
            // selected in the view model.
            if (String.IsNullOrWhiteSpace(e.Value?.ToString())) return;

            if (long.TryParse(e.Value?.ToString(), out var value))
            {
                _vm.SelectedInvGroup = _vm.InvGroups?.FirstOrDefault(i => i.Id.Equals(value));
                CheckForCombination();
            }
        }

        private void lookupCategory_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // A cleared category fails TryParse, so the previous category selection is also kept.
            if (long.TryParse(e.Value?.ToString(), out var value))
            {
                _vm.SelectedCategory = _vm.Categories?.FirstOrDefault(i => i.Id.Equals(value));
                CheckForCombination();
            }
        }

        private void CheckForCombination()
        {
            // The view model is queried only when both selections are set; with either missing,
            // the error is hidden and Add is re-enabled.
            if (_vm.SelectedInvGroup != null && _vm.SelectedCategory != null)
            {
                var exists = _vm.CheckIfAlreadyExists();
                
                if (exists != null)
                {
                    lblError.Show();
                    // Puts the inventory group id and the category's display text, separated by a
                    // space, into the grid's find filter so the user lands on the existing rule to
                    // edit it.
                    gvStateLuxuryDepts.FindFilterText =  $"{_vm.SelectedInvGroup.Id} {_vm.SelectedCategory.Display}";
                    gvStateLuxuryDepts.RefreshData();
                    btnAddPair.Enabled = false;
                }
                else
                {
                    lblError.Hide();
                    btnAddPair.Enabled = true;
                }
                
            }
            else
            {
                lblError.Hide();
                btnAddPair.Enabled = true;
            }
        }

        private void btnAddPair_Click(object sender, EventArgs e)
        {
            btnAddPair.Enabled = false;
            if (_vm.SelectedInvGroup == null)
            {
                XtraMessageBox.Show("InvGroup Selection Required!", "Validation Failed", MessageBoxButtons.OK,
               MessageBoxIcon.Error);
                return;
            }
            if (_vm.SelectedCategory == null)
            {
                XtraMessageBox.Show("Category Selection Required!", "Validation Failed", MessageBoxButtons.OK,
               MessageBoxIcon.Error);
                return;
            }

            //Only add if not exists
            var exists = _vm.CheckIfAlreadyExists();
            // Values for the new rule come straight from the check boxes and the spin editor, not
            // from the grid.
            if (exists == null)
            {
                InvGroupCategoryTaxRule pair = InvGroupCategoryTaxRule.Create(GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.CompanyCode, _vm.SelectedInvGroup.Id,
                    _vm.SelectedCategory.Id, chkUseExemption.Checked, spinExemptBelow.Value, chkLocalTaxExempt.Checked, chkStateTaxExempt.Checked,
                    chkTaxWholeAmount.Checked, chkFarmRule.Checked, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                // The new rule is saved immediately; pressing Cancel afterwards does not remove
                // it.
                var result = GlobalPM.Instance.SaveEntitesSafely(
                    new EntityList<Entity> { pair }, LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                // When the save reports no operation, the grid is left unchanged, but the inputs
                // below are still reset.
                if (result.SaveResult != null &&
                    result.SaveResult.SaveOperation != SaveOperation.None)
                {
                    // Registers the saved entity so GetExisting can find it during btnSave_Click,
                    // and wraps the same entity as a new grid row.
                    _vm.AddToExisting(pair);
                    _vm.InvGroupCategories.Add(new InvGroupCategoryTaxRuleViewModel(pair));
                    gvStateLuxuryDepts.RefreshData();
                }

            }

            // Clears the selections and inputs for the next pair, then restores the passed-in
            // inventory group if there is one.
            _vm.SelectedInvGroup = null;
            _vm.SelectedCategory = null;
            lookupInvGroup.EditValue = null;
            lookupCategory.EditValue = null;

            if (_passedInInvGroupId.HasValue && _passedInInvGroupId > 0)
            {
                SetInvGroup(_passedInInvGroupId.GetValueOrDefault());
                lookupInvGroup.EditValue = _passedInInvGroupId;
                lookupInvGroup.Enabled = false;
            }

            chkTaxWholeAmount.Checked = false;
            chkUseExemption.Checked = false;
            chkStateTaxExempt.Checked = false;
            chkLocalTaxExempt.Checked = false;
            spinExemptBelow.EditValue = 0m;
            btnAddPair.Enabled = true;
        }

        private void hyperlinkClearFilter_Click(object sender, EventArgs e)
        {
            // Removes the find text set by CheckForCombination so every rule shows again.
            gvStateLuxuryDepts.FindFilterText = string.Empty;
            gvStateLuxuryDepts.RefreshData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                EntityList<IdeaBlade.Persistence.Entity> updates = new EntityList<IdeaBlade.Persistence.Entity>();

                // Only rows flagged ValuesChanged are written back; other grid rows are ignored.
                foreach (var row in _vm.InvGroupCategories.Where(i => i.ValuesChanged))
                {
                    // GetExisting maps the grid row's Id to the stored entity that receives the
                    // copied values.
                    var impliedRow = _vm.GetExisting(row.Id);
                    impliedRow.TaxWholeAmount = row.TaxWholeAmount;
                    impliedRow.UseExemption = row.UseExemption;
                    impliedRow.ExemptUnder = row.ExemptUnder;
                    impliedRow.CategoryCode = row.CategoryCode;
                    impliedRow.ExemptLocal = row.ExemptLocal;
                    impliedRow.ExemptState = row.ExemptState;
                    impliedRow.IsFarmRule = row.IsFarmRule;
                    impliedRow.InvGroupId = row.InvGroupId;
                    // Entities whose copied values equal the stored ones stay Unchanged and are
                    // left out of the save list; with nothing left to save the form closes.
                    if (impliedRow.RowState == DataRowState.Added ||
                        impliedRow.RowState == DataRowState.Modified)
                    {
                        updates.Add(impliedRow);
                    }
                }

                var result = GlobalPM.Instance.SaveEntitesSafely(
                    updates, LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                // With nothing to save, the form closes with OK whatever the save call returned.
                if (updates.Count == 0)
                {
                    DialogResult = DialogResult.OK;
                    return;
                }

                // A missing result, or SaveOperation.None, counts as failure, and the form stays
                // open.
                if (result?.SaveResult != null
                    && result.SaveResult.SaveOperation.Equals(SaveOperation.None) == false)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("Save Failed, Status:Cancelled.");
                }
            }
            catch (Exception exception)
            {
                // The exception is logged and its message shown, and the form stays open.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false, "btnSave_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Taxes\\BuildInvGroupCategoryExemption.cs", 232);
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void deleteStateDepartmentPairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var index = gvStateLuxuryDepts.FocusedRowHandle;
                // A negative handle means no data row is focused, so nothing is deleted.
                if (index < 0) return;

                //Must use proper index when data is filtered
                var indexDataSource = gvStateLuxuryDepts.GetDataSourceRowIndex(index);
                // Indexes _vm.InvGroupCategories directly, so the grid's data source must remain
                // that same list in the same order.
                var targetRow = _vm.InvGroupCategories[indexDataSource];

                if (XtraMessageBox.Show("Are you sure you want to perminantly delete " + targetRow.InvGroup + " / " + targetRow.Category + " pair? ", "Confirm Deletion",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (targetRow != null)
                    {
                        // The stored rule is fetched again by company, inventory group and
                        // category, rather than taken from the grid row.
                        InvGroupCategoryTaxRule pairRow = EntityTools.GetInvGroupCategoryTaxRule(
                            GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.CompanyCode,
                            targetRow.InvGroupId,
                            targetRow.CategoryCode);

                        if (pairRow != null && !pairRow.IsNullEntity)
                        {
                            pairRow.Delete();
                            // Deletion goes through the shared persistence manager's SaveChanges
                            // instead of SaveEntitesSafely, and any failure falls through to the
                            // catch block.
                            GlobalPM.Instance.PersistenceManager.SaveChanges();

                            // The row leaves the grid only after SaveChanges returns without
                            // throwing.
                            _vm.InvGroupCategories.Remove(targetRow);
                            gvStateLuxuryDepts.RefreshData();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false, "deleteStateDepartmentPairToolStripMenuItem_Click", "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\Taxes\\BuildInvGroupCategoryExemption.cs", 264);
                XtraMessageBox.Show(exception.Message);
            }
        }

        private void chkStateTaxExempt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkFarmRule_CheckedChanged(object sender, EventArgs e)
        {
            // The farm flag is copied into the view model as it changes; the other check boxes are
            // read only when a pair is added.
            _vm.IsFarmRule = chkFarmRule.Checked;
        }
    }
}
