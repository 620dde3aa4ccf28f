/*
 * A dialog creates a Department for the current company from a required description and an
 * optional short name, then saves only that entity. Blank descriptions are refused before
 * creation. Failures reject pending changes, are logged and shown, and leave the dialog open.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// Adds a department to the company.
    /// </summary>
    public partial class CreateDepartment : DevExpress.XtraEditors.XtraForm
    {
        public CreateDepartment()
        {
            InitializeComponent();
        }

        public Department ResultingDepartment { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescription.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a name.");
                return;
            }
            try
            {
                var gpm = GlobalPM.Instance;
                // Only the description is checked, so the short name may be empty; `?.` passes
                // null instead of throwing if the Text is null.
                ResultingDepartment = Department.Create(gpm.PersistenceManager, txtDescription.Text.Trim(), txtShortName.Text?.Trim(), gpm.CompanyCode);
                SaveResult result = gpm.PersistenceManager.SaveChanges(new List<Entity> { ResultingDepartment });
                if (!result.Ok)
                {
                    // A failed save is rethrown so it reaches the same rollback and logging as an
                    // exception.
                    throw result.Exception;
                }
                // A failed attempt leaves ResultingDepartment set, so callers should check for OK
                // first.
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
