/*
 * Edits the display name, abbreviation, address and phone of one InvGroup passed in by the caller.
 * The constructor copies its fields into text boxes; Save copies them back and saves that single
 * entity, closing with OK only on a committed save, while Cancel rolls back any changes on the
 * entity and closes with Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Setup
{
    public partial class UpdateInvGroup : XtraForm
    {
        private readonly InvGroup _invGroup;
        private readonly ILoggingService _logger;
        private readonly string _loggingLevel;

        public UpdateInvGroup(InvGroup invGroup, ILoggingService logger, string loggingLevel)
        {
            InitializeComponent();
            _invGroup = invGroup;
            _logger = logger;
            _loggingLevel = loggingLevel;
            txtDisplayName.Text = invGroup.DisplayName;
            txtStoreAbvName.Text = invGroup.StoreAbvName;
            txtAddress1.Text = invGroup.Address1;
            txtAddress2.Text = invGroup.Address2;
            txtCity.Text = invGroup.City;
            txtState.Text = invGroup.State;
            txtZip.Text = invGroup.Zip;
            txtPhone.Text = invGroup.Phone;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only the display name is required; every other box may be blank and is written back
            // as it stands.
            if (string.IsNullOrWhiteSpace(txtDisplayName.Text))
            {
                XtraMessageBox.Show("A Display Name is required!");
                return;
            }
            _invGroup.DisplayName = txtDisplayName.Text;
            _invGroup.StoreAbvName = txtStoreAbvName.Text;
            _invGroup.Address1 = txtAddress1.Text;
            _invGroup.Address2 = txtAddress2.Text;
            _invGroup.City = txtCity.Text;
            _invGroup.State = txtState.Text;
            _invGroup.Zip = txtZip.Text;
            _invGroup.Phone = txtPhone.Text;
            var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _invGroup }, _logger, _loggingLevel);
            // Any other outcome leaves the new values on the entity and the form open, so Cancel
            // can still roll them back.
            if (result.SaveResult != null && result.SaveResult.SaveOperation == SaveOperation.Commit)
                this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _invGroup.RejectChanges();
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
