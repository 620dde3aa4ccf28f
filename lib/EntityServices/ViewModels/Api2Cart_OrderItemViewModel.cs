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
    public class Api2Cart_OrderItemViewModel : BaseViewModel
    {
        public long WebVariantId { get => Get<long>(); set => Set(value); }
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public decimal Price { get => Get<decimal>(); set => Set(value); }
        public int TaxValue { get => Get<int>(); set => Set(value); }
        public ILoggingService Model { get => Get<ILoggingService>(); set => Set(value); }
    }
}
