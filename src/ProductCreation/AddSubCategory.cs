/*
 * A dialog creates a SubCategory under the category it was given and saves it straight away,
 * exposing it through ResultingSubCategory. Empty or whitespace names stop it before any entity
 * exists. On any error the shared manager's pending changes are rejected, the exception is logged
 * and shown, and the dialog stays open.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// Adds a sub-category to a category.
    /// </summary>
    public partial class AddSubCategory : DevExpress.XtraEditors.XtraForm
    {
        private readonly Category _category;

        public AddSubCategory(Category category)
        {
            InitializeComponent();
            _category = category;
            Text = $"New Sub-Category of {category.Description}";
        }

        /// <summary>
        /// This is set before saving and is not cleared on failure, so only an OK result makes it
        /// meaningful.
        /// </summary>
        public SubCategory ResultingSubCategory { get; private set; }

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
                ResultingSubCategory = SubCategory.Create(gpm.PersistenceManager, gpm.CompanyCode, _category.CategoryCode, txtDescription.Text.Trim());
                // Saving a one-item list keeps unrelated pending edits in the manager out of this
                // save.
                SaveResult result = gpm.PersistenceManager.SaveChanges(new List<Entity> { ResultingSubCategory });
                if (!result.Ok)
                {
                    throw result.Exception;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // This is called without arguments, so it is not restricted to the new
                // sub-category.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
