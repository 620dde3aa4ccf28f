/*
 * Loads the current company's inventory groups, sorted by display name, into the list when the
 * form loads. On OK, it copies the chosen group's Id and DisplayName into the read-only properties
 * and closes with OK. Until OK succeeds the properties keep their defaults, 0 and null, so callers
 * should read them only after ShowDialog returns OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks for one of the company's stores; InvGroupId and StoreName give the one picked.
    /// </summary>
    public partial class InvGroupSelection : XtraForm
    {
        public InvGroupSelection()
        {
            InitializeComponent();
        }

        public long InvGroupId { get; private set; }

        public string StoreName { get; private set; }

        private void InvGroupSelection_Load(object sender, EventArgs e)
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(InvGroup));
                query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                listStores.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<InvGroup>(query, GlobalPM.Instance.GetQueryStrategy())
                    .OrderBy(i => i.DisplayName).ToList();
            }
            catch (Exception ex)
            {
                // On failure the list is left unbound, so OK can only report that no store is
                // selected.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The type pattern also fails on null, so an empty selection takes this branch.
            if (!(listStores.SelectedItem is InvGroup store))
            {
                XtraMessageBox.Show("Please select a store.");
                return;
            }
            InvGroupId = store.Id;
            StoreName = store.DisplayName;
            DialogResult = DialogResult.OK;
        }
    }
}
