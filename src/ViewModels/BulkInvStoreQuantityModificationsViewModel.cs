/*
 * Loads per-store inventory quantities and inventory groups for bulk editing. The caller passes in
 * the persistence manager, query strategy, logger and logging level. Results are wrapped as view
 * models in observable collections that a view can bind to.
 */
using System;
using System.Collections.Generic;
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
    public class BulkInvStoreQuantityModificationsViewModel : BaseViewModel
    {
        #region ///  --- Fields & Collections ---  ///
        private ObservableCollection<InvStoreQtyViewModel> _invStoreQuantities;
        private ObservableCollection<InvGroupViewModel> _invGroups;
        #endregion

        #region ///  --- Constructor ---  ///
        public BulkInvStoreQuantityModificationsViewModel()
        {
            this.InvStoreQuantities = new ObservableCollection<InvStoreQtyViewModel>();
            this.InvGroups = new ObservableCollection<InvGroupViewModel>();
        }
        #endregion

        #region ///  --- Properties ---  ///
        public ObservableCollection<InvStoreQtyViewModel> InvStoreQuantities
        {
            get => _invStoreQuantities;
            set
            {
                this._invStoreQuantities = value;
                this.NotifyPropertyChanged("InvStoreQuantities");
            }
        }

        public ObservableCollection<InvGroupViewModel> InvGroups
        {
            get => _invGroups;
            set
            {
                this._invGroups = value;
                this.NotifyPropertyChanged("InvGroups");
            }
        }
        #endregion

        #region ///  --- Methods ---  ///

        /// <summary>
        /// Clears the list, then loads the quantity rows for the given company. The ids list picks
        /// the filter: an empty list loads all groups, one id filters with equality, and two or
        /// more ids filter with In. A null list throws at the Count check.
        /// </summary>
        public void LoadInvStoreQuantities(PersistenceManager manager, QueryStrategy strategy, ILoggingService logger, List<long> ids, string loggingLevel, long companyCode)
        {
            InvStoreQuantities.Clear();

            using (ViewInvStoreQtyService svc = new ViewInvStoreQtyService())
            {
                RdbQuery query = new RdbQuery(typeof(viewInvStoreQty));
                query.AddClause(viewInvStoreQtyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);

                if (ids.Count == 1)
                {
                    query.AddClause(viewInvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, ids.FirstOrDefault());
                }
                else if (ids.Count() >= 2)
                {
                    query.AddClause(viewInvStoreQtyDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, ids);
                }

                var entities = svc.ToEntityList(manager, logger, query, strategy, loggingLevel);

                foreach (var e in entities?.ToList())
                {
                    InvStoreQuantities.Add(new InvStoreQtyViewModel(e));
                }
            }
        }

        /// <summary>
        /// Loads every inventory group without a company filter. The collection is not cleared, so
        /// repeated calls append duplicates, and any query exception propagates to the caller.
        /// </summary>
        internal void LoadInvGroups(PersistenceManager persistenceManager, QueryStrategy queryStrategy, LoggingService logger, string loggingLevel)
        {
            using (InvGroupService svc = new InvGroupService())
            {
                var query = new RdbQuery(typeof(InvGroup));

                var entities = svc.ToEntityList(persistenceManager, logger, query, queryStrategy, loggingLevel);

                foreach (var e in entities?.ToList())
                {
                    this.InvGroups.Add(new InvGroupViewModel(e, logger, loggingLevel));
                }
            }
        }
        #endregion
    }
}
