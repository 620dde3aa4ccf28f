using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class ShopifyOrderViewModel : BaseViewModel
    {
        public object OrderNumber { get => Get<object>(); set => Set(value); }
        public string FulfillmentStatus { get => Get<string>(); set => Set(value); }
        public string FinancialStatus { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public object CurrentTotalDiscounts { get => Get<object>(); set => Set(value); }
        public bool TaxesIncluded { get => Get<bool>(); set => Set(value); }
        public decimal CurrentTotalTax { get => Get<decimal>(); set => Set(value); }
        public object CurrentTotalPrice { get => Get<object>(); set => Set(value); }
        public object SubtotalPrice { get => Get<object>(); set => Set(value); }
        public string CreatedAt { get => Get<string>(); set => Set(value); }
        public bool MappedLocally { get => Get<bool>(); set => Set(value); }
        public long TransactionId { get => Get<long>(); set => Set(value); }
    }
}
