using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class Api2Cart_ProductViewModel : BaseViewModel
    {
        public long Id { get => Get<long>(); set => Set(value); }
        public long? WebProductId { get => Get<long?>(); set => Set(value); }
        public string WebSku { get => Get<string>(); set => Set(value); }
        public object Variants { get => Get<object>(); set => Set(value); }
        public string WebName { get => Get<string>(); set => Set(value); }
        public string WebDescription { get => Get<string>(); set => Set(value); }
    }
}
