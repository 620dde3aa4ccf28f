/*
 * Lists the company's security groups in a grid through a view model that is loaded when the form
 * loads, and opens dialogs to add a group or edit the focused one. After either dialog returns OK,
 * the view model reloads and the binding source is reset so the grid shows the change. Cancel
 * leaves the list as it was.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.SecurityGroupScreens
{
    // The company's security groups; Add opens a new group, Edit the focused group's permissions, and the list is read again after either.
    public partial class ManageSecurityGroups : XtraForm
    {
        private readonly ManageSecurityGroupsViewModel _vm = new ManageSecurityGroupsViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

        public ManageSecurityGroups()
        {
            InitializeComponent();
        }

        private void ManageSecurityGroups_Load(object sender, EventArgs e)
        {
            _vm.LoadSecurityGroups();
            bsItems.DataSource = _vm.SecurityGroups;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var form = new AddOrUpdateSecurityGroup())
            {
                // ResetBindings(false) makes the grid re-read its rows. The false argument is used
                // because the shape of the rows has not changed.
                if (form.ShowDialog() == DialogResult.OK) { _vm.LoadSecurityGroups(); bsItems.ResetBindings(false); }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (gvItems.GetFocusedRow() is SecurityGroupViewModel group)
            {
                // Grid rows are view models, so the matching entity is looked up by Id before it
                // is passed to the edit dialog.
                using (var form = new EditSecurityGroup(_vm.SecurityGroupEntities.FirstOrDefault(g => g.Id == group.Id)))
                {
                    if (form.ShowDialog() == DialogResult.OK) { _vm.LoadSecurityGroups(); bsItems.ResetBindings(false); }
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
