/*
 * Lists the promotions of every store that belongs to the current company in a read-only grid. The
 * list loads when the control is constructed and again on Refresh. Main Menu raises SendMessage so
 * the host switches to the home screen.
 */
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Linq;

namespace HeadOffice2_5.Promotions
{
    public partial class PromotionManager : XtraUserControl
    {
        /// <summary>
        /// Starts as an empty delegate, so it can be raised without a null check when nothing is
        /// subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        public PromotionManager()
        {
            InitializeComponent();
            LoadPromotions();
        }

        // A promotion is held per store, so the company's promotions are those of its stores.
        private void LoadPromotions()
        {
            var g = GlobalPM.Instance;
            var invGroupIds = g.CompanyInfo.InvGroups.Select(i => i.InvGroupId).ToList();
            // With no stores, the grid is cleared and no query is run.
            if (invGroupIds.Count == 0)
            {
                gridPromotions.DataSource = null;
                return;
            }

            RdbQuery query = new RdbQuery(typeof(InvGroupPromotion));
            // Keeps only rows whose InvGroupId is in the list; for example, stores 3 and 7 return
            // the promotions of those two stores only.
            query.AddClause(InvGroupPromotionDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, invGroupIds);
            // The results are copied into a list, so the grid shows a fixed snapshot until the
            // next load.
            gridPromotions.DataSource = g.PersistenceManager.GetEntities<InvGroupPromotion>(query, g.GetQueryStrategy())
                .Select(i => new InvGroupPromotionViewModel(i)).ToList();
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadPromotions();
        }
    }
}
