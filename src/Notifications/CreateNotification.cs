/*
 * Lets a user write a notification, choose a target store, workstation or employee and a priority,
 * and send it through CreateNotificationViewModel. The constructor binds the three target
 * checkboxes, the title and the body to the view model's NotificationVM, then starts a background
 * load of stores, workstations and employees. Lookup close-up handlers copy the picked id and name
 * into NotificationVM, and choosing a store refilters the other two lists. In the designer the
 * three checkboxes share radio group 0, so checking one clears the others.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using RT_CoreUi.Controls;
using DialogResult = System.Windows.Forms.DialogResult;

namespace HeadOffice2_5.Notifications
{
    public partial class CreateNotification : XtraForm
    {
        private CreateNotificationViewModel _vm;

        public CreateNotification()
        {
            InitializeComponent();
            _vm = new CreateNotificationViewModel(
                EntityServices.Services.LoggingService.Instance,
                GlobalPM.Instance.LoggingLevel,
                GlobalPM.Instance.ExCoreInfo);

            chkSpecificStore.DataBindings.Add(
                EntityTools.NewDataBinding<NotificationViewModel, bool>("Checked", _vm.NotificationVM, c => c.ForSpecificStore));

            chkSpecificUser.DataBindings.Add(
                EntityTools.NewDataBinding<NotificationViewModel, bool>("Checked", _vm.NotificationVM, c => c.ForSpecificUser));

            chkSpecificWorkstation.DataBindings.Add(
                EntityTools.NewDataBinding<NotificationViewModel, bool>("Checked", _vm.NotificationVM, c => c.ForSpecificWorkstation));

            txtTitle.DataBindings.Add(
                EntityTools.NewDataBinding<NotificationViewModel, string>("EditValue", _vm.NotificationVM, c => c.NotificationTitle));

            memoContent.DataBindings.Add(
                EntityTools.NewDataBinding<NotificationViewModel, string>("EditValue", _vm.NotificationVM, c => c.NotificationBody));

            // DoWork only fills view-model lists off the UI thread; controls are touched only in
            // RunWorkerCompleted, which runs back on the UI thread.
            bgwLoadData.RunWorkerAsync();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and returns Cancel
            // to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetStores();
            _vm.GetWorkstations();
            _vm.GetEmployees();
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On a load failure the message is shown and the binding sources are never given data,
            // so every lookup stays empty.
            if (e.Error != null)
            {
                XtraMessageBox.Show($"Issue Loading Notification Data: {e.Error.Message}");
                return;
            }

            bsStores.DataSource = _vm.InvGroups;
            bsWorkstations.DataSource = _vm.Workstations;
            bsEmployees.DataSource = _vm.Employees;
            bsPriorities.DataSource = _vm.Priorities;
        }

        private void lookupStore_EditValueChanged(object sender, EventArgs e)
        {
            // Filters by the id that lookupStore_CloseUp stored in NotificationVM, not by the
            // editor's own value, then rebinds both sources so their dropdowns show only the
            // filtered items.
            _vm.FilterWorkstations(_vm.NotificationVM.ReceivingInvGroupId);
            bsWorkstations.DataSource = _vm.Workstations;

            _vm.FilterEmployees(_vm.NotificationVM.ReceivingInvGroupId);
            bsEmployees.DataSource = _vm.Employees;
        }

        private void lookupWorkstation_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void lookupStore_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // A null or non-numeric value makes TryParse fail and leaves the target unchanged; an
            // id with no matching entity still sets the id but leaves the name null.
            if (long.TryParse(e.Value?.ToString(), out long storeId))
            {
                _vm.NotificationVM.ReceivingInvGroupId = storeId;
                _vm.NotificationVM.ReceivingInvGroupName = _vm.InvGroupEntities
                    .FirstOrDefault(i => i.InvGroupId.Equals(storeId))?.DisplayName;
            }
        }

        private void lookupWorkstation_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Same rule as the store lookup: the id is stored even when no WorkstationEntities
            // item matches, and then the name becomes null.
            if (long.TryParse(e.Value?.ToString(), out long workstationId))
            {
                _vm.NotificationVM.ReceivingWorkstationId = workstationId;
                _vm.NotificationVM.ReceivingWorkstationName = _vm.WorkstationEntities
                    .FirstOrDefault(i => i.WorkstationId.Equals(workstationId))?.WorkstationName;
            }
        }

        private void lookupEmployee_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (long.TryParse(e.Value?.ToString(), out long employeeId))
            {
                _vm.NotificationVM.ReceivingUserId = employeeId;
                _vm.NotificationVM.ReceivingUserName = _vm.EmployeeEntities
                    .FirstOrDefault(i => i.EmployeeId.Equals(employeeId))?.UserName;
            }
        }

        private void lookupPriority_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // If nothing parses as an int, NotificationVM keeps whatever Priority it already had.
            if (int.TryParse(e.Value?.ToString(), out int priority))
            {
                _vm.NotificationVM.Priority = priority;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Same 500-character limit as the counter label: for 520 characters remainingChars is
            // -20 and the user must confirm; No returns and leaves the form open.
            int remainingChars = 500 - memoContent.Text.Length;

            if (remainingChars < 0)
            {
                var dialogResult = XtraMessageBox.Show(
                    "Notification content is too long, it will be truncated. Continue anyway?",
                    "Truncation Warning",
                    MessageBoxButtons.YesNo);

                if (dialogResult == DialogResult.No)
                {
                    return;
                }
            }

            // Only a true result closes the form with OK; on false the form stays open with its
            // entries so the user can try again.
            if (_vm.CreateNotification())
            {
                XtraMessageBox.Show("Notification Sent!");
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("Issue Creating Notification!");
            }
        }

        private void chkSpecificStore_CheckedChanged(object sender, EventArgs e)
        {
            
        }

        private void chkSpecificWorkstation_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSpecificUser_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void memoContent_EditValueChanged(object sender, EventArgs e)
        {
            // At 480 characters the label reads 20; past 500 it goes negative, the same condition
            // btnSend_Click checks.
            int remainingChars = 500 - memoContent.Text.Length;
            lblCharacterCount.Text = $"Remaining Characters: {remainingChars}";
        }
    }
}
