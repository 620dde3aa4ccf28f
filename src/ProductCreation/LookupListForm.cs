/*
 * A base dialog that lists rows of one kind, optionally under a parent picked from a drop-down,
 * and leaves loading, adding, editing and flipping inactive to four virtual hooks in subclasses.
 * Loading the form or changing the parent reloads the list, while Add and Edit reload it only when
 * their hook reports a change. The hook defaults return null or false, so a hook that is not
 * overridden empties the list or makes its button do nothing. Only the Inactive switch saves here.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using System;
using System.Collections;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// The frame of the product option lists (departments, categories, sub-categories, colours):
    /// the rows of the chosen parent, with Add, Edit and an Inactive switch that saves at once.
    /// </summary>
    public partial class LookupListForm : XtraForm
    {
        protected LookupListForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to this() so the controls exist before they are set; null parents hide the
        /// drop-down and its label, and SelectedParent then stays null.
        /// </summary>
        protected LookupListForm(string title, string displayMember, IList parents, string parentDisplayMember) : this()
        {
            Text = title;
            listItems.DisplayMember = displayMember;
            cboParent.Visible = lblParent.Visible = parents != null;
            if (parents != null)
            {
                cboParent.DisplayMember = parentDisplayMember;
                cboParent.DataSource = parents;
            }
        }

        protected object SelectedParent => cboParent.SelectedItem;

        protected object SelectedItem => listItems.SelectedItem;

        protected virtual IList LoadItems() => null;

        protected virtual bool AddItem() => false;

        protected virtual bool EditItem(object item) => false;

        protected virtual Entity ToggleInactive(object item) => null;

        protected void RefreshItems()
        {
            try
            {
                // A null from LoadItems empties the list; if the load throws, the error is logged
                // and shown and the old rows stay bound.
                listItems.DataSource = LoadItems();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void LookupListForm_Load(object sender, EventArgs e) => RefreshItems();

        private void cboParent_SelectedIndexChanged(object sender, EventArgs e) => RefreshItems();

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (AddItem()) RefreshItems();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Double-clicking a row also lands here; without a selection nothing happens.
            if (SelectedItem != null && EditItem(SelectedItem)) RefreshItems();
        }

        private void btnInactive_Click(object sender, EventArgs e)
        {
            if (SelectedItem == null) return;
            Entity entity = ToggleInactive(SelectedItem);
            if (entity == null) return;
            try
            {
                GlobalPM.Instance.PersistenceManager.SaveChanges(new[] { entity });
            }
            catch (Exception ex)
            {
                // Reverts the toggled flag on the entity; the refresh below runs either way, so
                // the list is reloaded after a failed save too.
                entity.RejectChanges();
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            RefreshItems();
        }
    }
}
