// A notification row with nothing set yet; the caller fills it in.
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public partial class Notification
    {
        public static Notification CreateMinimalistic(PersistenceManager manager) => EntityFactory.Add<Notification>(manager, null, null, e => { });
    }
}
