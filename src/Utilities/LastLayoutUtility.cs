/*
 * Remembers, for each report tag, the id of the last layout used, keeping the list as JSON in the
 * LayoutList user setting. Loading reads and searches that list. Saving reads it, updates or
 * appends the tag's entry, and writes the whole list back.
 */
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using HeadOffice2_5.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Utilities;

public class LastLayoutUtility
{
    public static long LoadLastLayoutId(string reportTag, ILoggingService logger, ExCoreInfo exCoreInfo)
    {
        long retVal = 0;
        try
        {
            string last = LastLoadedLayout.Default.LayoutList;
            List<LastLayoutJson> llejList = JsonConvert.DeserializeObject<List<LastLayoutJson>>(last);
            // A null deserialize result, such as one from an empty setting, is replaced by an
            // empty list, so the lookup finds nothing instead of throwing.
            llejList = llejList ?? new List<LastLayoutJson>();

            // Tags match by exact, case-sensitive comparison, and the first match wins.
            var llej = llejList.FirstOrDefault(f => f.ReportTag.Equals(reportTag));
            if (llej != null)
            {
                retVal = llej.LayoutId;
            }
        }
        catch (Exception ex)
        {
            logger.LogException(ex, exCoreInfo);
        }

        // 0 is the result both for a missing tag and for any failure while reading.
        return retVal;
    }

    public static void SaveLayoutId(string reportTag, long layoutId, ILoggingService logger, ExCoreInfo exCoreInfo)
    {
        try
        {
            string old = LastLoadedLayout.Default.LayoutList;
            List<LastLayoutJson> llejList = JsonConvert.DeserializeObject<List<LastLayoutJson>>(old);
            llejList = llejList ?? new List<LastLayoutJson>();

            var llej = llejList.FirstOrDefault(f => f.ReportTag.Equals(reportTag));
            if (llej != null)
            {
                llej.LayoutId = layoutId;
            }
            else
            {
                llej = new LastLayoutJson();
                llej.ReportTag = reportTag;
                llej.LayoutId = layoutId;
                llejList.Add(llej);
            }

            string save = JsonConvert.SerializeObject(llejList);
            LastLoadedLayout.Default.LayoutList = save;
            // Save persists the setting; without it, the change would last only for the current
            // process.
            LastLoadedLayout.Default.Save();
        }
        catch (Exception ex)
        {
            logger.LogException(ex, exCoreInfo);
        }
    }
}
