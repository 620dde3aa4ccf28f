/*
 * Lists the app permissions whose ids are not in the excluded list, sorted by display name, with a
 * check box on each row, and returns the checked ones. ResultingSelection is set only when Select
 * is pressed; after Cancel it stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.SecurityGroupScreens
{
    public partial class SelectAppPermission : XtraForm
    {
        /// <summary>
        /// Backs the grid directly: check box edits write Selected on these same objects, which
        /// Select then filters.
        /// </summary>
        private readonly List<AppPermissionViewModel> _permissions;

        public SelectAppPermission(List<long> excludedPermissionIds)
        {
            InitializeComponent();
            // Only the permissions the group does not hold yet are offered.
            _permissions = GlobalPM.Instance.PersistenceManager.GetEntities<AppPermission>(GlobalPM.Instance.GetQueryStrategy())
                .Where(p => !excludedPermissionIds.Contains(p.Id))
                .Select(p => new AppPermissionViewModel(p))
                .OrderBy(p => p.DisplayName)
                .ToList();
            bsPermissions.DataSource = _permissions;
        }

        public List<AppPermissionViewModel> ResultingSelection { get; private set; }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Commits a check box that is still being edited, so the last row toggled counts in
            // the selection.
            gvPermissions.CloseEditor();
            ResultingSelection = _permissions.Where(p => p.Selected).ToList();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
