/*
 * Lets the user pick one workstation belonging to the current company. On load it queries
 * workstations whose company code matches GlobalPM's, sorts them by name and binds them to the
 * list. The OK handler copies the chosen item into SelectedWorkstation and closes the dialog with
 * OK, so callers should read SelectedWorkstation only after an OK result.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using DevExpress.XtraEditors;
using EntityServices.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks for one of the company's workstations.
    /// </summary>
    public partial class SelectWorkstationPrompt : XtraForm
    {
        public SelectWorkstationPrompt()
        {
            InitializeComponent();
        }

        public Workstation SelectedWorkstation { get; private set; }

        private void SelectWorkstationPrompt_Load(object sender, EventArgs e)
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(Workstation));
                query.AddClause(WorkstationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                listItems.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<Workstation>(query, GlobalPM.Instance.GetQueryStrategy())
                    .OrderBy(w => w.WorkstationName).ToList();
            }
            catch (Exception ex)
            {
                // If loading fails, the error is logged and shown, but the form still opens with
                // an empty list, where OK can only ask for a selection.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedItem == null)
            {
                XtraMessageBox.Show("Please make a selection.");
                return;
            }
            SelectedWorkstation = (Workstation)listItems.SelectedItem;
            // On a modal form, setting DialogResult closes it; the early return above keeps the
            // form open and leaves SelectedWorkstation unchanged.
            DialogResult = DialogResult.OK;
        }
    }
}
