/*
 * Backs a screen that creates tax rules for every pairing of selected inventory groups and
 * categories, applying one shared set of exemption settings to each rule. LoadDepartments and
 * LoadExistingINVTC fill the lists the screen shows, both restricted to the global company code.
 * The bound flags and amount hold the settings the user picks. Save creates one rule per pair,
 * adds each to the displayed existing-rules list as it goes, and saves them all together,
 * reporting failures through a result object instead of throwing.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public  class ManageTaxExemptionsByDeptViewModel : BaseViewModel
    {
        #region Fields
        ObservableCollection<DepartmentViewModel> _departments;
        /// <summary>
        /// View models of the company's already stored inventory-group/category tax rules, plus any
        /// rules created by Save.
        /// </summary>
        private ObservableCollection<InvGroupCategoryTaxRuleViewModel> _existingINVTC;
        private ObservableCollection<InvGroupViewModel> _selectedInvGroups;
        private ObservableCollection<GeneralLookupViewModel> _selectedCategories;
        /// <summary>
        /// These six values are copied unchanged into every rule Save creates.
        /// </summary>
        private bool _useExemption;
        private bool _exemptLocal;
        private bool _exemptState;
        private decimal _exemptUnder;
        private bool _taxWholeAmount;
        private bool _isFarmRule;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// All four collections start empty, so the load methods and Save can add to them straight
        /// away.
        /// </summary>
        public ManageTaxExemptionsByDeptViewModel()
        {
            Departments = new ObservableCollection<DepartmentViewModel>();
            SelectedInvGroups = new ObservableCollection<InvGroupViewModel>();
            SelectedCategories = new ObservableCollection<GeneralLookupViewModel>();
            ExistingINVTC = new ObservableCollection<InvGroupCategoryTaxRuleViewModel>();
        }
        #endregion Constructor

        #region properties
        public ObservableCollection<DepartmentViewModel> Departments
        {
            get { return _departments; }
            set
            {
                _departments = value;
                NotifyPropertyChanged("Departments");
            }
        }


        public ObservableCollection<InvGroupCategoryTaxRuleViewModel> ExistingINVTC
        {
            get { return _existingINVTC; }
            set
            {
                _existingINVTC = value;
                NotifyPropertyChanged("ExistingINVTC");
            }
        }

        /// <summary>
        /// Adds only active departments for the current company, and appends without clearing, so
        /// calling it twice lists each department twice. Errors are logged, and departments already
        /// added stay in the list.
        /// </summary>
        internal void LoadDepartments()
        {
            try
            {
                using (DepartmentService svc = new DepartmentService())
                {
                    RdbQuery q = new RdbQuery(typeof(Department));
                    q.AddClause(DepartmentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    q.AddClause(DepartmentDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    var depts = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // Treats a null result the same as an empty one and skips the loop.
                    if ((depts?.Count() ?? 0) > 0)
                    {
                        foreach (Department dept in depts.ToList())
                        {
                            Departments.Add(new DepartmentViewModel(dept));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        public ObservableCollection<InvGroupViewModel> SelectedInvGroups
        {
            get { return _selectedInvGroups; }
            set
            {
                _selectedInvGroups = value;
                NotifyPropertyChanged("SelectedInvGroups");
            }
        }
        /// <summary>
        /// Reads every rule for the company through the global persistence manager rather than a
        /// service wrapper, appending to ExistingINVTC. Like LoadDepartments, it does not clear the
        /// list first.
        /// </summary>
        internal void LoadExistingINVTC()
        {
            try
            {
                RdbQuery q = new RdbQuery(typeof(InvGroupCategoryTaxRule));
                q.AddClause(InvGroupCategoryTaxRuleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                var rules = GlobalPM.Instance.GetEntities<InvGroupCategoryTaxRule>(q);
                if ((rules?.Count() ?? 0) > 0)
                {
                    foreach (InvGroupCategoryTaxRule rule in rules.ToList())
                    {
                        ExistingINVTC.Add(new InvGroupCategoryTaxRuleViewModel(rule));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        public ObservableCollection<GeneralLookupViewModel> SelectedCategories
        {
            get { return _selectedCategories; }
            set
            {
                _selectedCategories = value;
                NotifyPropertyChanged("SelectedCategories");
            }
        }

        public bool UseExemption
        {
            get { return _useExemption; }
            set
            {
                _useExemption = value;
                NotifyPropertyChanged("UseExemption");
            }
        }

        public bool ExemptLocal
        {
            get { return _exemptLocal; }
            set
            {
                _exemptLocal = value;
                NotifyPropertyChanged("ExemptLocal");
            }
        }


        public bool ExemptState
        {
            get { return _exemptState; }
            set
            {
                _exemptState = value;
                NotifyPropertyChanged("ExemptState");
            }
        }
        /// <summary>
        /// Amount threshold passed to each new rule along with the flags; this class does no range
        /// check on it.
        /// </summary>
        public decimal ExemptUnder
        {
            get { return _exemptUnder; }
            set
            {
                _exemptUnder = value;
                NotifyPropertyChanged("ExemptUnder");
            }
        }

        public bool TaxWholeAmount
        {
            get { return _taxWholeAmount; }
            set
            {
                _taxWholeAmount = value;
                NotifyPropertyChanged("TaxWholeAmount");
            }
        }

        public bool IsFarmRule
        {
            get { return _isFarmRule; }
            set
            {
                _isFarmRule = value;
                NotifyPropertyChanged("IsFarmRule");
            }
        }

        #endregion properties

        #region methods
        /// <summary>
        /// Returns an error result with the exception when any rule creation or the save throws.
        /// </summary>
        internal MethodResult<IdeaBlade.Persistence.Entity> Save()
        {
            // A result left as constructed means success. Only the catch sets ContinueOn to false
            // and attaches the exception.
            MethodResult<IdeaBlade.Persistence.Entity> mr = new MethodResult<IdeaBlade.Persistence.Entity>();

            var gpm =GlobalPM.Instance;
            var compCode = gpm.CompanyCode;
            var exInfo = gpm.ExCoreInfo;

            try
            {
                var created = new EntityList<Entity>();
                // Snapshots of the selections, so later changes to the bound collections don't
                // affect the loops. A null SelectedInvGroups makes sis null and the outer
                // condition false, so Save sends an empty list to be saved.
                var sis = SelectedInvGroups?.ToList();
                var cats = SelectedCategories?.ToList();
                for (int i = 0; i < sis?.Count; i++)
                {
                    // The inner loop over categories gives the cross product: for example, 2
                    // inventory groups and 3 categories produce 6 rules. A null SelectedCategories
                    // with at least one inventory group makes Count() throw, which lands in the
                    // catch.
                    for (int j = 0; j < cats.Count(); j++)
                    {
                        var itc = InvGroupCategoryTaxRule.Create(GlobalPM.Instance.PersistenceManager, compCode, sis[i].InvGroupId, cats[j].Id, 
                            UseExemption , ExemptUnder, ExemptLocal, ExemptState, TaxWholeAmount, IsFarmRule, LoggingService.Instance, exInfo.LoggingLevel);
                        created.Add(itc);
                        // The view model is added before the save. If a later Create or the save
                        // throws, rules already added stay in ExistingINVTC.
                        ExistingINVTC.Add(new InvGroupCategoryTaxRuleViewModel(itc));
                    }
                }
                // All created rules go to the save in a single call, made only after every Create
                // has succeeded.
                gpm.SaveEntitesSafely(created, LoggingService.Instance, exInfo.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                mr.ContinueOn = false;
                mr.Exception = ex;
            }
            return mr;
        }
        #endregion methods
    }
}
