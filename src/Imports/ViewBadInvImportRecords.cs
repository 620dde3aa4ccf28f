using System;
using System.Collections.Generic;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// The rows of an inventory import that could not be read, one a line.
    /// </summary>
    public class ViewBadInvImportRecords : BadRecordDisplay
    {
        public ViewBadInvImportRecords(List<string> badRecords) : base(string.Join(Environment.NewLine, badRecords))
        {
        }
    }
}
