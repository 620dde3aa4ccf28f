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
    public class ColorViewModel : BaseViewModel
    {
        public ColorViewModel(Color color)
        {
            Name = color.Name;
            Id = color.Id;
            ShortName = color.ShortName;
        }
        public ColorViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
        }
        public string Name { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string ShortName { get => Get<string>(); set => Set(value); }
    }
}
