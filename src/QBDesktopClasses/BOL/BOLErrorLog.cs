/*
 * Holds one error-log entry's values as settable strings, each null until assigned.
 */
namespace HeadOffice2_5.QBDesktopClasses.BOL
{
    public class BOLErrorLog
    {
        public string Mode { get; set; }
        public string PkId { get; set; }
        public string Operation { get; set; }
        public string Error { get; set; }
    }
}
