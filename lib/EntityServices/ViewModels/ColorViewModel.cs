using System;
using RT2_5.Models;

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
