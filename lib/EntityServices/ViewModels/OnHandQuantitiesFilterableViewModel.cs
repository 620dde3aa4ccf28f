using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class OnHandQuantitiesFilterableViewModel : BaseViewModel
    {
        public List<StyleViewModel> Styles { get => GetList<List<StyleViewModel>>(); set => Set(value); }
    }
}
