/*
 * Edits one tax rate record through a view model and returns it to the caller when the save
 * commits. Both constructors build the controls, create the view model (empty, or seeded from a
 * given TaxRate) and bind every editor to it. The Create/Save handler validates the view model and
 * then branches. A new record is first checked against existing records with the same state and
 * zipcode, then created, filled in and saved. An existing record has each view model value copied
 * onto it before saving. A committed save sets ResultingTaxRate and closes the dialog with OK;
 * exceptions are logged and shown in a message box.
 */
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Windows.Forms;
using static EntityServices.Services.TaxRateService;

namespace HeadOffice2_5.Taxes
{
    public partial class AddOrUpdateTaxRate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the edited values; the click handler reads only from here, never from the
        /// controls.
        /// </summary>
        private AddOrUpdateTaxRateViewModel _vm;
        /// <summary>
        /// Set only by the constructor that takes an existing record; the update branch of
        /// btnCreate_Click writes to and saves this instance.
        /// </summary>
        TaxRate _taxRate;
        /// <summary>
        /// Assigned only after a committed save, so callers should read it only when the dialog
        /// returns OK.
        /// </summary>
        public TaxRate ResultingTaxRate { get; set; }

        public AddOrUpdateTaxRate()
        {
            // Must run before bindToVM, because the bindings and the state list attach to controls
            // created here.
            InitializeComponent();
            _vm = new AddOrUpdateTaxRateViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            bindToVM();
        }

        public AddOrUpdateTaxRate(TaxRate taxRate)
        {
            InitializeComponent();
            _taxRate = taxRate;
            _vm = new AddOrUpdateTaxRateViewModel(_taxRate, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            bindToVM();
            // Only the caption changes for editing; the same click handler runs and branches on
            // _vm.IsNew.
            btnCreate.Text = "Save";
        }

        /// <summary>
        /// Any exception here is logged and shown, and the form still opens with whatever bindings
        /// were added before it.
        /// </summary>
        private void bindToVM()
        {
            try
            {
                // Each binding ties a control property to the view model property chosen by the
                // lambda, so these lines are the only path from the editors to the saved values.
                txtTaxRegionName.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtTaxRegionName.EditValue), _vm, c => c.TaxRegionName));
                txtStateRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtStateRate.EditValue), _vm, c => c.StateRate));
                txtZipcode.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtZipcode.EditValue), _vm, c => c.ZipCode));
                txtCombinedRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtCombinedRate.EditValue), _vm, c => c.EstimatedCombinedRate));
                txtEstCityRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtEstCityRate.EditValue), _vm, c => c.EstimatedCityRate));
                txtEstSpecialRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtEstSpecialRate.EditValue), _vm, c => c.EstimatedSpecialRate));
                txtCountyRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtCountyRate.EditValue), _vm, c => c.EstimatedCountyRate));
                txtFoodTax.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtFoodTax.EditValue), _vm, c => c.FoodTax));
                txtTobaccoTax.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtTobaccoTax.EditValue), _vm, c => c.TobaccoTax));
                spinSupplementalTax.DataBindings.Add(EntityTools.NewDataBinding(nameof(spinSupplementalTax.EditValue), _vm, c => c.SupplementalTaxRate));
                spinWholesaleTaxRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(spinWholesaleTaxRate.EditValue), _vm, c => c.WholesaleTaxRate));
                spinVATRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(spinVATRate.EditValue), _vm, c => c.VATRate));
                // The designer sets the lookup's ValueMember to Abbreviation, so State receives
                // the abbreviation while the list shows the Name.
                lookupState.DataBindings.Add(EntityTools.NewDataBinding(nameof(lookupState.EditValue), _vm, c => c.State));
                spinAltTaxRate.DataBindings.Add(EntityTools.NewDataBinding(nameof(spinAltTaxRate.EditValue), _vm, c => c.AltTaxRate));
                // The checkbox binds Checked rather than EditValue, unlike every other editor
                // here.
                chkShowInTaxSelection.DataBindings.Add(EntityTools.NewDataBinding(nameof(chkShowInTaxSelection.Checked), _vm, c => c.ShowInTaxSelection));
                txtTaxSelectionName.DataBindings.Add(EntityTools.NewDataBinding(nameof(txtTaxSelectionName.EditValue), _vm, c => c.TaxSelectionName));

                // Supplies the rows the state lookup shows; the designer binds lookupState to this
                // source.
                bsStates.DataSource = _vm.UnitedStates;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        #region Handlers
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes a modally shown form with Cancel and leaves ResultingTaxRate unset.
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // On failed validation the handler stops before the try block, so nothing is queried
            // or saved and the dialog stays open.
            if (!_vm.IsValid())
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                        $"State,Zipcode,Tax Region Name, State Rate and Est. Combined Rate are required fields");
                return;
            }

            try
            {
                // The duplicate check below runs only for new records; the update branch saves
                // without it.
                if (_vm.IsNew)
                {
                    //Check if the tax rate already exists
                    using (TaxRateService svc = new TaxRateService())
                    {
                        // Looks for stored tax rates whose state and zipcode equal the edited
                        // values.
                        var query = new RdbQuery(typeof(TaxRate));
                        query.AddClause(TaxRateDataRow.StateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, _vm.State);
                        query.AddClause(TaxRateDataRow.ZipCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, _vm.ZipCode);
                        var existingRates = svc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                            LoggingService.Instance,
                            query,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel);

                        // Any match stops the create, with the dialog still open so the user can
                        // change state or zipcode.
                        if (existingRates.Count > 0)
                        {
                            MessageBox.Show("Tax Rate Already Exists");
                            return;
                        }
                    }

                    // Create receives only the core fields; the remaining values are assigned
                    // right after.
                    TaxRate taxRate = TaxRate.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        _vm.State,
                        _vm.ZipCode,
                        _vm.StateRate,
                        _vm.TaxRegionName,
                        _vm.EstimatedCityRate,
                        _vm.EstimatedCombinedRate,
                        _vm.EstimatedCountyRate,
                        _vm.EstimatedSpecialRate,
                        _vm.WholesaleTaxRate,
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                    // These fields are not Create parameters and must be set before the save, or
                    // the new record would lack them.
                    taxRate.FoodTax = _vm.FoodTax;
                    taxRate.TobaccoTax = _vm.TobaccoTax;
                    taxRate.SupplementalTax = _vm.SupplementalTaxRate;
                    taxRate.VATRate = _vm.VATRate;
                    taxRate.AltTaxRate = _vm.AltTaxRate;
                    taxRate.ShowInTaxSelection = _vm.ShowInTaxSelection;
                    taxRate.TaxSelectionName = _vm.TaxSelectionName;

                    // Saves the single new entity through the shared persistence manager.
                    var result = GlobalPM.Instance.SaveEntitesSafely(
                        new EntityList<Entity>() { taxRate },
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                    // A null SaveResult or any operation other than Commit leaves the dialog open
                    // with no message from this handler.
                    if (result.SaveResult is not null && result.SaveResult.SaveOperation.Equals(SaveOperation.Commit))
                    {
                        ResultingTaxRate = taxRate;
                        this.DialogResult = DialogResult.OK;

                    }
                }
                else
                {
                    // Every view model value is copied back, including RiskLevel, which has no
                    // editor on this form and so keeps whatever the view model holds.
                    _taxRate.State = _vm.State;
                    _taxRate.StateRate = _vm.StateRate;
                    _taxRate.TaxRegionName = _vm.TaxRegionName;
                    _taxRate.ZipCode = _vm.ZipCode;
                    _taxRate.RiskLevel = _vm.RiskLevel;
                    _taxRate.EstimatedSpecialRate = _vm.EstimatedSpecialRate;
                    _taxRate.EstimatedCountyRate = _vm.EstimatedCountyRate;
                    _taxRate.EstimatedCityRate = _vm.EstimatedCityRate;
                    _taxRate.EstimatedCombinedRate = _vm.EstimatedCombinedRate;
                    _taxRate.FoodTax = _vm.FoodTax;
                    _taxRate.TobaccoTax = _vm.TobaccoTax;
                    _taxRate.SupplementalTax = _vm.SupplementalTaxRate;
                    _taxRate.WholesaleTaxRate = _vm.WholesaleTaxRate;
                    _taxRate.VATRate = _vm.VATRate;
                    _taxRate.AltTaxRate = _vm.AltTaxRate;
                    _taxRate.ShowInTaxSelection = _vm.ShowInTaxSelection;
                    _taxRate.TaxSelectionName = _vm.TaxSelectionName;

                    var result = GlobalPM.Instance.SaveEntitesSafely(
                        new EntityList<Entity>() { _taxRate },
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                    if (result.SaveResult is not null && result.SaveResult.SaveOperation.Equals(SaveOperation.Commit))
                    {
                        // Returns the same instance that was passed into the constructor, now
                        // holding the saved values.
                        ResultingTaxRate = _taxRate;
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while querying, creating or saving is logged and shown, and the dialog
                // stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Wired to Load in the designer but empty; binding setup happens in the constructors
        /// instead.
        /// </summary>
        private void AddOrUpdateTaxRate_Load(object sender, EventArgs e)
        {
        }
    }
}
