/*
 * Builds the list of the current company's catalog products that are not marked as web items.
 * GetData reads the persistence manager cache for the newest modify date and passes it to
 * GetProductViewPaged. That method runs a paged, company-filtered catalog query from that date on.
 * It then fills Products from a cache-only query for non-web items. Products is cleared before
 * each load, so repeated calls replace the list rather than append to it.
 */
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using HeadOffice2_5.Configuration;

namespace HeadOffice2_5.ViewModels
{
    public class AddWebProductsViewModel : BaseViewModel
    {
        #region Fields

        private ObservableCollection<ProductViewModel> _products;

        #endregion

        #region Constructors

        public AddWebProductsViewModel() : base()
        {
            Products = new ObservableCollection<ProductViewModel>();
        }

        #endregion

        #region Properties

        public ObservableCollection<ProductViewModel> Products
        {
            get { return _products; }
            set { _products = value; NotifyPropertyChanged("Products"); }
        }

        #endregion

        #region Methods
        public void GetData()
        {
            Products.Clear();
            var query = new RdbQuery(typeof(viewProductCatalog));
            query.AddClause(viewProductCatalog.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            //  Try to use the cached data first to determine has modifydate.
            var x = GlobalPM.Instance.PersistenceManager.GetEntities<viewProductCatalog>(query, QueryStrategy.CacheOnly);
            // Takes the largest ModifyDate among the cached rows. With rows modified at times A
            // and B, where B is later, it yields B. With no cached rows it yields null.
            DateTime? hasModifyDate = x == null ? null : x.OrderByDescending(i => i.ModifyDate).FirstOrDefault()?.ModifyDate;
            GetProductViewPaged(hasModifyDate);
        }

        private void GetProductViewPaged(DateTime? dateTime)
        {
            try
            {
                Products.Clear();
                EntityList<viewProductCatalog> products = new EntityList<viewProductCatalog>();

                using (var service = new viewProductCatalogService())
                {
                    RdbQuery query = new RdbQuery(typeof(viewProductCatalog));
                    query.AddClause(viewProductCatalog.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    // Only fetch rows changed since the latest cached modify date so refresh stays incremental.
                    if (dateTime != null && dateTime > DateUtility.MinCompareDate)
                    {
                        // A null date, or one not later than DateUtility.MinCompareDate, adds no
                        // date clause, so the whole company catalog is requested.
                        query.AddClause(viewProductCatalog.ModifyDateEntityColumn, EntityQueryOp.GE, dateTime);
                    }
                    // Pages are sized by the ProductSyncPageSize setting and are set not to
                    // overlap.
                    PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
                    {
                        PageSize = PagedQueries.Default.ProductSyncPageSize,
                        PagesShouldOverlap = false
                    };

                    EntityList<viewProductCatalog> pagedProductEntities = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    var otherQuery = new RdbQuery(typeof(viewProductCatalog));
                    otherQuery.AddClause(viewProductCatalog.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    otherQuery.AddClause(viewProductCatalog.IsWebItemEntityColumn, EntityQueryOp.EQ, false);
                    // CacheOnly reads only entities already held by the persistence manager,
                    // without going to the database. The rows shown are therefore the company's
                    // cached catalog entries whose IsWebItem is false.
                    var entities = GlobalPM.Instance.PersistenceManager.GetEntities<viewProductCatalog>(otherQuery, QueryStrategy.CacheOnly);

                    products = entities;
                }
                foreach (var p in products != null ? products.ToList() : null)
                {
                    Products.Add(new ProductViewModel(p));
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying or wrapping is logged and not rethrown. Products then
                // keeps whatever was added before the failure.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion

    }
}
