using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class QB_ConnectionXmlViewModel : BaseViewModel
    {
        public object Name { get => Get<object>(); set => Set(value); }
    }
}
