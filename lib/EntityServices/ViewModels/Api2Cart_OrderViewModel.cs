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
    public class Api2Cart_OrderViewModel : BaseViewModel
    {
        public List<Api2Cart_OrderItemViewModel> OrderItems { get; set; } = new List<Api2Cart_OrderItemViewModel>();
        public long Id { get => Get<long>(); set => Set(value); }
        public string CustomerCode { get => Get<string>(); set => Set(value); }
        public string WebId { get => Get<string>(); set => Set(value); }
    }
}
