/*
 * Shows the current company's stores in a grid with a tick column, filled once when the control
 * loads. One observable collection backs the grid through the binding source and is also handed to
 * callers, who read Selected on each entry to learn which stores were ticked. Load failures are
 * logged and leave the grid empty or partly filled.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class MultiSelectInvGroups : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Created once and never replaced, so the binding set in the constructor stays valid;
        /// reloading clears and refills this same instance.
        /// </summary>
        private readonly ObservableCollection<InvGroupViewModel> _invGroups = new ObservableCollection<InvGroupViewModel>();

        public MultiSelectInvGroups()
        {
            InitializeComponent();
            // Has to follow InitializeComponent, which creates bsInvGroups.
            bsInvGroups.DataSource = _invGroups;
        }

        /// <summary>
        /// The company's stores by name; the ticked ones have Selected set.
        /// </summary>
        public IEnumerable<InvGroupViewModel> InvGroups
        {
            get { return _invGroups; }
        }

        private void MultiSelectInvGroups_Load(object sender, EventArgs e)
        {
            // Keeps the designer from running the query; DesignMode alone can read false for a
            // control nested inside another control being designed.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode)
                return;

            try
            {
                LoadInvGroups();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void LoadInvGroups()
        {
            // Cleared first so a second load does not add every store twice.
            _invGroups.Clear();
            using (viewInvGroupDetailsService service = new viewInvGroupDetailsService())
            {
                var query = new RdbQuery(typeof(viewInvGroupDetails));
                query.AddClause(viewInvGroupDetails.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                // Only rows whose company code matches the current one are fetched, then sorted by
                // store name in memory.
                var invGroups = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel).OrderBy(i => i.InvGroupName);
                foreach (viewInvGroupDetails invGroup in invGroups)
                {
                    _invGroups.Add(new InvGroupViewModel(invGroup, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                }
            }
            // Makes the grid redraw once the whole list is in place.
            gridInvGroups.RefreshDataSource();
        }
    }
}
