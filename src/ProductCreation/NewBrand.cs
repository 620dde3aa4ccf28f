/*
 * A dialog that creates one brand from the typed name, saves it at once and closes with OK only
 * after a successful save, leaving the new brand in ResultingBrand for the caller.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// Adds a brand to the company.
    /// </summary>
    public partial class NewBrand : DevExpress.XtraEditors.XtraForm
    {
        public NewBrand()
        {
            InitializeComponent();
        }

        public Brand ResultingBrand { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is refused before anything is created, and the
            // dialog stays open.
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a name.");
                return;
            }
            try
            {
                var gpm = GlobalPM.Instance;
                ResultingBrand = Brand.Create(gpm.PersistenceManager, txtName.Text.Trim(), gpm.CompanyCode, gpm.Employee.EmployeeId);
                SaveResult result = gpm.PersistenceManager.SaveChanges(new List<Entity> { ResultingBrand });
                if (!result.Ok)
                {
                    // A save that reports failure becomes an exception so it takes the same path
                    // as a thrown one; ResultingBrand stays set even then, so callers should read
                    // it only after an OK result.
                    throw result.Exception;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
