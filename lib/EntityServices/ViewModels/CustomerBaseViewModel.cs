using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class CustomerBaseViewModel : BaseViewModel
    {
        public CustomerBaseViewModel(viewCustomerPrimaryDetail viewCustomerPrimaryDetail)
        {
            FirstName = viewCustomerPrimaryDetail.FirstName;
        }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string CustomerCode { get => Get<string>(); set => Set(value); }
    }
}
