/*
 * One form both adds and edits a customer company. With no company passed, Save creates a new
 * entity in the shared persistence manager, stamped with the current company code; with one, the
 * fields start from it and Save writes back onto that same entity. Only this one entity is saved,
 * through SaveEntitesSafely; on success ResultingCustomerCompany is set and DialogResult becomes
 * OK, while a failed save leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.CustomerCompany
{
    public partial class AddOrUpdateCustomerCompany : XtraForm
    {
        /// <summary>
        /// Null in add mode; btnSave_Click uses this to decide between creating and updating.
        /// </summary>
        private readonly RT2_5.Models.CustomerCompany _customerCompany;

        public AddOrUpdateCustomerCompany()
        {
            InitializeComponent();
            this.Text = "Add Customer Company";
        }

        public AddOrUpdateCustomerCompany(RT2_5.Models.CustomerCompany customerCompany)
        {
            InitializeComponent();
            _customerCompany = customerCompany;
            txtCompanyName.Text = customerCompany.CompanyName;
            txtCompanyPhone.Text = customerCompany.CompanyPhone;
            txtCompanyEmail.Text = customerCompany.CompanyEmail;
            txtCompanyWebsite.Text = customerCompany.CompanyWebsite;
            chkIsVoucherProvider.Checked = customerCompany.IsVoucherProvider;
            chkAllowAR.Checked = customerCompany.AllowAR;
        }

        /// <summary>
        /// Set only after a save that reports Ok, so it stays null after Cancel or a failed save.
        /// </summary>
        public RT2_5.Models.CustomerCompany ResultingCustomerCompany { get; private set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Checked before any entity is created, so a missing name adds nothing to the
            // persistence manager.
            if (string.IsNullOrWhiteSpace(txtCompanyName.Text))
            {
                XtraMessageBox.Show("A Company Name is required!");
                return;
            }
            var pm = GlobalPM.Instance.PersistenceManager;
            var company = _customerCompany;
            if (company == null)
            {
                company = pm.CreateEntity<RT2_5.Models.CustomerCompany>();
                company.CompanyCode = GlobalPM.Instance.CompanyCode;
                pm.AddEntity(company);
            }
            company.CompanyName = txtCompanyName.Text;
            company.CompanyPhone = txtCompanyPhone.Text;
            company.CompanyEmail = txtCompanyEmail.Text;
            company.CompanyWebsite = txtCompanyWebsite.Text;
            company.IsVoucherProvider = chkIsVoucherProvider.Checked;
            company.AllowAR = chkAllowAR.Checked;
            // The list refreshes what changed since the newest ModifyDate it holds.
            company.ModifyDate = DateTime.Now;
            var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { company }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // A null SaveResult counts as a failure, the same as one that is not Ok.
            if (result.SaveResult != null && result.SaveResult.Ok)
            {
                ResultingCustomerCompany = company;
                // On a modal dialog, setting DialogResult closes it.
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
