using System.IO;
using System.Linq;

namespace HeadOffice2_5.Imports
{
    // The customer import for files delimited by comma, pipe or tab, whichever the header row uses most.
    public class FlexibleCustomerImport : CustomerImporter
    {
        public FlexibleCustomerImport()
        {
            Text = "Flexible Customer Import";
        }

        protected override string GetDelimiter(string path)
        {
            var header = File.ReadLines(path).FirstOrDefault() ?? string.Empty;
            return new[] { ",", "|", "\t" }.OrderByDescending(d => header.Count(c => c == d[0])).First();
        }
    }
}
