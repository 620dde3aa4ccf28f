// The kinds of printout a workstation's printer layout is chosen for.
namespace RT2_5.Models
{
    public partial class PrinterLayout
    {
        public enum PrintoutType { Receiving }
    }

    // The head office's printer types, by their printer type id.
    public enum HeadOfficeLayoutTypeEnum { Receiving = 102 }
}
