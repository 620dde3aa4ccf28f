/*
 * Lets the user edit a three-column by two-row layout: six label texts and six field choices, held
 * on a config object the caller passes in and that the form changes in place. The constructor
 * fills the text boxes from the stored labels and turns each stored value, which is a field's
 * Display text, back into that field's Id for the lookups. Save reverses this: it copies the label
 * texts, turns each chosen Id back into Display text, and saves the config only when its row is
 * added or modified. It then closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using RT2_5.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using IdeaBlade.Persistence;
using RT2_5.Models.Utilities;

namespace HeadOffice2_5.CustomerForms
{
    public partial class EditSOCustomerInfoLayout : DevExpress.XtraEditors.XtraForm
    {
        private SO_CustomerInfoConfig _so_CustomerInfoConfig;
        /// <summary>
        /// The same list feeds the lookups through the binding source and maps between Id and
        /// Display text in both directions.
        /// </summary>
        private List<GeneralLookupViewModel> _availableFields;

        public EditSOCustomerInfoLayout(SO_CustomerInfoConfig so_CustomerInfoConfig, List<GeneralLookupViewModel> availableFields)
        {
            InitializeComponent();
            this._so_CustomerInfoConfig = so_CustomerInfoConfig;
            this._availableFields = availableFields;
            // All six lookups use this binding source. They show Display and hold Id as their
            // EditValue.
            this.bsAvailableCustFields.DataSource = availableFields;

            // If the config is null, the conditional access leaves every box empty instead of
            // throwing.
            this.txtColARow1Label.EditValue = this._so_CustomerInfoConfig?.ColARow1Label;
            this.txtColBRow1Label.EditValue = this._so_CustomerInfoConfig?.ColBRow1Label;
            this.txtColCRow1Label.EditValue = this._so_CustomerInfoConfig?.ColCRow1Label;

            this.txtColARow2Label.EditValue = this._so_CustomerInfoConfig?.ColARow2Label;
            this.txtColBRow2Label.EditValue = this._so_CustomerInfoConfig?.ColBRow2Label;
            this.txtColCRow2Label.EditValue = this._so_CustomerInfoConfig?.ColCRow2Label;


            // Picks the first field whose Display matches the stored value under
            // BoolCompare.IsEqual. If nothing matches, EditValue stays null and the lookup shows
            // its "[Select Field To Show]" text.
            this.lookupFieldCAR1.EditValue = this._availableFields?.FirstOrDefault(i => BoolCompare.IsEqual(i.Display, this._so_CustomerInfoConfig?.ColARow1Value))?.Id;
            this.lookupFieldCBR1.EditValue = this._availableFields?.FirstOrDefault(i => BoolCompare.IsEqual(i.Display, this._so_CustomerInfoConfig?.ColBRow1Value))?.Id;
            this.lookupFieldCCR1.EditValue = this._availableFields?.FirstOrDefault(i => BoolCompare.IsEqual(i.Display, this._so_CustomerInfoConfig?.ColCRow1Value))?.Id;

            this.lookupFieldCAR2.EditValue = this._availableFields?.FirstOrDefault(i => BoolCompare.IsEqual(i.Display, this._so_CustomerInfoConfig?.ColARow2Value))?.Id;
            this.lookupFieldCBR2.EditValue = this._availableFields?.FirstOrDefault(i => BoolCompare.IsEqual(i.Display, this._so_CustomerInfoConfig?.ColBRow2Value))?.Id;
            this.lookupFieldCCR2.EditValue = this._availableFields?.FirstOrDefault(i => BoolCompare.IsEqual(i.Display, this._so_CustomerInfoConfig?.ColCRow2Value))?.Id;

        }

        void lookUpValue_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        private void EditSOCustomerInfoLayout_Load(object sender, EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown modally and returns Cancel without saving
            // anything.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                _so_CustomerInfoConfig.ColARow1Label = this.txtColARow1Label.Text;
                _so_CustomerInfoConfig.ColBRow1Label = this.txtColBRow1Label.Text;
                _so_CustomerInfoConfig.ColCRow1Label = this.txtColCRow1Label.Text;
                _so_CustomerInfoConfig.ColARow2Label = this.txtColARow2Label.Text;
                _so_CustomerInfoConfig.ColBRow2Label = this.txtColBRow2Label.Text;
                _so_CustomerInfoConfig.ColCRow2Label = this.txtColCRow2Label.Text;

                // Set the values based on the selected fields
                if (long.TryParse(lookupFieldCAR1.EditValue?.ToString(), out long CAR1)) { _so_CustomerInfoConfig.ColARow1Value = _availableFields.FirstOrDefault(i => i.Id.Equals(CAR1))?.Display ?? string.Empty; } else { _so_CustomerInfoConfig.ColARow1Value = string.Empty; }
                // Each row parses the lookup's EditValue as a long and stores the Display text of
                // the first field with that Id. A cleared lookup, a non-numeric value or an Id
                // that isn't in the list stores an empty string. For example, picking Id 7 when no
                // field has Id 7 gives an empty string.
                if (long.TryParse(lookupFieldCBR1.EditValue?.ToString(), out long CBR1)) { _so_CustomerInfoConfig.ColBRow1Value = _availableFields.FirstOrDefault(i => i.Id.Equals(CBR1))?.Display ?? string.Empty; } else { _so_CustomerInfoConfig.ColBRow1Value = string.Empty; }
                if (long.TryParse(lookupFieldCCR1.EditValue?.ToString(), out long CCR1)) { _so_CustomerInfoConfig.ColCRow1Value = _availableFields.FirstOrDefault(i => i.Id.Equals(CCR1))?.Display ?? string.Empty; } else { _so_CustomerInfoConfig.ColCRow1Value = string.Empty; }

                if (long.TryParse(lookupFieldCAR2.EditValue?.ToString(), out long CAR2)) { _so_CustomerInfoConfig.ColARow2Value = _availableFields.FirstOrDefault(i => i.Id.Equals(CAR2))?.Display ?? string.Empty; } else { _so_CustomerInfoConfig.ColARow2Value = string.Empty; }
                if (long.TryParse(lookupFieldCBR2.EditValue?.ToString(), out long CBR2)) { _so_CustomerInfoConfig.ColBRow2Value = _availableFields.FirstOrDefault(i => i.Id.Equals(CBR2))?.Display ?? string.Empty; } else { _so_CustomerInfoConfig.ColBRow2Value = string.Empty; }
                if (long.TryParse(lookupFieldCCR2.EditValue?.ToString(), out long CCR2)) { _so_CustomerInfoConfig.ColCRow2Value = _availableFields.FirstOrDefault(i => i.Id.Equals(CCR2))?.Display ?? string.Empty; } else { _so_CustomerInfoConfig.ColCRow2Value = string.Empty; }

                // Save the updated configuration
                if (_so_CustomerInfoConfig.RowState == DataRowState.Modified || _so_CustomerInfoConfig.RowState == DataRowState.Added)
                {
                    // The config is wrapped in a one-item entity list for the save call. An
                    // unchanged row is not saved, but the form still closes with OK.
                    GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _so_CustomerInfoConfig }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }

                // Close the form
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Edits already copied onto the config stay there. DialogResult is not set, so the
                // dialog remains open after the error is logged.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnSave_Click");
            }

        }
    }
}
