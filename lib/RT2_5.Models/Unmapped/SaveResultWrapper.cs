// The outcome of a guarded save: the manager's SaveResult, and whether the connection dropped while saving.
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public class SaveResultWrapper
    {
        public SaveResult SaveResult { get; set; }
        public bool ConnectionLostDurringSave { get; set; }
    }
}
