/*
 * Edits a company's default price-level formula: a base field, a plus or minus operator, a percent
 * and an optional round-to amount. The constructor fills both lookups from fixed lists.
 * SetDefaultPriceLevel loads the stored formula and copies it into the editors, and
 * SavePriceLevelDefault writes the editor values back onto that same entity and saves it. The
 * loaded entity is the only state the two calls share, so SetDefaultPriceLevel must run first;
 * until then, saving does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class CompanyPriceLevelFormulaControl : XtraUserControl
    {
        /// <summary>
        /// Entity loaded by SetDefaultPriceLevel and updated in place by SavePriceLevelDefault; it
        /// stays null until a load succeeds.
        /// </summary>
        private PriceLevelFormula _defaultPriceLevel;
        private List<GeneralLookupViewModel> _baseFields;
        private List<GeneralLookupViewModel> _operators;

        public CompanyPriceLevelFormulaControl()
        {
            InitializeComponent();

            // Lookup Ids are the stored enum values, so each lookup's EditValue can be written
            // straight back to the entity.
            _baseFields = new List<GeneralLookupViewModel>();
            _baseFields.Add(new GeneralLookupViewModel(1L, "Average Cost", false));
            _baseFields.Add(new GeneralLookupViewModel(0L, "Catalog Price", false));

            _operators = new List<GeneralLookupViewModel>();
            _operators.Add(new GeneralLookupViewModel(1L, "+", false));
            _operators.Add(new GeneralLookupViewModel(2L, "-", false));

            bsBaseFields.DataSource = _baseFields;
            bsOperators.DataSource = _operators;
        }

        public void SetDefaultPriceLevel(PriceLevelEnum priceLevelEnum)
        {
            try
            {
                // GetHashCode on an enum yields its underlying integer, which is passed as the
                // price level key.
                _defaultPriceLevel = EntityTools.GetDefaultPriceLevelFormula(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                    priceLevelEnum.GetHashCode(), GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // If no list entry matches the stored value, ?.Id gives null and the lookup shows
                // empty.
                lookupBaseField.EditValue = _baseFields.FirstOrDefault(i => i.Id.Equals(_defaultPriceLevel.BaseFieldEnum))?.Id;
                lookupOperator.EditValue = _operators.FirstOrDefault(i => i.Id.Equals(_defaultPriceLevel.OperatorEnum))?.Id;
                // The entity keeps the percent as a fraction, so a stored 0.15 is shown as 15.
                txtPercent.EditValue = _defaultPriceLevel.PercentModifier * 100;
                spinNearest.EditValue = _defaultPriceLevel.RoundToNearest;
                chkRound.Checked = _defaultPriceLevel.Round;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        public void SetGroupHeader(string header)
        {
            gcFormula.Text = header;
        }

        private void lookupBaseField_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        private void lookupOperator_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        public void SavePriceLevelDefault()
        {
            try
            {
                // No entity was loaded, or the load failed, so there is nothing to update.
                if (_defaultPriceLevel == null) return;

                _defaultPriceLevel.Round = chkRound.Checked;
                _defaultPriceLevel.RoundToNearest = spinNearest.Value;
                // Reverses the scaling done on load: 15 entered becomes 0.15 stored.
                _defaultPriceLevel.PercentModifier = txtPercent.Value / 100;
                // Convert.ToInt32 turns an empty (null) lookup into 0, which matches the Catalog
                // Price entry.
                var baseField = Convert.ToInt32(lookupBaseField.EditValue);
                var operatorValue = Convert.ToInt32(lookupOperator.EditValue);
                _defaultPriceLevel.BaseFieldEnum = baseField;
                _defaultPriceLevel.OperatorEnum = operatorValue;
                // Rows whose state is neither Added nor Modified are not passed to
                // SaveEntitesSafely.
                if (_defaultPriceLevel.RowState == System.Data.DataRowState.Added ||
                    _defaultPriceLevel.RowState == System.Data.DataRowState.Modified)
                    GlobalPM.Instance.SaveEntitesSafely(new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>() { _defaultPriceLevel }, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void txtPercent_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void txtPercent_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtPercent_EditValueChanged(object sender, EventArgs e)
        {
        }
    }
}
