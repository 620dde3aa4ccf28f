/*
 * Loads every product quick-info record, sorted by SKU, into a bindable Products list on top of
 * the damaged-or-defective base view model.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class AddDefectiveProductViewModel : DamagedOrDefectiveViewModel
    {
        private ObservableCollection<ProductViewModel> _products;

        public AddDefectiveProductViewModel()
        {
            Products = new ObservableCollection<ProductViewModel>();
        }

        public ObservableCollection<ProductViewModel> Products
        {
            get => _products;
            set
            {
                _products = value;
                NotifyPropertyChanged("Products");
            }
        }

        /// <summary>
        /// Refills Products in place. The existing collection is cleared, not replaced, so bound
        /// views see Clear and Add changes but no Products property change. The query has no
        /// clauses, so every quick-info row is read. Errors are logged and swallowed, which can
        /// leave Products empty or only partly filled.
        /// </summary>
        internal void GetProducts()
        {
            try
            {
                Products.Clear();

                using (var service = new viewProductQuickInfoService())
                {
                    var rdbQuery = new RdbQuery(typeof(viewProductQuickInfo));

                    var records = service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        rdbQuery,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    if (records != null && records.Any())
                    {
                        // The sort by Sku is an in-memory LINQ sort done after loading, so the
                        // list order does not depend on the order the query returns rows in.
                        foreach (var product in records
                            .ToList()
                            .OrderBy(i => i.Sku)
                            .ToList())
                        {
                            Products.Add(new ProductViewModel(product));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
