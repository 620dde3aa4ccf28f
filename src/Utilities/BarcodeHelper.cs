using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System;

namespace HeadOffice2_5.Utilities;

public static class BarcodeHelper
{
    /// <summary>
    /// Returns the smallest value above current that is not in numericBarcodes, or null when the
    /// input is null or the result would pass int.MaxValue. Example: current 5 with {3,6,7,9} gives
    /// 8. With an empty set it gives 6.
    /// </summary>
    public static int? GetNextAvailableBarcode(int current, IEnumerable<int> numericBarcodes)
    {

        // Handle null input: return null
        if (numericBarcodes == null)
            return null;

        // Copy, distinct, sort
        var sorted = numericBarcodes
            .Distinct()
            .OrderBy(x => x)
            .ToArray();

        // If nothing exists, just hand back one above
        if (sorted.Length == 0)
            return current == int.MaxValue
                ? (int?)null
                : current + 1;

        // Find where `current` would be inserted
        int idx = Array.BinarySearch(sorted, current);
        // BinarySearch returns the complement of the insertion point when the value is missing.
        // Example: 5 in {3,6,7} gives ~1, so the scan starts at 6.
        if (idx < 0)              // not found → insertion point is ~idx
            idx = ~idx;
        else                      // found → start looking right after it
            idx = idx + 1;

        // At max we can’t return “current+1” as a valid int
        if (current == int.MaxValue)
            return null;

        // Scan forward until we find the first gap
        int next = current + 1;
        // The sort is ascending and distinct, so consecutive taken values match next in step. The
        // first mismatch is a gap.
        while (idx < sorted.Length && sorted[idx] == next)
        {
            if (next == int.MaxValue)   // would overflow
                return null;
            next++;
            idx++;
        }
        return next;
    }

    /// <summary>
    /// Runs the raw SQL script and collects distinct integers of up to 6 characters. It stops and
    /// returns what it has so far at the first value longer than 6 characters, so the script's row
    /// order decides what is included.
    /// </summary>
    public static List<int> GetExistingNumericBarcodes(string script)
    {
        // Declarations
        List<int> retInts = new List<int>();

        // Wraps the single Int32 result column in a dynamic entity type, so the passthrough query
        // can return plain values.
        var retType = EntityTools.CreateType(typeof(Int32), "NumericBarcodesType");
        IEntityQuery qry = new PassthruRdbQuery(retType, script);

        // Running the query
        var entities = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(qry);

        if (entities != null)
        {
            if (entities.Count > 0)
            {
                // Running through the list of returned DynamicEntities
                foreach (DynamicEntity inner in entities)
                {
                    // Taking the single string out of the text
                    foreach (var itemarr in inner.ItemArray)
                    {
                        if (itemarr != null)
                        {
                            // Stop at the first obvious long ID
                            if (itemarr.ToString().Length > 6) // Don't parse IDs such as '16509072123928121'
                            {
                                return retInts;
                            }

                            // TryParse check to confirm acknowledgement
                            if (Int32.TryParse(itemarr.ToString(), out int iii))
                            {
                                // Outputting to the list, final check that it doesn't already exist (doubtful at this point)
                                if (!retInts.Contains(iii))
                                {
                                    retInts.Add(iii);
                                }
                            }
                        }
                    }
                }
            }
        }

        // Outputting to the list
        return retInts;
    }
}
