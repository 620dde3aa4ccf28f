/*
 * Wraps a state record as its abbreviation and name for display; both values are copied once, and
 * no change notification is raised for them.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System;

namespace HeadOffice2_5.ViewModels
{
    public class United_StateViewModel : BaseViewModel
    {
        public United_StateViewModel(United_State state)
        {
            Abbreviation = state.Abbreviation;
            Name = state.Name;
        }

        public String Abbreviation { get; set; }
        public String Name { get; private set; }
    }
}
