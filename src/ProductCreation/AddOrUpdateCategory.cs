/*
 * A dialog creates a Category under the department it was given and saves only that entity at
 * once. A blank name is refused before anything is created. Any failure in the create or the save
 * rejects pending changes, logs the error and shows its message, and the dialog stays open.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// Adds a category to a department.
    /// </summary>
    public partial class AddOrUpdateCategory : DevExpress.XtraEditors.XtraForm
    {
        private readonly Department _department;

        public AddOrUpdateCategory(Department department)
        {
            InitializeComponent();
            _department = department;
            Text = $"New Category of {department.Description}";
        }

        /// <summary>
        /// This is assigned before the save, so after a failed save it still points at the rejected
        /// entity; read it only when DialogResult is OK.
        /// </summary>
        public Category ResultingCategory { get; private set; }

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
                ResultingCategory = Category.Create(gpm.PersistenceManager, gpm.CompanyCode, _department.DepartmentCode, txtDescription.Text.Trim());
                // Only the new category is passed, so other pending changes in the shared manager
                // are not saved here.
                SaveResult result = gpm.PersistenceManager.SaveChanges(new List<Entity> { ResultingCategory });
                if (!result.Ok)
                {
                    // Rethrowing sends a failed save down the same catch path as a thrown
                    // exception.
                    throw result.Exception;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // No entity list is passed, so the rollback is not limited to the new category.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
