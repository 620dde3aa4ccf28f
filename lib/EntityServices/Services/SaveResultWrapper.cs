using IdeaBlade.Persistence;

namespace EntityServices.Services
{
    // A save's result, and whether the network was gone when it failed.
    public class SaveResultWrapper
    {
        public SaveResult SaveResult { get; set; }
        public bool ConnectionLostDurringSave { get; set; }
        public System.Exception Exception => SaveResult?.Exception;
    }
}
