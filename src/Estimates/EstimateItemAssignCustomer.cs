/*
 * Offers a searchable list of the current company's customers that are not inactive, sorted by
 * last name. It hands back the chosen customer code once OK is pressed with a selection made.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Estimates
{
    /// <summary>
    /// Picks the active customer of the company that an estimate line is for.
    /// </summary>
    public partial class EstimateItemAssignCustomer : DevExpress.XtraEditors.XtraForm
    {
        public EstimateItemAssignCustomer()
        {
            InitializeComponent();
            var query = new RdbQuery(typeof(viewCustomerPrimaryDetail));
            query.AddClause(viewCustomerPrimaryDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddClause(viewCustomerPrimaryDetail.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddOrderBy(viewCustomerPrimaryDetail.LastNameEntityColumn);
            lookupCustomer.Properties.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<viewCustomerPrimaryDetail>(query, GlobalPM.Instance.GetQueryStrategy());
        }

        /// <summary>
        /// Converts the lookup's value member, CustomerCode, to long. With no selection,
        /// Convert.ToInt64 of null gives 0, so read this only after the dialog returns OK.
        /// </summary>
        public long CustomerCode => Convert.ToInt64(lookupCustomer.EditValue);

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With no customer picked, OK does nothing and the dialog stays open.
            if (lookupCustomer.EditValue == null) return;
            DialogResult = DialogResult.OK;
        }
    }
}
