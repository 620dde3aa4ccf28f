/*
 * Holds one settings row. BALQBConfig sends ID, Path, Year and Version from it, and ID may be
 * null.
 */
using System;

namespace HeadOffice2_5.QBDesktopClasses.BOL
{
    public class BOLQBConfig
    {
        public string Mode { get; set; }
        public int? ID { get; set; }
        public int? CustomerID { get; set; }
        public string Path { get; set; }
        public string Year { get; set; }
        public string Version { get; set; }
    }
}
