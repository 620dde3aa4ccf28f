/*
 * A color's id, name and short name, filled from a Color entity or from a general lookup row.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ColorViewModel : BaseViewModel
    {
        public ColorViewModel()
        {
        }
        public ColorViewModel(Color color)
        {
            Id = color.Id;
            Name = color.Name;
            ShortName = color.ShortName;
        }
        public ColorViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            // Convert.ToInt64 turns the lookup key into the long Id. The lookup row has no short
            // name, so ShortName stays null.
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
            Name = procGetGeneralLookup.Display;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string ShortName { get => Get<string>(); set => Set(value); }
    }
}
