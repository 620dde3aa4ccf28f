/*
 * Lets the user pick one active vendor of the current company. On load it queries vendors matching
 * GlobalPM's company code and not marked inactive, sorts them by name and binds them to the list.
 * OK, Enter (the accept button) and a double-click on the list all run btnOk_Click, which stores
 * the chosen vendor in SelectedVendor and closes with OK.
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
    /// Asks for one of the company's active vendors.
    /// </summary>
    public partial class VendorSelectPrompt : XtraForm
    {
        public VendorSelectPrompt()
        {
            InitializeComponent();
        }

        public Vendor SelectedVendor { get; private set; }

        private void VendorSelectPrompt_Load(object sender, EventArgs e)
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(Vendor));
                query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                // Inactive vendors are filtered out in the query itself, so they never reach the
                // list.
                query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                listItems.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<Vendor>(query, GlobalPM.Instance.GetQueryStrategy())
                    .OrderBy(v => v.Name).ToList();
            }
            catch (Exception ex)
            {
                // If loading fails, the error is logged and shown, and the dialog stays open with
                // an empty list.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedItem == null)
            {
                // When nothing is selected, the dialog stays open and SelectedVendor keeps its
                // earlier value.
                XtraMessageBox.Show("Please make a selection.");
                return;
            }
            SelectedVendor = (Vendor)listItems.SelectedItem;
            DialogResult = DialogResult.OK;
        }
    }
}
