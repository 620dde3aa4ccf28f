/*
 * Edits the company's InvGroup rows in a grid bound to the list loaded on Load. Save stores only
 * the rows marked Modified, then closes with OK. Close rejects the pending edits on those rows, so
 * the loaded entities do not keep unsaved values.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.InvGroups
{
    // The company's stores and their settings, edited in the grid and saved together; a save is announced to the host as an alert.
    public partial class InvGroupConfigList : XtraForm
    {
        private EntityList<InvGroup> _invGroups;

        /// <summary>
        /// The empty default handler means the event always has a handler, even when the host never
        /// subscribes.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = (a, b) => { };

        public InvGroupConfigList()
        {
            InitializeComponent();
        }

        private void InvGroupConfigList_Load(object sender, EventArgs e)
        {
            _invGroups = EntityTools.GetInvGroups(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            bsItems.DataSource = _invGroups;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited; without this the last typed value would not yet
            // count as Modified.
            gvItems.PostEditor();
            var changed = new EntityList<Entity>(_invGroups.Where(g => g.RowState == System.Data.DataRowState.Modified));
            if (changed.Count > 0)
            {
                // A null result or a save that is not Ok returns early, so the form stays open
                // with the edits intact.
                if (GlobalPM.Instance.SaveEntitesSafely(changed, LoggingService.Instance, GlobalPM.Instance.LoggingLevel)?.SaveResult?.Ok != true) return;
                SendMessage?.Invoke(ScreenChangeEnum.ShowAlert, new AlertInfo("Store Settings", "Changes Saved"));
            }
            // OK is returned even when nothing was changed.
            this.DialogResult = DialogResult.OK;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            foreach (var invGroup in _invGroups.Where(g => g.RowState == System.Data.DataRowState.Modified)) invGroup.RejectChanges();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
