using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class CustomerCompaniesListViewModel : BaseViewModel
    {
        public List<CustomerCompanyViewModel> CustomerCompanies { get => GetList<List<CustomerCompanyViewModel>>(); set => Set(value); }
        public List<CustomerCompany> CustomerCompanyEntities { get => GetList<List<CustomerCompany>>(); set => Set(value); }
    }
}
