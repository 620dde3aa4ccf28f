/*
 * Edits the pricing formula for one product at one price level and previews the price it produces.
 * A caller first loads it through one of the SetProductPriceLevelFormula overloads. That call
 * takes the product's own formula, or the company default when there is none, wraps it in a
 * PriceLevelFormulaViewModel and pushes the values into the controls. Each control event writes
 * its change back into that view model and calls Recalculate, which refreshes the preview label.
 * SavePriceLevel relies on a prior load: it either writes the view model into the product's
 * formula entity, creating it if needed, or deletes that entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using EntityServices.Utilities;
using EntityServices.Services;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.UserControls.Widgets
{
    /// <summary>
    /// This is a component that allows for building a price level formula for a product
    /// </summary>
    public partial class PriceLevelFormulaEditor : XtraUserControl
    {
        #region Private Members

        /// <summary>
        /// The product-specific formula, null when the product has none; whether it is null decides
        /// if the custom checkbox starts ticked.
        /// </summary>
        private PriceLevelFormula _priceLevelFormula;
        /// <summary>
        /// Company-wide formula for the price level, used to seed the view model when the product
        /// has no formula of its own.
        /// </summary>
        private PriceLevelFormula _defaultPriceLevelFormula;
        private List<GeneralLookupViewModel> _baseFields;
        private List<GeneralLookupViewModel> _operators;
        private PriceLevelEnum _priceLevelEnum;
        /// <summary>
        /// Base amounts for the product, passed in at load time and used as the starting value in
        /// Recalculate.
        /// </summary>
        private decimal _averageCost;
        private decimal _catalogPrice;
        private long? _productId;
        /// <summary>
        /// Working copy edited by the controls; Recalculate and SavePriceLevel read from it, so it
        /// must be set by a load before any control event fires.
        /// </summary>
        private PriceLevelFormulaViewModel _vm;
        /// <summary>
        /// Re-entrancy flag: Recalculate returns at once while a call is already running.
        /// </summary>
        private bool _calculating;
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public PriceLevelFormulaEditor()
        {
            InitializeComponent();
            // Lookup Ids are the enum values cast to long, so the lookups' EditValue is a long and
            // UpdateUi casts the view model's enums to long to select the matching row.
            _baseFields = new List<GeneralLookupViewModel>();
            _baseFields.Add(new GeneralLookupViewModel((long)BaseFieldEnum.CatalogPrice, "Catalog Price", false));
            _baseFields.Add(new GeneralLookupViewModel((long)BaseFieldEnum.AverageCost, "Average Cost", false));
            _operators = new List<GeneralLookupViewModel>();
            _operators.Add(new GeneralLookupViewModel((long)OperatorEnum.Add, "+", false));
            _operators.Add(new GeneralLookupViewModel((long)OperatorEnum.Subtract, "-", false));
            bsBaseFields.DataSource = _baseFields;
            bsOperators.DataSource = _operators;
        }
        #endregion

        #region Properties
        public bool UsePriceLevelFormula { get; set; }


        #endregion

        #region Private Methods
        private void PriceLevelFormulaEditor_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Load the price level formula you are editing here
        /// </summary>
        /// <param name="priceLevelEnum"></param>
        /// <param name="productId"></param>
        /// <param name="averageCost"></param>
        /// <param name="catalogPrice"></param>
        public void SetProductPriceLevelFormula(PriceLevelEnum priceLevelEnum, long productId, decimal averageCost, decimal catalogPrice )
        {
            try
            {
                // Both the default and the product formula are fetched on every call; the overload
                // below takes them ready-made instead.
                _defaultPriceLevelFormula = EntityTools.GetDefaultPriceLevelFormula(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, (int)priceLevelEnum, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                _priceLevelFormula = EntityTools.GetProductPriceLevelFormula(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, (int)priceLevelEnum, productId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                _priceLevelEnum = priceLevelEnum;
                _productId = productId;
                _averageCost = averageCost;
                _catalogPrice = catalogPrice;

                    // A product formula takes precedence; the default only seeds the editor and is
                    // never written back by SavePriceLevel.
                    if (_priceLevelFormula == null)
                    {
                        _vm = new PriceLevelFormulaViewModel(_defaultPriceLevelFormula, _productId.Value, _averageCost, _catalogPrice);
                    }
                    else
                    {
                        _vm = new PriceLevelFormulaViewModel(_priceLevelFormula, _productId.Value, _averageCost, _catalogPrice);
                    }
                UpdateUi(false);
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and _vm keeps whatever an earlier load
                // left in it.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }


        public void SetProductPriceLevelFormula(RT2_5.Models.PriceLevelFormula defaultPriceLevelFormula, RT2_5.Models.PriceLevelFormula priceLevelFormula, PriceLevelEnum priceLevelEnum, long productId, decimal averageCost, decimal catalogPrice)
        {
            try
            {
                _defaultPriceLevelFormula = defaultPriceLevelFormula;
                _priceLevelFormula = priceLevelFormula;
                _priceLevelEnum = priceLevelEnum;
                _productId = productId;
                _averageCost = averageCost;
                _catalogPrice = catalogPrice;

                    if (_priceLevelFormula == null)
                    {
                        _vm = new PriceLevelFormulaViewModel(_defaultPriceLevelFormula, _productId.Value, _averageCost, _catalogPrice);
                    }
                    else
                    {
                        _vm = new PriceLevelFormulaViewModel(_priceLevelFormula, _productId.Value, _averageCost, _catalogPrice);
                    }
                UpdateUi(false);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void UpdateUi(bool isCompanySettings)
        {

            // Assigning these editors can raise their change events, which write the same values
            // back into _vm before the final Recalculate.
            lookupOperator.EditValue = (long)_vm.Operator;
            lookupBaseField.EditValue = (long)_vm.BaseField;
            txtPercent.EditValue = _vm.Percent.Truncate(4);
            spinNearest.EditValue = _vm.RoundTo;
            chkRound.Checked = _vm.Round;
            spinNearest.Enabled = _vm.Round;
            
            // Changing Checked raises chkUse_CheckedChanged, which sets DeleteMe; if Checked is
            // already false no event fires and DeleteMe keeps its current value.
            chkUse.Checked = _priceLevelFormula != null;

            spinNearest.Enabled = chkUse.Checked;
            txtPercent.Enabled = chkUse.Checked;
            lookupBaseField.Enabled = chkUse.Checked;
            lookupOperator.Enabled = chkUse.Checked;
            chkRound.Enabled = chkUse.Checked;
            lblDefault.Visible = !chkUse.Checked;
            Recalculate();
        }

        public void SetGroupHeader(string header)
        {
            gcFormula.Text = header;
        }

        private void Recalculate()
        {
            // Clearing the flag in finally means an exception cannot leave Recalculate blocked for
            // later calls.
            if (_calculating) return;
            _calculating = true;
            try
            {
                // Percent is a whole-number percentage, so 15 becomes 0.15.
                decimal percentValue = _vm.Percent / 100;
                bool addition = _vm.Operator == OperatorEnum.Add;
                bool averageCost = _vm.BaseField == BaseFieldEnum.AverageCost;

                decimal output = 0;
                // Example: add, catalog price base, _catalogPrice 20, view model CatalogPrice 20,
                // Percent 15 gives 20 + 20 × 0.15 = 23.00. Math.Round with two places uses
                // banker's rounding at exact midpoints.
                if (addition)
                    output = Math.Round(averageCost ? _averageCost + (_vm.AverageCost * percentValue) : _catalogPrice + (_vm.CatalogPrice * percentValue), 2);
                else
                    output = Math.Round(averageCost ? _averageCost - (_vm.AverageCost * percentValue) : _catalogPrice - (_vm.CatalogPrice * percentValue),2);

                // Example with RoundTo 0.99: 23.45 splits into 23 and 0.45; 0.45 ≤ 0.99, so the
                // result is 23.99. With RoundTo 0.25 the fraction 0.45 is larger, so it becomes
                // 24.25. With RoundTo 0, 23.45 goes up to 24.
                if (_vm.Round)
                {
                    if (_vm.RoundTo == 0)
                    {
                        output = Math.Ceiling(output);
                    }
                    else
                    {
                        decimal nums = Math.Truncate(output);
                        decimal dec = output - nums;
                        if (dec <= _vm.RoundTo)
                        {
                            output = nums + _vm.RoundTo;
                        }
                        else
                        {
                            output = nums + 1 + _vm.RoundTo;
                        }
                    }
                }
                // Formatted as currency using the current culture.
                lblOutput.Text = output.ToString("C");

                if(!chkUse.Checked)
                {
                    // While the custom formula is off, the header label shows whether saving will
                    // delete the product's formula.
                    lblDefault.Text = _vm.DeleteMe ? "[REMOVING CUSTOM]" : "[COMPANY DEFAULT]";
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                _calculating = false;
            }
        }
            
        #endregion

        private void lookupBaseField_Leave(object sender, EventArgs e)
        {
        }

        private void SetBaseField(object value)
        {
            long val;
            // A null value becomes an empty string, which fails to parse, so BaseField stays
            // unchanged.
            if (long.TryParse(value?.ToString() ?? string.Empty, out val))
            {
                // The parsed Id is matched against _baseFields before it is cast to the enum.
                _vm.BaseField = (BaseFieldEnum)_baseFields.FirstOrDefault(i => i.Id.Equals(val))?.Id;
                Recalculate();
            }
        }

        private void lookupOperator_Leave(object sender, EventArgs e)
        {

        }

        private void SetOperator(object value)
        {
            long val;
            if(long.TryParse(value?.ToString() ?? string.Empty, out val))
            {
                _vm.Operator = (OperatorEnum)_operators.FirstOrDefault(i => i.Id.Equals(val))?.Id;
                Recalculate();
            }
        }

        private void lookupOperator_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a selection made when the popup closes reaches the view model; e.Value carries
            // the chosen Id.
            SetOperator(e.Value);
        }

        private void lookupBaseField_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            SetBaseField(e.Value);
        }

        private void spinNearest_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            decimal i;
            // Uses the pending value, so RoundTo and the preview change before the editor commits
            // the edit.
            if(decimal.TryParse(e.NewValue?.ToString() ?? string.Empty, out i))
            {
                _vm.RoundTo = i;
                Recalculate();
            }
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling rounding also enables or disables the round-to value editor.
            _vm.Round = chkRound.Checked;
            spinNearest.Enabled = _vm.Round;
            Recalculate();
        }

        /// <summary>
        /// Called by parent component when the component should save its state to the DB.
        /// If no formula entity create it.
        /// </summary>
        internal void SavePriceLevel()
        {
            if (chkUse.Checked)
            {
                // PriceLevel and ProductId are set only on a newly created entity; an existing
                // entity keeps its own.
                if (_priceLevelFormula == null)
                {
                    _priceLevelFormula = PriceLevelFormula.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    _priceLevelFormula.PriceLevel = (int)_priceLevelEnum;
                    _priceLevelFormula.ProductId = _productId;
                }
                {
                    _priceLevelFormula.BaseFieldEnum = (int)_vm.BaseField;
                    _priceLevelFormula.OperatorEnum = (int)_vm.Operator;
                    // Stored as a fraction: a view model Percent of 15 is saved as 0.15.
                    _priceLevelFormula.PercentModifier = _vm.Percent / 100;
                    _priceLevelFormula.Round = _vm.Round;
                    _priceLevelFormula.RoundToNearest = _vm.RoundTo;
                }

                // Saves only this formula entity, whether it was newly created or already existed.
                GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>() { _priceLevelFormula}, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }
            else
            {
                // Unticked: the formula is deleted only when the user cleared the checkbox
                // (DeleteMe), the entity is real, and it belongs to a product with a positive id.
                if(_priceLevelFormula != null && _priceLevelFormula.IsNullEntity == false)
                {
                    if(_vm.DeleteMe == true && _priceLevelFormula.ProductId != null && _priceLevelFormula.ProductId > 0)
                    {
                        _priceLevelFormula.Delete();
                        GlobalPM.Instance.PersistenceManager.SaveChanges();
                    }
                }
            }
        }

        private void chkUse_CheckedChanged(object sender, EventArgs e)
        {
            lblDefault.Visible = !chkUse.Checked;

            spinNearest.Enabled = chkUse.Checked;
            txtPercent.Enabled = chkUse.Checked;
            lookupBaseField.Enabled = chkUse.Checked;
            lookupOperator.Enabled = chkUse.Checked;
            chkRound.Enabled = chkUse.Checked;
            // Unticking marks the product formula for deletion on save, and re-ticking cancels
            // that; Recalculate then refreshes the header label.
            _vm.DeleteMe = !chkUse.Checked;
            Recalculate();
        }

        private void spinNearest_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtPercent_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The text is parsed before the edit is committed. A value that does not parse as a
            // decimal leaves Percent as it was.
            decimal p;
            // A null new value is treated as "0", so clearing the editor sets Percent to zero.
            if (decimal.TryParse(e.NewValue?.ToString() ?? "0", out p))
            {
                _vm.Percent = p;
                Recalculate();
            }
        }

        private void txtPercent_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
