/*
 * Holds a mode string and two optional integer identifiers, either of which may be null.
 */
namespace QBConsole.BOL
{
    public class BOLQBConfig
    {
        public string Mode { get; set; }
        public int? ID { get; set; }
        public int? CustomerID { get; set; }
    }
}
