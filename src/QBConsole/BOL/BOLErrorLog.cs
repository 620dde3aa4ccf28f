/*
 * Carries one error entry's key, operation name and message text for BALErrorLog.Insert.
 */
namespace QBConsole.BOL
{
    public class BOLErrorLog
    {
        public string Mode { get; set; }
        public string PkId { get; set; }
        public string Operation { get; set; }
        public string Error { get; set; }
    }
}
