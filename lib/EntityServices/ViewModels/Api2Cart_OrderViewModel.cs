using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class Api2Cart_OrderViewModel : BaseViewModel
    {
        public object OrderItems { get => Get<object>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string CustomerCode { get => Get<string>(); set => Set(value); }
        public string WebId { get => Get<string>(); set => Set(value); }
    }
}
