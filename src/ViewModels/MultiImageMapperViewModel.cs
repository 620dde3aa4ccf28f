/*
 * Wraps each catalog product row in a ProductViewModel that starts out selected, and exposes them
 * all as one bindable collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class MultiImageMapperViewModel : BaseViewModel
    {
        public MultiImageMapperViewModel(CompanyInfo companyInfo, List<viewProductCatalog> products)
        {
            Products = new ObservableCollection<ProductViewModel>();
            // The collection keeps the input list's order. An empty list gives an empty
            // collection, and a null list throws when enumerated.
            foreach (var product in products)
                Products.Add(new ProductViewModel(product) {Selected = true});
        }

        private ObservableCollection<ProductViewModel> _products;

        public ObservableCollection<ProductViewModel> Products
        {
            get => _products;
            set
            {
                _products = value;
                NotifyPropertyChanged(nameof(Products));
            }
        }
    }
}
