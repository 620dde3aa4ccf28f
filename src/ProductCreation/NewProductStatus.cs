/*
 * A dialog that creates one product status from a name and an optional description, saves it at
 * once and closes with OK only after the save succeeds, leaving the saved status in NewStatus.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// Adds a product status to the company; a new status allows every kind of document until it is edited.
    /// </summary>
    public partial class NewProductStatus : DevExpress.XtraEditors.XtraForm
    {
        public NewProductStatus()
        {
            InitializeComponent();
        }

        public ProductStatus NewStatus { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtName.Text))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please enter a name.");
                return;
            }
            try
            {
                var gpm = GlobalPM.Instance;
                // The name and description are trimmed; the six true arguments are fixed here and
                // cannot be chosen in this dialog.
                NewStatus = ProductStatus.Create(gpm.PersistenceManager, gpm.CompanyCode, txtName.Text.Trim(), txtDescription.Text?.Trim(), true, true, true, true, true, true);
                SaveResult result = gpm.PersistenceManager.SaveChanges(new List<Entity> { NewStatus });
                if (!result.Ok)
                {
                    // A failed save is rethrown so the catch handles it like any other error;
                    // NewStatus still holds the unsaved status afterwards, so only an OK result
                    // means the status was stored.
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
