using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class WebQtyPushRequestViewModel : BaseViewModel
    {
        public long ProductId { get => Get<long>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
    }
}
