/*
 * Extends the tax rate view model for add and edit screens. Both constructors store the logger and
 * logging level, fix IsNew, and load every US state into UnitedStates for selection. IsValid
 * checks the editable fields before they are saved, and loading failures are logged rather than
 * thrown.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateTaxRateViewModel : TaxRateViewModel
    {
        private ObservableCollection<United_StateViewModel> _unitedStates;
        private ILoggingService _logger;
        private string _loggingLevel;

        public AddOrUpdateTaxRateViewModel(ILoggingService logger, string loggingLevel) : base(logger ,loggingLevel)
        {
            this._logger = logger;
            this._loggingLevel = loggingLevel;
            IsNew = true;
            GetAndSetUnitedStates();
        }
        public AddOrUpdateTaxRateViewModel(TaxRate taxRate, ILoggingService logger, string loggingLevel) : base(taxRate, logger, loggingLevel)
        {
            this._logger = logger;
            this._loggingLevel = loggingLevel;
            IsNew = false;
            GetAndSetUnitedStates();
        }

        /// <summary>
        /// This property is get-only and can be set only in the constructors, so it is true for the
        /// constructor without a tax rate and false for the one that takes one.
        /// </summary>
        public bool IsNew { get; }
        public ObservableCollection<United_StateViewModel> UnitedStates
        {
            get { return _unitedStates; }
            set
            {
                _unitedStates = value;
                NotifyPropertyChanged("UnitedStates");
            }
        }
        /// <summary>
        /// Fails on the first rule broken. State, TaxRegionName and ZipCode must not be blank, the
        /// combined rate must be positive, and at least one component rate must be positive.
        /// </summary>
        internal bool IsValid()
        {
            if (string.IsNullOrWhiteSpace(State))
                return false;
            else if (StateRate <= 0 && EstimatedCountyRate <= 0 && EstimatedCityRate <= 0)
                return false;
            else if (EstimatedCombinedRate <= 0)
                return false;
            else if (string.IsNullOrWhiteSpace(TaxRegionName))
                return false;
            else if (string.IsNullOrWhiteSpace(ZipCode))
                return false;
            return true;
        }
        /// <summary>
        /// Replaces UnitedStates with a new empty collection before querying, so a failed query
        /// leaves it empty. A failure partway through the loop leaves it holding the states added
        /// so far.
        /// </summary>
        internal void GetAndSetUnitedStates()
        {
            try
            {
                    UnitedStates = new ObservableCollection<United_StateViewModel>();
                    var query = new RdbQuery(typeof(United_State));
                    // The query has no clauses, so every United_State row is loaded.
                    var unitedStatesEntity = GlobalPM.Instance.GetEntities<United_State>(query);
                    var unitedStateList = unitedStatesEntity?.ToList();
                    
                    foreach (var state in unitedStateList)
                    {
                        UnitedStates.Add(new United_StateViewModel(state));
                    }
                
            }
            catch (Exception ex)
            {
                // The exception is logged with the global core info and swallowed, so constructors
                // that call this still finish.
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return;
            }
        }
    }
    
}
