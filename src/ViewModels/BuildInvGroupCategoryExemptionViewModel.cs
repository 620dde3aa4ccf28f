/*
 * Supports building category tax-exemption rules per inventory group. It loads the company's
 * existing rules into view rows, and loads categories and inventory groups as lookups for
 * selection. The loaded rule entities are kept in _existing, which GetExisting searches by Id and
 * AddToExisting extends. CheckIfAlreadyExists compares the current group, category and farm-rule
 * selection against the loaded rows.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.ViewModels
{
    public class BuildInvGroupCategoryExemptionViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing entity list for the loaded rules. It is searched by GetExisting and grown by
        /// AddToExisting.
        /// </summary>
        private EntityList<InvGroupCategoryTaxRule> _existing;

        #region /// Fields & Collections ///

        private ObservableCollection<InvGroupCategoryTaxRuleViewModel> _invGroupCategories;
        private ObservableCollection<GeneralLookupViewModel> _categories;
        private ObservableCollection<GeneralLookupViewModel> _invGroups;

        private bool _isFarmRule;
        #endregion

        #region ///  --- Constructor ---  ///
        public BuildInvGroupCategoryExemptionViewModel()
        {
            this.InvGroupCategories = new ObservableCollection<InvGroupCategoryTaxRuleViewModel>();
            this.Categories = new ObservableCollection<GeneralLookupViewModel>();
            this.InvGroups = new ObservableCollection<GeneralLookupViewModel>();

            this._existing = new EntityList<InvGroupCategoryTaxRule>();
        }
        #endregion

        #region ///  --- Properties ---  ///
        public ObservableCollection<InvGroupCategoryTaxRuleViewModel> InvGroupCategories
        {
            get => this._invGroupCategories;
            set { this._invGroupCategories = value; NotifyPropertyChanged("InvGroupCategories"); }
        }

        public ObservableCollection<GeneralLookupViewModel> Categories
        {
            get => this._categories;
            set { this._categories = value; NotifyPropertyChanged("Categories"); }
        }

        public ObservableCollection<GeneralLookupViewModel> InvGroups
        {
            get => this._invGroups;
            set { this._invGroups = value; NotifyPropertyChanged("InvGroups"); }
        }


        /// <summary>
        /// Set from within the assembly; CheckIfAlreadyExists reads it together with
        /// SelectedCategory and IsFarmRule.
        /// </summary>
        public GeneralLookupViewModel SelectedInvGroup { get; internal set; }
        public GeneralLookupViewModel SelectedCategory { get; internal set; }

        public bool IsFarmRule
        {
            get => this._isFarmRule;
            set { this._isFarmRule = value; NotifyPropertyChanged("IsFarmRule"); }
        }

        #endregion

        #region ///  --- Methods ---  ///
        /// <summary>
        /// Queries the rules for the current company code and wraps each one in a view row.
        /// InvGroupCategories is not cleared here, so every call appends to the rows already
        /// present. Failures are logged and not rethrown.
        /// </summary>
        public void LoadInvGroupCategoryTaxRules(long? invGroupId = null)
        {
            try
            {
                _existing.Clear();

                var query = new RdbQuery(typeof(InvGroupCategoryTaxRule));
                query.AddClause(InvGroupCategoryTaxRuleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                // Only a positive group id narrows the query; a null or non-positive id loads the
                // rules of all groups.
                if (invGroupId.HasValue && invGroupId > 0)
                {
                    query.AddClause(InvGroupCategoryTaxRuleDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
                }


                // hold onto the complete list
                _existing = GlobalPM.Instance.GetEntities<InvGroupCategoryTaxRule>(query);

                // load the observable collection
                var list = _existing?.ToList();
                foreach (var item in list)
                {
                    this.InvGroupCategories.Add(new InvGroupCategoryTaxRuleViewModel(item));
                }
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }
        }
        
        /// <summary>
        /// Clears the list, then loads every category of the current company as a lookup keyed by
        /// category code. The department description is stored in IdString. On failure the error is
        /// logged and the list keeps whatever was added so far.
        /// </summary>
        public void LoadCategories()
        {
            Categories.Clear();
            try
            {
                using (var svc = new CategoryService())
                {
                    var query = new RdbQuery(typeof(Category));
                    query.AddClause(CategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    var entities = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var c in entities?.ToList())
                    {
                        Categories.Add(new GeneralLookupViewModel(c.CategoryCode, c.Description) { IdString = c.Department.Description });
                    }
                }

            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Clears and reloads the company's inventory groups as lookups keyed by InvGroupId and
        /// labelled by display name, logging any failure.
        /// </summary>
        public void LoadInvGroups()
        {
            InvGroups.Clear();
            try
            {
                using (var svc = new InvGroupService())
                {
                    var query = new RdbQuery(typeof(InvGroup));
                    query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    var entities = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var c in entities?.ToList())
                    {
                        InvGroups.Add(new GeneralLookupViewModel(c.InvGroupId, c.DisplayName));
                    }
                }

            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Returns null when no loaded rule has the given Id.
        /// </summary>
        internal InvGroupCategoryTaxRule GetExisting(long id)
        {
            return _existing.FirstOrDefault(i => i.Id.Equals(id));
        }

        /// <summary>
        /// A row matches only when its group id, its category code and its farm flag all equal the
        /// current selection. The category code is compared as a string against the selected
        /// category's Id.
        /// </summary>
        internal InvGroupCategoryTaxRuleViewModel CheckIfAlreadyExists()
        {
            return InvGroupCategories?.FirstOrDefault(i =>
                i.InvGroupId.Equals(SelectedInvGroup?.Id) &&
                i.CategoryCode == SelectedCategory?.Id.ToString() &&
                i.IsFarmRule.Equals(IsFarmRule));
        }

        /// <summary>
        /// Only the backing list grows; InvGroupCategories is unchanged, and GetExisting can then
        /// find the rule by its Id.
        /// </summary>
        internal void AddToExisting(InvGroupCategoryTaxRule invGroupCategoryTaxRule)
        {
            _existing.Add(invGroupCategoryTaxRule);
        }
        
        #endregion
    }
}
