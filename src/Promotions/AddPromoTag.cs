/*
 * Dialog that takes a trimmed tag name, creates a PromoTags entity in the shared persistence
 * manager and saves it. It closes with OK only after the save succeeds. If the save fails, the
 * tag's changes are rejected, the error is logged and shown, and the dialog stays open; Cancel
 * closes without creating anything.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.Promotions
{
    /// <summary>
    /// Asks for a promotion tag's name, saves the new tag and hands it back in ResultingPromoTag.
    /// </summary>
    public partial class AddPromoTag : XtraForm
    {
        public AddPromoTag()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only after a successful save, so it stays null when the dialog is cancelled.
        /// </summary>
        public PromoTags ResultingPromoTag { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtEntry.Text.Trim();
            // Input made only of spaces trims to empty, so no entity is created.
            if (name.Length == 0)
            {
                XtraMessageBox.Show("A tag needs a name.");
                return;
            }
            var tag = GlobalPM.Instance.PersistenceManager.CreateEntity<PromoTags>();
            tag.DisplayName = name;
            GlobalPM.Instance.PersistenceManager.AddEntity(tag);
            try
            {
                // Only this tag is passed, so other pending changes in the shared manager are not
                // saved here.
                GlobalPM.Instance.PersistenceManager.SaveChanges(new Entity[] { tag });
                ResultingPromoTag = tag;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Rolls back the unsaved tag before the error is reported.
                tag.RejectChanges();
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
