/*
 * Loads product min/max view rows incrementally and wraps each one in a ProductMinMaxViewModel for
 * binding. GetProductViewPaged finds the newest ModifyDate among cached rows and fetches from the
 * database, in pages, only rows at or after it. It then rebuilds ProductViewEntityList and
 * ProductsMinMaxVms from the local cache. Setters raise change notifications.
 */
using System;
using System.Linq;
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.ObjectModel;
using IdeaBlade.Persistence;
using EntityServices.Services;
using IdeaBlade.Persistence.Rdb;
using HeadOffice2_5.Configuration;

namespace HeadOffice2_5.ViewModels
{
    public class BulkProductMinMaxUpdateViewModel : BaseViewModel
    {

        private EntityList<viewProductMinMax> _productViewEntityList;
        private ObservableCollection<ProductMinMaxViewModel> _productsMinMaxVms;

        public BulkProductMinMaxUpdateViewModel()
        {
            // Created here so the Clear and Add calls in GetProductViewPaged have a collection to
            // work on; the load refills this same instance rather than replacing it.
            ProductsMinMaxVms = new ObservableCollection<ProductMinMaxViewModel>();
        }

        public ObservableCollection<ProductMinMaxViewModel> ProductsMinMaxVms
        {
            get => _productsMinMaxVms;
            set
            {
                _productsMinMaxVms = value;
                NotifyPropertyChanged("ProductsMinMaxVms");
            }
        }

        public EntityList<viewProductMinMax> ProductViewEntityList
        {
            get => _productViewEntityList;
            set
            {
                _productViewEntityList = value;
                NotifyPropertyChanged("ProductViewEntityList");
            }
        }

        public void GetProductViewPaged()
        {
            try
            {
                //Get most recent ModifyDate
                EntityList<viewProductMinMax> viewEntityList = GlobalPM.Instance.PersistenceManager.GetEntities<viewProductMinMax>(QueryStrategy.CacheOnly);
                // Null when the cache is empty, which leaves the query unfiltered so every row is
                // fetched; a newest cached ModifyDate of 10:00 limits the fetch to rows modified
                // at 10:00 or later.
                DateTime? productViewEntityList =
                    viewEntityList?.OrderByDescending(i => i.ModifyDate).FirstOrDefault()?.ModifyDate;


                ProductViewEntityList = new EntityList<viewProductMinMax>();
                
                using (viewProductMinMaxService _viewProductMinMaxService = new viewProductMinMaxService())
                {
                    RdbQuery q = new RdbQuery(typeof(viewProductMinMax));
                    if (productViewEntityList.HasValue)
                    {
                        // GE also returns rows whose ModifyDate equals the newest cached one, so
                        // an uncached row with that same timestamp is still picked up.
                        q.AddClause(viewProductMinMaxDataRow.ModifyDateEntityColumn, EntityQueryOp.GE, productViewEntityList);
                    }

                    int pageSize = PagedQueries.Default.ProductSyncPageSize;

                    PagedRdbQuery pq =
                        new PagedRdbQuery(q)
                        {
                            PageSize = pageSize,
                            PagesShouldOverlap = false
                        };

                    EntityList< viewProductMinMax> tempList = _viewProductMinMaxService.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pq, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                // Read from the cache rather than from the paged result, so earlier cached rows
                // stay in the list.
                ProductViewEntityList =
                    GlobalPM.Instance.PersistenceManager.GetEntities<viewProductMinMax>(QueryStrategy.CacheOnly);
                ProductsMinMaxVms.Clear();
                foreach (var prod in ProductViewEntityList.ToList())
                {
                    ProductsMinMaxVms.Add(new ProductMinMaxViewModel(prod));
                }
            }

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so a failed load can leave
                // ProductViewEntityList as the empty list set before the query.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }
    }
}
