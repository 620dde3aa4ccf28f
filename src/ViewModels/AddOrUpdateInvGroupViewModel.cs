/*
 * Extends the inventory-group view model so that IsNew records the mode. The logger-only
 * constructor marks a new group, and the constructor taking an existing InvGroup marks an update.
 */
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateInvGroupViewModel : EntityServices.ViewModels.InvGroupViewModel
    {
        public AddOrUpdateInvGroupViewModel(ILoggingService logger, string loggingLevel) : base(logger, loggingLevel)
        {
            IsNew = true;
        }

        public AddOrUpdateInvGroupViewModel(InvGroup invGroup, ILoggingService logger, string loggingLevel) : base(invGroup, logger, loggingLevel)
        {
            IsNew = false;
        }
    }
}
