/*
 * Edits an open-to-buy plan through AddOrUpdateOpenToBuyPlanViewModel. The constructor wraps the
 * passed plan, or null, in that view model, binds the name and budget editors to it, and feeds its
 * shard list to the master grid, whose detail level shows each shard's department allotments. Most
 * button handlers change only the view-model lists; removing selected departments instead deletes
 * stored allotments and saves at once. Removing a month only sets MarkedForDeletion, which the
 * grid's filter then hides. Save writes either a new plan with its shards and allotments or
 * updates an existing one, then sets ResultingPlan and closes with DialogResult.OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.OpenToBuy.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.OpenToBuy
{
    public partial class AddOrUpdateOpenToBuyPlan : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds all editable state of the form; the bound editors and grids write into it, and
        /// both save routines read from it rather than from the controls.
        /// </summary>
        private AddOrUpdateOpenToBuyPlanViewModel _vm;
        /// <summary>
        /// Set only on a successful save, together with DialogResult.OK; it stays null when the
        /// user cancels or saving fails, so callers should check the dialog result first.
        /// </summary>
        public OpenToBuyPlanViewModel ResultingPlan { get; private set; }

        /// <summary>
        /// A null argument is passed straight to the view model, and _vm.IsNew later decides
        /// between creating and updating. InitializeComponent has to run first because the bindings
        /// below attach to controls it creates.
        /// </summary>
        public AddOrUpdateOpenToBuyPlan(OpenToBuyPlanViewModel openToBuyPlanViewModel = null)
        {
            InitializeComponent();
            _vm = new AddOrUpdateOpenToBuyPlanViewModel(openToBuyPlanViewModel);
            txtPlanName.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateOpenToBuyPlanViewModel, string>("EditValue", _vm, c => c.PlanName));
            spinTotalBudget.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateOpenToBuyPlanViewModel, decimal>("EditValue", _vm, c => c.TotalBudget));
            // Replacing the design-time type with the live shard list lets the master grid, and
            // the detail grid through the DepartmentAllotments relation, edit the view-model
            // objects directly.
            bsShard.DataSource = _vm.OpenToBuyPlanShards;
        }



        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositoryItemSpinEdit2_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositoryItemSpinEdit3_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositoryItemSpinEdit4_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Asks for a month and year in a modal dialog and appends a new shard unless one with the
        /// same pair exists. The duplicate check scans the whole list, including shards hidden by
        /// MarkedForDeletion, so a month removed earlier in this session still counts as present.
        /// Example: if month 3 of a year is already listed, picking month 3 of that year again
        /// shows the message and adds nothing.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                using (SelectMonthAndYear itemSelecter = new SelectMonthAndYear())
                {
                    if (itemSelecter.ShowDialog() == DialogResult.OK)
                    {
                        int month = itemSelecter.Month;
                        int year = itemSelecter.Year;
                        if (_vm.OpenToBuyPlanShards.FirstOrDefault(i => i.Year.Equals(year) && i.Month.Equals(month)) == null)
                        {
                            OpenToBuyPlanShardViewModel shard = new OpenToBuyPlanShardViewModel(year, month);
                            _vm.OpenToBuyPlanShards.Add(shard);
                        }
                        else
                        {
                            // Returning here skips the refresh because the list did not change.
                            XtraMessageBox.Show("This Year and Month combination have already been added");
                            return;
                        }
                    }
                    // This also runs when the selection dialog is cancelled, which is harmless
                    // since nothing changed.
                    gvShards.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void gcShards_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flags the focused month for removal after a Yes/No confirmation. The data-source index
        /// is used instead of the visible row handle because the grid filter hides flagged rows.
        /// Example: with list [January (flagged), February], February is visible row 0 but has list
        /// index 1.
        /// </summary>
        private void btnRemoveYearMonth_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRow = gvShards.GetFocusedDataSourceRowIndex();
                OpenToBuyPlanShardViewModel shardVM = _vm.OpenToBuyPlanShards[focusedRow];
                if (shardVM != null)
                {
                    DialogResult choice = XtraMessageBox.Show($"Are you sure you want to remove Month:{shardVM.Month}?", "Confirm", MessageBoxButtons.YesNo);
                    if (choice == DialogResult.Yes)
                    {
                        // Flagging rather than removing keeps the view model and its Id for
                        // DeletePlansMarkedForDeletion; new-plan creation simply skips flagged
                        // shards. After the refresh the grid's MarkedForDeletion = False filter
                        // hides the row.
                        shardVM.MarkedForDeletion = true;
                        gvShards.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Validates the plan name, then picks the save path from _vm.IsNew. Each path logs its own
        /// failures and leaves the dialog open, so this catch only sees errors thrown outside them.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A name made only of whitespace counts as missing.
                if (string.IsNullOrWhiteSpace(_vm.PlanName))
                {
                    XtraMessageBox.Show("Plan Name is Required");
                    return;
                }
                if (_vm.IsNew)
                {
                    HandleNewPlanCreation();
                }
                else
                {
                    HandleExistingPlanUpdate();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Writes the view model back into an existing plan. It loads the plan entity, removes
        /// flagged shards (saved separately), copies the header fields, then for each remaining
        /// shard creates or finds its entity, deletes flagged allotments, and creates or updates
        /// the rest, committing all of this with one SaveChanges. The editing buttons are disabled
        /// for the duration and re-enabled only in the catch block, because success closes the
        /// form.
        /// </summary>
        private void HandleExistingPlanUpdate()
        {
            GlobalPM instance = GlobalPM.Instance;
            btnSave.Enabled = false;
            btnAddRow.Enabled = false;
            btnRemoveYearMonth.Enabled = false;
            btnApproveSelected.Enabled = false;
            ExCoreInfo ExCoreInfo = instance.ExCoreInfo;
            try
            {
                long employeeId = instance.Employee.EmployeeId;
                // The plan entity comes from the view model; a null or null-entity result means
                // there is nothing to update.
                OpenToBuyPlan plan = _vm.GetPlan();
                if (plan ==null || plan.IsNullEntity) return;
                //Delete existing plans first
                DeletePlansMarkedForDeletion(instance, plan);
                //Update Plan
                plan.ModifiedBy = employeeId;
                plan.PlanName = _vm.PlanName;
                plan.TotalBudget = _vm.TotalBudget;

                // DeletePlansMarkedForDeletion has already removed flagged shards that had stored
                // entities. This filter also drops flagged shards that were never stored, such as
                // a month added and removed in the same session.
                List<OpenToBuyPlanShardViewModel> activeShards = _vm.OpenToBuyPlanShards?.Where(i => !i.MarkedForDeletion).ToList();
                for (int shardIndex = 0; shardIndex < activeShards.Count; shardIndex++)
                {
                    OpenToBuyPlanShard shardToUpdate = null;
                    OpenToBuyPlanShardViewModel shard = activeShards[shardIndex];
                    // A new shard gets a fresh entity tied to plan.Id; an existing one is looked
                    // up by Id among the plan's loaded shards.
                    if (shard.IsNew)
                    {
                        shardToUpdate = OpenToBuyPlanShard.Create(
                            instance.PersistenceManager,
                            plan.Id,
                            employeeId,
                            LoggingService.Instance,
                            ExCoreInfo
                            );
                    }
                    else
                    {
                        shardToUpdate = plan.OpenToBuyPlanShards?.FirstOrDefault(i =>
                            i.Id.Equals(shard.Id));
                    }

                    shardToUpdate.Month = shard.Month;
                    shardToUpdate.Year = shard.Year;
                    shardToUpdate.PlannedSales = shard.PlannedSales;
                    shardToUpdate.PlannedMarkdowns = shard.PlannedMarkdowns;
                    shardToUpdate.PlannedBegInv = shard.PlannedBegInv;
                    shardToUpdate.PlannedEndInv = shard.PlannedEndInv;
                    shardToUpdate.OTBDollars = shard.OTBDollars;
                    shardToUpdate.ModifiedBy = employeeId;
                    // Flagged allotments: stored ones are loaded by Id and deleted, while new ones
                    // have no entity, so only their view-model entry is dropped. Looping over a
                    // copied list lets entries be removed from shard.DepartmentAllotments inside
                    // the loop.
                    List<OTBPSDeptAllotmentViewModel> inActives = shard.DepartmentAllotments?.Where(i => i.MarkedForDeletion)?.ToList();
                    for (int j = 0; j < inActives?.Count(); j++)
                    {
                        OTBPSDeptAllotmentViewModel a = inActives[j];
                        OTBPSDeptAllotment departmentAllotmentToDelete =
                               a.IsNew
                                   ? null
                                   : EntityTools.GetOTBPSDeptAllotmentById(instance.PersistenceManager,
                                       inActives[j].Id,
                                       instance.GetQueryStrategy(),
                                       LoggingService.Instance,
                                       ExCoreInfo);
                        if (departmentAllotmentToDelete != null)
                        {
                            departmentAllotmentToDelete.Delete();
                        }
                        shard.DepartmentAllotments.Remove(inActives[j]);
                    }
                    // The remaining allotments are either created under shardToUpdate.Id, which
                    // for a shard created just above is the Id assigned by Create before any save,
                    // or loaded by Id. Their values are then copied over, including
                    // DepartmentCode.
                    List<OTBPSDeptAllotmentViewModel> activeDepartmentAllotments = shard.DepartmentAllotments?.Where(i => !i.MarkedForDeletion)?.ToList();
                    for (int j = 0; j < activeDepartmentAllotments.Count; j++)
                    {
                        OTBPSDeptAllotment departmentAllotmentToUpdate = null;
                        OTBPSDeptAllotmentViewModel da = activeDepartmentAllotments[j];
                        if (da.IsNew)
                        {
                            departmentAllotmentToUpdate =
                                OTBPSDeptAllotment.Create(instance.PersistenceManager,
                                    shardToUpdate.Id,
                                    instance.Employee.EmployeeId,
                                    da.DepartmentCode,
                                    da.BudgetAmount,
                                    da.PercentOfPlanShard,
                                    LoggingService.Instance,
                                    GlobalPM.Instance.LoggingLevel);
                        }
                        else
                        {
                            departmentAllotmentToUpdate = EntityTools.GetOTBPSDeptAllotmentById(
                                instance.PersistenceManager,
                                    da.Id,
                                    instance.GetQueryStrategy(),
                                    LoggingService.Instance,
                                    ExCoreInfo);
                        }

                        departmentAllotmentToUpdate.BudgetAmount = da.BudgetAmount;
                        departmentAllotmentToUpdate.PercentOfPlanShard = da.PercentOfPlanShard;
                        departmentAllotmentToUpdate.DepartmentCode = da.DepartmentCode;

                    }
                }
                // This single save commits the header, shard and allotment changes together.
                // Errors reach the catch block as exceptions; once it returns, the form publishes
                // the plan and closes with OK.
                SaveResult saveResult = GlobalPM.Instance.SaveChanges();
                ResultingPlan = new OpenToBuyPlanViewModel(plan);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, ExCoreInfo);
                btnSave.Enabled = true;
                btnAddRow.Enabled = true;
                btnRemoveYearMonth.Enabled = true;
                btnApproveSelected.Enabled = true;
            }
        }
        /// <summary>
        /// For each flagged shard that matches a stored shard of the plan, deletes its allotments
        /// and then the shard, and drops it from the view-model list. Flagged shards that were
        /// never stored find no match and stay in the list; the caller filters them out. The work
        /// is committed by its own SaveChanges before the caller's updates, and exceptions are
        /// logged and swallowed, so the caller continues.
        /// </summary>
        private void DeletePlansMarkedForDeletion(GlobalPM instance, OpenToBuyPlan plan)
        {
            try
            {
                // Copying to a list lets _vm.OpenToBuyPlanShards be modified while looping.
                var copyList = _vm.OpenToBuyPlanShards.Where(i => i.MarkedForDeletion)?.ToList();
                for (int i = 0; i < copyList.Count; i++)
                {
                    var shardToDelete = plan.OpenToBuyPlanShards?.FirstOrDefault(y => y.Id.Equals(copyList[i].Id));
                    if (shardToDelete != null && !shardToDelete.IsNullEntity)
                    {
                        // Walking backwards keeps the remaining indices valid if deleting an
                        // allotment also removes it from this collection.
                        for (int j = shardToDelete.OTBPSDeptAllotments.Count - 1; j >= 0; j--)
                        {
                            OTBPSDeptAllotment allotmentToDelete = shardToDelete.OTBPSDeptAllotments[j];
                            allotmentToDelete.Delete();
                        }
                        shardToDelete.Delete();
                        _vm.OpenToBuyPlanShards.Remove(copyList[i]);
                    }
                }
                instance.SaveChanges();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Builds a new plan entity, one shard entity per unflagged shard and one allotment entity
        /// per unflagged allotment, collects them in plansToSave and stores them with a single
        /// SaveEntitesSafely call. Each child is created with its parent's Id, which Create assigns
        /// before saving.
        /// </summary>
        private void HandleNewPlanCreation()
        {
            ExCoreInfo value = GlobalPM.Instance.ExCoreInfo;
            try
            {
                long employeeId = GlobalPM.Instance.Employee.EmployeeId;
                EntityList<Entity> plansToSave = new EntityList<Entity>();
                OpenToBuyPlan plan = OpenToBuyPlan.Create(GlobalPM.Instance.PersistenceManager, _vm.PlanName, employeeId, LoggingService.Instance, value);
                plan.TotalBudget = _vm.TotalBudget;
                // Create can yield null or a null entity; in that case nothing is saved and the
                // form stays open.
                if (plan == null || plan.IsNullEntity) return;
                plan.ModifiedBy = employeeId;
                plansToSave.Add(plan);
                foreach (OpenToBuyPlanShardViewModel OpenToBuyPlanShardViewModel in _vm.OpenToBuyPlanShards?.Where(i => !i.MarkedForDeletion)?.ToList())
                {
                    OpenToBuyPlanShard shard = OpenToBuyPlanShard.Create(GlobalPM.Instance.PersistenceManager,
                                    plan.Id,
                                    employeeId,
                                    LoggingService.Instance,
                                    value);
                    shard.Month = OpenToBuyPlanShardViewModel.Month;
                    shard.Year = OpenToBuyPlanShardViewModel.Year;
                    shard.PlannedSales = OpenToBuyPlanShardViewModel.PlannedSales;
                    shard.PlannedMarkdowns = OpenToBuyPlanShardViewModel.PlannedMarkdowns;
                    shard.PlannedBegInv = OpenToBuyPlanShardViewModel.PlannedBegInv;
                    shard.PlannedEndInv = OpenToBuyPlanShardViewModel.PlannedEndInv;
                    shard.OTBDollars = OpenToBuyPlanShardViewModel.OTBDollars;
                    shard.ModifiedBy = employeeId;
                    plansToSave.Add(shard);
                    var connectedAllotments = OpenToBuyPlanShardViewModel.DepartmentAllotments?
                        .Where(i => !i.MarkedForDeletion)?.ToList();
                    foreach (OTBPSDeptAllotmentViewModel item in connectedAllotments)
                    {
                        OTBPSDeptAllotment allotment = OTBPSDeptAllotment.Create(GlobalPM.Instance.PersistenceManager,
                                                shard.Id,
                                                GlobalPM.Instance.Employee.EmployeeId,
                                                item.DepartmentCode,
                                                item.BudgetAmount,
                                                item.PercentOfPlanShard,
                                                LoggingService.Instance,
                                                value.LoggingLevel);
                        // An allotment that fails to create is skipped; its shard is still saved.
                        if (allotment != null && !allotment.IsNullEntity)
                        {
                            plansToSave.Add(allotment);
                        }
                    }


                }
                if (plansToSave.Count > 0)
                {
                    SaveResultWrapper saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(plansToSave, LoggingService.Instance, value.LoggingLevel);
                    // Only a result whose operation is Add counts as success. A null wrapper or
                    // any other operation leaves the form open with ResultingPlan unset and no
                    // message.
                    if (saveResultWrapper?.SaveResult != null && saveResultWrapper.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                    {
                        ResultingPlan = new OpenToBuyPlanViewModel(plan);
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, value);
            }
        }

        /// <summary>
        /// The button stays disabled while this runs and is re-enabled after the try/catch,
        /// whatever the outcome. BeginDataUpdate and EndDataUpdate make the grid redraw once for
        /// the whole batch of changes.
        /// </summary>
        private void btnApproveSelected_Click(object sender, EventArgs e)
        {
            btnApproveSelected.Enabled = false;
            try
            {
                var selectedShards = _vm.OpenToBuyPlanShards.Where(i=>i.Selected)?.ToList();
                if (selectedShards.Count > 0)
                {
                    gvShards.BeginDataUpdate();
                    for (int i = 0; i < selectedShards.Count; i++)
                    {
                        selectedShards[i].Selected = true;
                    }
                    gvShards.EndDataUpdate();
                    gvShards.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            btnApproveSelected.Enabled = true;
        }

        /// <summary>
        /// Opens the allotment dialog with the plan's total budget and adds the returned department
        /// to every selected shard that lacks that DepartmentCode. Shards that already have it are
        /// left unchanged. Example: with January (has code X) and February (no X) selected, adding
        /// X changes only February. Nothing happens when no shard is selected.
        /// </summary>
        private void btnAddDeptToSelected_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedShards = _vm.OpenToBuyPlanShards.Where(i => i.Selected)?.ToList();
                if (selectedShards.Count > 0)
                {
                    using (OTBPSDeptAllotmentForm deptAllotmentForm = new OTBPSDeptAllotmentForm(_vm.TotalBudget))
                    {
                        if (deptAllotmentForm.ShowDialog() == DialogResult.OK)
                        {
                            OTBPSDeptAllotmentViewModel resultToAdd = deptAllotmentForm.ResultingOTBPSDA;
                            for (int i = 0; i < selectedShards.Count; i++)
                            {
                                OpenToBuyPlanShardViewModel shard = selectedShards[i];
                                var find = shard.DepartmentAllotments?
                                    .FirstOrDefault(o => o.DepartmentCode
                                        .Equals(resultToAdd.DepartmentCode));

                                if (find == null)
                                {
                                    // Each shard gets its own copy, so no allotment object is
                                    // shared between months.
                                    OTBPSDeptAllotmentViewModel newItem = OTBPSDeptAllotmentViewModel.CopyAsNew(resultToAdd);
                                    shard.DepartmentAllotments.Add(newItem);
                                }
                            }
                            gvShards.RefreshData();
                            gvDepartments.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex) 
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                gvShards.RefreshData();
                gvDepartments.RefreshData();
            }
        }

        /// <summary>
        /// Applies one department allotment to every shard in the list, including flagged shards
        /// hidden from the grid. A missing department is added as a copy, and an existing one is
        /// overwritten. Example: February holds X with budget 100 and the dialog returns X with
        /// 250, so February's X becomes 250 and each month lacking X gets a new copy at 250.
        /// </summary>
        private void btnAddDeptToAll_Click(object sender, EventArgs e)
        {
            try
            {
                var allShards = _vm.OpenToBuyPlanShards?.ToList();
                if (allShards.Count > 0)
                {
                    using (OTBPSDeptAllotmentForm deptAllotmentForm = new OTBPSDeptAllotmentForm(_vm.TotalBudget))
                    {
                        if (deptAllotmentForm.ShowDialog() == DialogResult.OK)
                        {
                            OTBPSDeptAllotmentViewModel tempx = deptAllotmentForm.ResultingOTBPSDA;
                            foreach (var shard in allShards)
                            {
                                //Check if dept already exists and add if it does not, otherwise update it
                                var find = shard.DepartmentAllotments.FirstOrDefault(i => i.DepartmentCode.Equals(tempx.DepartmentCode));
                                if (find == null)
                                {
                                    OTBPSDeptAllotmentViewModel newItem = OTBPSDeptAllotmentViewModel.CopyAsNew(tempx);
                                    shard.DepartmentAllotments.Add(newItem);
                                }
                                else
                                {
                                    // Overwriting in place keeps the allotment's Id and IsNew
                                    // state, so saving updates the stored row instead of creating
                                    // a duplicate.
                                    find.BudgetAmount = tempx.BudgetAmount;
                                    find.Department = tempx.Department;
                                    find.DepartmentCode = tempx.DepartmentCode;
                                    find.PercentOfPlanShard = tempx.PercentOfPlanShard;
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
            finally
            {
                gvShards.RefreshData();
                gvDepartments.RefreshData();
            }
        }

        /// <summary>
        /// Unlike the other edits, this removes allotments from the database at once. It collects
        /// the Ids of every selected allotment across all shards, loads the matching entities,
        /// deletes them and saves, then removes the selected entries from the view model. Both
        /// grids are held in a data update while the lists shrink.
        /// </summary>
        private void btnRemoveSelectedDepts_Click(object sender, EventArgs e)
        {
            try
            {
                gvShards.BeginDataUpdate();
                gvDepartments.BeginDataUpdate();
                List<long> idsToDelete = new List<long>();
                //Collect IDs that need to be deleted
                for (int i = 0; i < _vm.OpenToBuyPlanShards.Count; i++)
                {
                    for (int j = 0; j < _vm.OpenToBuyPlanShards[i].DepartmentAllotments.Count; j++)
                    {
                        OTBPSDeptAllotmentViewModel otbpsDeptAllotment = _vm.OpenToBuyPlanShards[i].DepartmentAllotments[j];
                        if (otbpsDeptAllotment.Selected)
                        {
                            idsToDelete.Add(otbpsDeptAllotment.Id);
                        }
                    }
                }
                EntityList<OTBPSDeptAllotment> allotments = EntityTools.GetDepartmentAllotmentsByIds(
                     GlobalPM.Instance.PersistenceManager,
                     idsToDelete,
                     GlobalPM.Instance.GetQueryStrategy(),
                     LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // Delete Them
                foreach (OTBPSDeptAllotment allotmentToDelete in allotments?.ToList())
                {
                    if (allotmentToDelete != null && !allotmentToDelete.IsNullEntity)
                    {
                        allotmentToDelete.Delete();
                    }
                }
                // This commits the deletions immediately, so they persist even if the user later
                // cancels the form.
                GlobalPM.Instance.SaveChanges();
                for (int i = 0; i < _vm.OpenToBuyPlanShards.Count; i++)
                {
                    var deptAllotments = _vm.OpenToBuyPlanShards[i].DepartmentAllotments;
                    // Walking backwards means each removal shifts only entries already visited.
                    // Example: with [A selected, B selected], a forward loop would remove A, move
                    // B to index 0 and then skip it.
                    for (int j = deptAllotments.Count - 1; j >= 0; j--)
                    {
                        if (deptAllotments[j].Selected)
                        {
                            deptAllotments.Remove(deptAllotments[j]);
                        }
                    }
                }
                gvShards.EndDataUpdate();
                gvDepartments.EndDataUpdate();
                gvShards.RefreshData();
                gvDepartments.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
