/*
 * Lets the user set, for each of five display lines, a label text and the customer field it shows,
 * editing a customer info configuration entity passed in by the caller. The constructor copies the
 * entity's labels into the text boxes and turns each stored binding, a field Display name, back
 * into the Id of a matching entry in the available fields list. Save does the reverse: it writes
 * labels and the Display of each selected Id into the same entity, persists it if its row state is
 * Modified or Added, then closes with OK. Cancel closes without writing anything to the entity.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms {
    public partial class EditCustomerInfoLayout : XtraForm {
        /// <summary>
        /// Held by reference and changed in place by btnSave_Click, so the caller's instance
        /// carries the new values after the dialog closes.
        /// </summary>
        private CustomerInfoConfiguration _customerInfoConfiguration;
        /// <summary>
        /// Id is the value each lookup holds; Display is the text stored in the configuration's
        /// LineNBinding properties.
        /// </summary>
        private List<GeneralLookupViewModel> _availableFields;
        public EditCustomerInfoLayout(CustomerInfoConfiguration customerInfoConfiguration, List<GeneralLookupViewModel> availableFields) {
            InitializeComponent();
            _customerInfoConfiguration = customerInfoConfiguration;
            _availableFields = availableFields;
            // Replaces the design-time type source with the real list, so all five lookups draw
            // from the same entries.
            bsAvailableCustFields.DataSource = _availableFields;

            txtLabelLine1.Text = customerInfoConfiguration.Line1Label;
            txtLabelLine2.Text = customerInfoConfiguration.Line2Label;
            txtLabelLine3.Text = customerInfoConfiguration.Line3Label;
            txtLabelLine4.Text = customerInfoConfiguration.Line4Label;
            txtLabelLine5.Text = customerInfoConfiguration.Line5Label;

            // Matched by Display because bindings are stored as names; if no entry matches or the
            // list is null, EditValue becomes null and the lookup shows its null prompt text.
            lookUpLineOneValue.EditValue = _availableFields?.FirstOrDefault(i => i.Display.IsEqual(customerInfoConfiguration?.Line1Binding))?.Id;
            lookUpLineTwoValue.EditValue = _availableFields?.FirstOrDefault(i => i.Display.IsEqual(customerInfoConfiguration?.Line2Binding))?.Id;
            lookUpLineThreeValue.EditValue = _availableFields?.FirstOrDefault(i => i.Display.IsEqual(customerInfoConfiguration?.Line3Binding))?.Id;
            lookUpLineFourValue.EditValue = _availableFields?.FirstOrDefault(i => i.Display.IsEqual(customerInfoConfiguration?.Line4Binding))?.Id;
            lookUpLineFiveValue.EditValue = _availableFields?.FirstOrDefault(i => i.Display.IsEqual(customerInfoConfiguration?.Line5Binding))?.Id;


        }

        private void lookUpValue_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {

        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // Setting DialogResult closes the modal form; the configuration has not been touched
            // at this point.
            DialogResult = DialogResult.Cancel;

        
        }

        private void btnSave_Click(object sender, EventArgs e) {

            try {


                // Labels are copied as typed, empty text included.
                _customerInfoConfiguration.Line1Label = txtLabelLine1.Text;
                _customerInfoConfiguration.Line2Label = txtLabelLine2.Text;
                _customerInfoConfiguration.Line3Label = txtLabelLine3.Text;
                _customerInfoConfiguration.Line4Label = txtLabelLine4.Text;
                _customerInfoConfiguration.Line5Label = txtLabelLine5.Text;


                // EditValue is an object, so it goes through ToString and TryParse; null fails and
                // clears the binding. Example: a selected Id of 7 gives "7", parses to 7, and the
                // entry with Id 7 supplies the stored Display; if no entry matches, the binding
                // becomes empty.
                if (long.TryParse(lookUpLineOneValue.EditValue?.ToString(), out long one)) {
                    _customerInfoConfiguration.Line1Binding = _availableFields.FirstOrDefault(i => i.Id.Equals(one))?.Display ?? string.Empty;
                }
                else {
                    _customerInfoConfiguration.Line1Binding = string.Empty;
                }
                if (long.TryParse(lookUpLineTwoValue.EditValue?.ToString(), out long two)) {
                    _customerInfoConfiguration.Line2Binding = _availableFields.FirstOrDefault(i => i.Id.Equals(two))?.Display ?? string.Empty;
                }
                else {
                    _customerInfoConfiguration.Line2Binding = string.Empty;
                }
                if (long.TryParse(lookUpLineThreeValue.EditValue?.ToString(), out long three)) {
                    _customerInfoConfiguration.Line3Binding = _availableFields.FirstOrDefault(i => i.Id.Equals(three))?.Display ?? string.Empty;
                }
                else {
                    _customerInfoConfiguration.Line3Binding = string.Empty;
                }
                if (long.TryParse(lookUpLineFourValue.EditValue?.ToString(), out long four)) {
                    _customerInfoConfiguration.Line4Binding = _availableFields.FirstOrDefault(i => i.Id.Equals(four))?.Display ?? string.Empty;
                }
                else {
                    _customerInfoConfiguration.Line4Binding = string.Empty;
                }
                if (long.TryParse(lookUpLineFiveValue.EditValue?.ToString(), out long five)) {
                    _customerInfoConfiguration.Line5Binding = _availableFields.FirstOrDefault(i => i.Id.Equals(five))?.Display ?? string.Empty;
                }
                else {
                    _customerInfoConfiguration.Line5Binding = string.Empty;
                }


                // An entity in any other row state is not saved, yet the dialog still returns OK
                // below.
                if (_customerInfoConfiguration.RowState == System.Data.DataRowState.Modified || _customerInfoConfiguration.RowState == System.Data.DataRowState.Added) {
                    GlobalPM.Instance.SaveEntitesSafely(new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>() { _customerInfoConfiguration }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }

                // Reached only if nothing above threw; after an exception the form stays open and
                // the entity may already hold some of the new values.
                DialogResult = DialogResult.OK;

            }
            catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }


        }
    }
}
