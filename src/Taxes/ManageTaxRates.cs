/*
 * Lets a user view, add, edit, import and delete tax rates for the current company code in a
 * sortable grid. LoadData queries TaxRate entities filtered by GlobalPM.Instance.CompanyCode,
 * keeps them in _taxRateEntities, wraps each one in a TaxRateViewModel in _taxRates, and binds
 * that collection to bsTaxRates. Grid row handles are mapped back to _taxRates by data source
 * index. The add and update handlers run the AddOrUpdateTaxRate dialog, patch the local lists, and
 * then call LoadData so both lists are rebuilt from the query. Removal first checks for
 * TransactionDetail rows that reference the rate, then deletes and saves the entity.
 */
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using RT2_5.Models;
using System.Collections.Generic;
using HeadOffice2_5.Imports;

namespace HeadOffice2_5.Taxes
{
    public partial class ManageTaxRates : XtraForm
    {
        #region Private Fields

        /// <summary>
        /// Entities loaded by LoadData. Each LoadData call replaces this list with a new one, so
        /// any reference kept across that call points to the old list.
        /// </summary>
        private EntityList<TaxRate> _taxRateEntities;
        /// <summary>
        /// View models in the same order as _taxRateEntities. This collection is the grid's data
        /// source, so an index from GetDataSourceRowIndex is an index into it.
        /// </summary>
        private ObservableCollection<TaxRateViewModel> _taxRates;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Set by focus changes and by the remove handler, which reads its Id, State and ZipCode.
        /// </summary>
        public TaxRateViewModel _selectedTaxRate { get; private set; }

        #endregion Public Properties
        
        #region Public Constructors

        public ManageTaxRates()
        {
            InitializeComponent();
        }

        #endregion Public Constructors

        #region Private Methods

        private void gvTaxRates_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Negative handles do not refer to a data row, so nothing is selected for them.
            if (e.FocusedRowHandle < 0) return;

            // The grid sorts by ZipCode, so the row order on screen differs from the order of
            // _taxRates. For example, row handle 0 may map to data source index 5; this converts
            // the handle to that index.
            var dataSourceIndex = gvTaxRates.GetDataSourceRowIndex(e.FocusedRowHandle);

            _selectedTaxRate = _taxRates[dataSourceIndex];
        }

        /// <summary>
        /// When the dialog returns OK, its ResultingTaxRate entity is appended to both lists and
        /// the grid is refreshed.
        /// </summary>
        private void btnAddTaxRate_Click(object sender, EventArgs e)
        {
            try
            {
                using (AddOrUpdateTaxRate addOrUpdateTaxRate = new AddOrUpdateTaxRate())
                {
                    if (addOrUpdateTaxRate.ShowDialog() == DialogResult.OK)
                    {
                        var taxRate = addOrUpdateTaxRate.ResultingTaxRate;

                        _taxRateEntities.Add(taxRate);
                        _taxRates.Add(new TaxRateViewModel(taxRate, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));

                        gvTaxRates.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }

            // This runs after a cancel or a caught exception as well, so the grid is always
            // reloaded from the query.
            LoadData();
        }

        /// <summary>
        /// Reads the focused view model and fetches its entity again by Id through the persistence
        /// manager. It passes that entity to the dialog and, on OK, copies fields back onto the
        /// matching view model.
        /// </summary>
        private void btnUpdateTaxRate_Click(object sender, EventArgs e)
        {
            try
            {
                int handle = gvTaxRates.FocusedRowHandle;

                if(handle < 0) return;

                TaxRateViewModel vm = _taxRates[gvTaxRates.GetDataSourceRowIndex(handle)];

                if (vm != null)
                {
                    var rdbQuery = new RdbQuery(typeof(TaxRate));
                    rdbQuery.AddClause(RT2_5.Models.TaxRate.IdEntityColumn, EntityQueryOp.EQ, vm.Id);

                    var taxRate = GlobalPM.Instance.PersistenceManager.GetEntity<TaxRate>(rdbQuery, GlobalPM.Instance.GetQueryStrategy());

                    // If no entity matches the Id, the dialog is skipped without a message.
                    if (taxRate != null && !taxRate.IsNullEntity)
                    {
                        using (AddOrUpdateTaxRate addOrUpdateTaxRate = new AddOrUpdateTaxRate(taxRate))
                        {

                            if (addOrUpdateTaxRate.ShowDialog() == DialogResult.OK)
                            {
                                var updatedItem = addOrUpdateTaxRate.ResultingTaxRate;
                                // The view model is matched by Id. Only the fields assigned below
                                // are copied; the LoadData call at the end reloads every field
                                // from the query.
                                var localItem = _taxRates.FirstOrDefault(i => i.Id.Equals(updatedItem.Id));
                                localItem.EstimatedCityRate = updatedItem.EstimatedCityRate;
                                localItem.EstimatedCountyRate = updatedItem.EstimatedCountyRate;
                                localItem.EstimatedCityRate = updatedItem.EstimatedCityRate;
                                localItem.EstimatedSpecialRate = updatedItem.EstimatedSpecialRate;
                                localItem.RiskLevel = updatedItem.RiskLevel;
                                localItem.State = updatedItem.State;
                                localItem.StateRate = updatedItem.StateRate;
                                localItem.AltTaxRate = updatedItem.AltTaxRate;

                                gvTaxRates.RefreshData();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }

            LoadData();
        }

        private void ManageTaxRates_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Creates new lists, fills them from the company-filtered query, and rebinds the grid. If
        /// an exception occurs, it is logged and shown, and bsTaxRates keeps its previous data
        /// source.
        /// </summary>
        private void LoadData()
        {
            try
            {
                _taxRateEntities = new EntityList<TaxRate>();
                _taxRates = new ObservableCollection<TaxRateViewModel>();

                using (var ss = new TaxRateService())
                {
                    var rdbQuery = new RdbQuery(typeof(TaxRate));
                    rdbQuery.AddClause(TaxRate.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    // When connected, the query goes to the data source first and then the cache;
                    // otherwise the Normal strategy is used.
                    _taxRateEntities = ss.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        rdbQuery: rdbQuery,
                        queryStrategy: GlobalPM.Instance.ConnectedToPM() ?
                            QueryStrategy.DataSourceThenCache : QueryStrategy.Normal,
                        loggingLevel: GlobalPM.Instance.LoggingLevel);
                }

                var lst = _taxRateEntities?.ToList();

                foreach (var d in lst)
                {
                    _taxRates.Add(new TaxRateViewModel(d, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                }

                // Assigning the new collection rebinds the grid, so it shows only this freshly
                // built set of rows.
                bsTaxRates.DataSource = _taxRates;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A rate is deleted only if no transaction details reference it and the user confirms. The
        /// view model is removed only if the save reports a Delete operation.
        /// </summary>
        private void btnRemoveTaxRate_Click(object sender, EventArgs e)
        {
            try
            {
                int handle = gvTaxRates.FocusedRowHandle;

                if (handle < 0) return;

                _selectedTaxRate = _taxRates[gvTaxRates.GetDataSourceRowIndex(handle)];

                if (_selectedTaxRate == null)
                {
                    XtraMessageBox.Show("No Tax Rate selected");

                    return;
                }

                //Check to see if any transactions depend on this taxrate
                using (var ss = new TransactionDetailService())
                {
                    var rdbQuery = new RdbQuery(typeof(TransactionDetail));
                    // Any TransactionDetail whose TaxRateId equals this rate's Id blocks the
                    // deletion, and the user is told to update the record instead.
                    rdbQuery.AddClause(TransactionDetail.TaxRateIdEntityColumn, EntityQueryOp.EQ, _selectedTaxRate.Id);

                    var dependencies = ss.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        rdbQuery: rdbQuery,
                        queryStrategy: GlobalPM.Instance.GetQueryStrategy(),
                        loggingLevel: GlobalPM.Instance.LoggingLevel
                        );

                    if (dependencies?.Any() == true)
                    {
                        XtraMessageBox.Show(
                            "Transaction Records depend on this Tax Rate. Please Update the existing record with appropriate values.");

                        return;
                    }
                }

                if (XtraMessageBox.Show("Are you sure you want to remove this tax rate?",
                    "Remove Selected?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The entity is looked up by Id in _taxRateEntities, because Delete and the
                    // save act on the entity rather than on the view model.
                    var entity = _taxRateEntities.FirstOrDefault(i => i.Id.Equals(_selectedTaxRate.Id));

                    entity.Delete();

                    // Only this one entity is saved. A null result or any operation other than
                    // Delete goes to the else branch.
                    var removeResult = GlobalPM.Instance.SaveEntitesSafely(
                        new EntityList<Entity>() { (Entity)entity }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    if (removeResult != null && removeResult.SaveResult.SaveOperation.Equals (SaveOperation.Delete))
                    {
                        _taxRates.Remove(_taxRates.FirstOrDefault(i => i.Id.Equals(_selectedTaxRate.Id)));
                        gvTaxRates.RefreshData();
                    }
                    else
                    {
                        // Undoes the pending delete so the entity stays as it was loaded. The
                        // state and zip code are logged for tracing.
                        entity.RejectChanges();
                        XtraMessageBox.Show("Issue Removing Tax Rate!");
                        LoggingService.Instance.LogInfo("Issue Removing Tax Rate State:" + _selectedTaxRate.State + " Zipcode:" + _selectedTaxRate.ZipCode, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the import dialog. Nothing here acts on its OK result, and the grid is not
        /// reloaded afterwards.
        /// </summary>
        private void btnImportTaxRates_Click(object sender, EventArgs e)
        {
            try
            {
                using (ImportTaxRates importTaxRates = new ImportTaxRates())
                {
                    if (importTaxRates.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnManageTaxExemptions_Click(object sender, EventArgs e)
        {
            // Opens the exemptions dialog modally and disposes it when it closes. No exception
            // handling wraps this call.
            using (var exemptions = new ManageTaxExemptionsByDept()) exemptions.ShowDialog();
        }

        #endregion Private Methods
    }
}
