// The primary vendors of an estimate's lines, kept on the estimate as JSON.
using System.Collections.Generic;

namespace RT2_5.Models.Unmapped
{
    public class PrimaryVendorsList
    {
        public List<string> List { get; set; }
    }
}
