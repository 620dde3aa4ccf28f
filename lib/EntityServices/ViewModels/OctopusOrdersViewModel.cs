using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class OctopusOrdersViewModel : BaseViewModel
    {
        public List<OctopusOrderViewModel> Orders { get => GetList<List<OctopusOrderViewModel>>(); set => Set(value); }
    }
}
