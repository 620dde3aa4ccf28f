/*
 * Parameters passed together to set up a core form: default min and max, the InvGroup id, the
 * logging service, the logo icon and the IdeaBlade query strategy.
 */
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;

namespace EntityServices.Models
{
    public class RtCoreFormParams
    {
        public int DefaultMax { get; set; }
        public int DefaultMin { get; set; }
        public ExCoreInfo ExCoreInfo { get; set; }
        public long InvGroupId { get; set; }
        public EntityServices.Services.LoggingService LoggingService { get; set; }
        public System.Drawing.Icon Logo { get; set; }
        public IdeaBlade.Persistence.QueryStrategy QueryStrategy { get; set; }
    }
}
