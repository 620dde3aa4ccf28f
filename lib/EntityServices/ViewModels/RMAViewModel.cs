using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class RMAViewModel : BaseViewModel
    {
        public RMAViewModel(IdeaBlade.Persistence.PersistenceManager manager, IdeaBlade.Persistence.QueryStrategy strategy, RMA rma, ILoggingService logger, string loggingLevel)
        {
            Manager = manager;
            Strategy = strategy;
            Rma = rma;
        }
        public IdeaBlade.Persistence.PersistenceManager Manager { get => Get<IdeaBlade.Persistence.PersistenceManager>(); set => Set(value); }
        public RMA Rma { get => Get<RMA>(); set => Set(value); }
        public IdeaBlade.Persistence.QueryStrategy Strategy { get => Get<IdeaBlade.Persistence.QueryStrategy>(); set => Set(value); }
    }
}
