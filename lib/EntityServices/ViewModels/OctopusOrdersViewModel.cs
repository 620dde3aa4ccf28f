using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT_CoreUi.ViewModels;

namespace EntityServices.ViewModels
{
    public class OctopusOrdersViewModel : BaseViewModel
    {
        public List<OctopusOrderViewModel> Orders { get => GetList<List<OctopusOrderViewModel>>(); set => Set(value); }

        // The web store's orders as they were last pulled into the database, newest number first.
        public void GetAllOctopusOrders()
        {
            Orders = PersistenceManager.DefaultManager.GetEntities<OctopusOrder>(QueryStrategy.DataSourceOnly)
                .OrderByDescending(o => o.OrderNumber).Select(o => new OctopusOrderViewModel(o)).ToList();
        }
    }
}
