/*
 * Shows and edits one tax rate record, found by state and zip code, through ten numeric editors.
 * LoadTaxes must run first. It searches for a stored record, creates a zero-filled one if none is
 * found, wraps the record in a view model and binds each editor's EditValue to a view-model
 * property. GetTaxRate then copies the view-model values back onto that record and returns it. The
 * two private fields carry the record and its view model between the two calls.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System.Linq;
namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class InvGroupTaxRateWidget : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Record being edited. It is null until LoadTaxes runs and is reset to null at the start
        /// of each call.
        /// </summary>
        private TaxRate _taxRate;
        private TaxRateViewModel _taxRateVM;
        public InvGroupTaxRateWidget()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Uses the first search match for stateCode and zipCode. taxRegionName is used only when
        /// no match exists and a new record is created.
        /// </summary>
        public void LoadTaxes(string stateCode, string zipCode, string taxRegionName)
        {
            _taxRate = null;
            using (TaxRateService svc = new TaxRateService())
            {
                TaxRateSearchDTO searchCriteria = new TaxRateSearchDTO(stateCode, zipCode);
                EntityList<TaxRate> taxRates = svc.SearchBy(GlobalPM.Instance.PersistenceManager, (IDataTransmissionObject)searchCriteria, (ILoggingService)EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                // If the search returns null or an empty list, _taxRate stays null and the create
                // branch below runs.
                if (taxRates is not null && taxRates.Count > 0)
                {
                    _taxRate = taxRates.FirstOrDefault();
                }
            }
            // Covers both "no match" and a null-entity result. The new record gets the company
            // code and zero for every rate argument.
            if (_taxRate is null || _taxRate.IsNullEntity)
            {
                _taxRate = TaxRate.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, stateCode, zipCode, 0m, taxRegionName, 0m, 0m, 0m, 0m, 0m, //state, zip
                                            (ILoggingService)EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            // The editors bind to this view model rather than to the entity, and GetTaxRate copies
            // its values back onto _taxRate.
            _taxRateVM = new TaxRateViewModel(_taxRate);

            if (_taxRateVM is not null)
            {
                // Bindings from an earlier call are cleared first, so each editor holds only the
                // binding to the current view model.
                foreach (System.Windows.Forms.Control editor in new System.Windows.Forms.Control[] { this.txtStateRate, this.txtEstCityRate, this.txtCountyRate, this.txtEstSpecialRate, this.txtCombinedRate, this.txtFoodTax, this.txtTobaccoTax, this.spinSupplementalTax, this.spinWholesaleTaxRate, this.spinAltTaxRate })
                    editor.DataBindings.Clear();
                // Each binding ties one editor's EditValue to one decimal property. The designer
                // caps every editor at 100, and its increment decimal has scale 6 (393216 is 6
                // shifted left 16 bits), so each spin step is 0.000001.
                this.txtStateRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.StateRate));
                this.txtEstCityRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.EstimatedCityRate));
                this.txtCountyRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.EstimatedCountyRate));
                this.txtEstSpecialRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.EstimatedSpecialRate));
                this.txtCombinedRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.EstimatedCombinedRate));
                this.txtFoodTax.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.FoodTax));
                this.txtTobaccoTax.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.TobaccoTax));
                this.spinSupplementalTax.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.SupplementalTax));
                this.spinWholesaleTaxRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.WholesaleTaxRate));
                this.spinAltTaxRate.DataBindings.Add(EntityTools.NewDataBinding<TaxRateViewModel, decimal>("EditValue", _taxRateVM, c => c.AltTaxRate));
            }
        }

        /// <summary>
        /// Returns null if LoadTaxes has never run. Otherwise it writes the view-model values onto
        /// the record and returns that same record. VATRate is copied as well, though no editor
        /// here binds it.
        /// </summary>
        public TaxRate GetTaxRate()
        {
            if (_taxRateVM is not null)
            {
                _taxRate.StateRate = _taxRateVM.StateRate;
                _taxRate.EstimatedCityRate = _taxRateVM.EstimatedCityRate;
                _taxRate.EstimatedCountyRate = _taxRateVM.EstimatedCountyRate;
                _taxRate.EstimatedSpecialRate = _taxRateVM.EstimatedSpecialRate;
                _taxRate.EstimatedCombinedRate = _taxRateVM.EstimatedCombinedRate;
                _taxRate.FoodTax = _taxRateVM.FoodTax;
                _taxRate.TobaccoTax = _taxRateVM.TobaccoTax;
                _taxRate.SupplementalTax = _taxRateVM.SupplementalTax;
                _taxRate.WholesaleTaxRate = _taxRateVM.WholesaleTaxRate;
                _taxRate.VATRate = _taxRateVM.VATRate;
                _taxRate.AltTaxRate = _taxRateVM.AltTaxRate;
            }
            return _taxRate;
        }
    }
}
