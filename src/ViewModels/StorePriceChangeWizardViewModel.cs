/*
 * Backs a wizard that changes store prices across the company's stores. The constructor fills
 * fixed lookup lists for the base price field and the add/subtract operator, and starts every
 * working collection empty. GetActiveInvGroups loads the company's stores and store groups into
 * Stores. The user then marks some of them Selected, and GetInvStoreQuantities loads the inventory
 * rows for just those stores, or for all of the company's stores when none is marked. Both loaders
 * read the company code, persistence manager and query strategy from GlobalPM.Instance, and both
 * log failures instead of throwing.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class StorePriceChangeWizardViewModel : BaseViewModel
    {
        private ObservableCollection<InvGroupViewModel> _stores;
        private ILoggingService _logger;
        private string _loggingLevel;

        private ObservableCollection<GeneralLookupViewModel> _baseFields;
        private ObservableCollection<GeneralLookupViewModel> _operators;
        private ObservableCollection<InvStoreQtyViewModel> _visibleList;
        private ObservableCollection<InvStoreQtyViewModel> _invStoreQuantites;
        private bool _useStorePrice;
        private GeneralLookupViewModel _selectedModifier;
        private GeneralLookupViewModel _selectedOperator;
        private ObservableCollection<StorePriceAdjustmentViewModel> _storePriceChangeList;

        public StorePriceChangeWizardViewModel(ILoggingService logger, string loggingLevel)
        {
            _logger = logger;
            _loggingLevel = loggingLevel;
            this.Stores = new ObservableCollection<InvGroupViewModel>();
            this.BaseFields = new ObservableCollection<GeneralLookupViewModel>();

            // The ids follow list order, 0 to 4 for base fields and 0 for add, 1 for subtract.
            // SelectedModifier and SelectedOperator hold one of these items, so renumbering or
            // reordering changes what a stored choice means.
            this.BaseFields.Add(new GeneralLookupViewModel(0, "Catalog Price"));
            this.BaseFields.Add(new GeneralLookupViewModel(1, "Minimum Advertised Price"));
            this.BaseFields.Add(new GeneralLookupViewModel(2, "Average Cost"));
            this.BaseFields.Add(new GeneralLookupViewModel(3, "Last Cost"));
            this.BaseFields.Add(new GeneralLookupViewModel(4, "Wholesale Price"));

            this.Operators = new ObservableCollection<GeneralLookupViewModel>();
            this.Operators.Add(new GeneralLookupViewModel(0, "Add"));
            this.Operators.Add(new GeneralLookupViewModel(1, "Subtract"));


            // These start empty. Nothing in this class fills VisibleList or StorePriceChangeList.
            this.VisibleList = new ObservableCollection<InvStoreQtyViewModel>();
            this.InvStoreQuantites = new ObservableCollection<InvStoreQtyViewModel>();
            this.StorePriceChangeList = new ObservableCollection<StorePriceAdjustmentViewModel>();
        }

        public bool UseStorePrice
        {
            get { return _useStorePrice; }
            set { _useStorePrice = value; NotifyPropertyChanged("UseStorePrice"); }
        }

        /// <summary>
        /// List of modifier operators (add, subtract)
        /// </summary>
        public ObservableCollection<GeneralLookupViewModel> Operators
        {
            get { return _operators; }
            set { _operators = value; NotifyPropertyChanged("Operators"); }
        }

        /// <summary>
        /// List of field choices to base store pricing on
        /// </summary>
        public ObservableCollection<GeneralLookupViewModel> BaseFields
        {
            get { return _baseFields; }
            set { _baseFields = value; NotifyPropertyChanged("BaseFields"); }
        }

        public ObservableCollection<InvGroupViewModel> Stores
        {
            get { return _stores; }
            set { _stores = value; NotifyPropertyChanged("Stores"); }
        }

        /// <summary>
        /// The list of store price adjustments
        /// </summary>
        public ObservableCollection<StorePriceAdjustmentViewModel> StorePriceChangeList
        {
            get { return _storePriceChangeList; }
            set { _storePriceChangeList = value; NotifyPropertyChanged("StorePriceChangeList"); }
        }

        public ObservableCollection<InvStoreQtyViewModel> VisibleList
        {
            get { return _visibleList; }
            set { _visibleList = value; NotifyPropertyChanged("VisibleList"); }
        }

        /// <summary>
        /// The inventory store quantities for the stores selected
        /// </summary>
        public ObservableCollection<InvStoreQtyViewModel> InvStoreQuantites
        {
            get { return _invStoreQuantites; }
            set { _invStoreQuantites = value; NotifyPropertyChanged("InvStoreQuantites"); }
        }

        public GeneralLookupViewModel SelectedModifier
        {
            get { return _selectedModifier; }
            set { _selectedModifier = value; NotifyPropertyChanged("SelectedModifier"); }
        }

        public GeneralLookupViewModel SelectedOperator
        {
            get { return _selectedOperator; }
            set { _selectedOperator = value; NotifyPropertyChanged("SelectedOperator"); }
        }

        /// <summary>
        /// Queries the store and store-group rows whose company code equals the current company's,
        /// and wraps each in an InvGroupViewModel. Stores is not cleared first, so a second call
        /// appends the full set again.
        /// </summary>
        public void GetActiveInvGroups()
        {
            EntityList<RT2_5.Models.InvGroup> activeInvGroups = new EntityList<RT2_5.Models.InvGroup>();

            try
            {
                //RDB Query used to get the stores and store groups of the company
                using (var svc = new InvGroupService())
                {
                    RdbQuery query = new RdbQuery(typeof(RT2_5.Models.InvGroup));
                    query.AddClause(RT2_5.Models.InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    activeInvGroups.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, query, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel));
                }

                //foreach through the stores and store groups and add to the _stores list
                foreach (var invGroup in activeInvGroups?.ToList())
                {
                    this.Stores.Add(new InvGroupViewModel(invGroup, _logger, _loggingLevel));
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and swallowed. Stores keeps whatever rows were added
                // before the exception.
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Query the inventory quantites database for stores selected
        /// </summary>
        internal void GetInvStoreQuantities()
        {
            EntityList<RT2_5.Models.viewInvStoreQty> activeInv = new EntityList<RT2_5.Models.viewInvStoreQty>();

            try
            {
                //RDB Database query for selected stores in inventory quantities
                using (var svc = new ViewInvStoreQtyService())
                {
                    RdbQuery query = new RdbQuery(typeof(RT2_5.Models.viewInvStoreQty));
                    query.AddClause(RT2_5.Models.viewInvStoreQtyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    // Collects the InvGroupId of every store the user has ticked in Stores.
                    var selectedStores = this.Stores.Where(i => i.Selected).Select(i => i.InvGroupId)?.ToList();

                    // The store filter is added only when something is selected. With stores 3 and
                    // 7 ticked, the query becomes company code = current company AND InvGroupId In
                    // (3, 7). With none ticked, every store of the company is returned.
                    if (selectedStores?.Any() == true)
                    {
                        query.AddClause(RT2_5.Models.viewInvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, selectedStores);
                    }

                    activeInv.AddRange(svc.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, query, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel));
                }

                //foreach through the inventory quantities and add to the InvStoreQtiy list
                foreach (var invStore in activeInv?.ToList())
                {
                    // Rows are appended; InvStoreQuantites is not cleared between calls.
                    this.InvStoreQuantites.Add(new InvStoreQtyViewModel(invStore));
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, not rethrown, so the caller cannot tell an empty result
                // from an error.
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
