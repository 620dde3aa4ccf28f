/*
 * Loads every Api2Cart_Product row into WebProducts, wrapping each entity in an
 * Api2Cart_ProductViewModel for binding. GetProducts clears the collection first, so each call
 * replaces the list.
 */
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace HeadOffice2_5.ViewModels
{
    public class Api2Cart_ProductsViewModel : BaseViewModel
    {
        #region Fields

        private ObservableCollection<Api2Cart_ProductViewModel> _webProducts;

        #endregion

        #region Constructors

        public Api2Cart_ProductsViewModel() : base()
        {
            WebProducts = new ObservableCollection<Api2Cart_ProductViewModel>();
        }

        #endregion

        #region Properties

        public ObservableCollection<Api2Cart_ProductViewModel> WebProducts
        {
            get { return _webProducts; }
            set { _webProducts = value; NotifyPropertyChanged("WebProducts"); }
        }

        #endregion

        #region Methods
        public void GetProducts()
        {
            WebProducts.Clear();

            // The service is disposed only after the loop, once all view models have been built
            // from its entities.
            using (var service = new Api2Cart_ProductService())
            {
                // The query has no clauses, so all rows are requested. The query strategy and
                // logging level come from GlobalPM.
                RdbQuery Query = new RdbQuery(typeof(Api2Cart_Product));
                EntityList<Api2Cart_Product> entities = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, Query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var i in (entities != null ? entities.ToList() : null))
                {
                    WebProducts.Add(new Api2Cart_ProductViewModel(i, true));
                }
            }
        }

        #endregion
    }
}
