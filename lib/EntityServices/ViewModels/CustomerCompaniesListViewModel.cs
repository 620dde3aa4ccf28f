/*
 * Holds two lists for a customer-company screen: the wrapped view models and the raw
 * CustomerCompany entities, each stored through BaseViewModel's GetList and Set.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CustomerCompaniesListViewModel : BaseViewModel
    {
        public List<CustomerCompanyViewModel> CustomerCompanies { get => GetList<List<CustomerCompanyViewModel>>(); set => Set(value); }
        public List<CustomerCompany> CustomerCompanyEntities { get => GetList<List<CustomerCompany>>(); set => Set(value); }
    }
}
