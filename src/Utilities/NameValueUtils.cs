/*
 * Returns a named value from a NameValueCollection, or an empty string when the name is missing,
 * the value is empty, or reading throws.
 */
using System.Collections.Specialized;

namespace HeadOffice2_5.Utilities;

public static class NameValueUtils
{
    public static string GetValue(NameValueCollection collection, string name)
    {
        try
        {
            if (collection[name]?.ToString() != "")
            {
                return (collection[name].ToString());
            }
            return string.Empty;
        }
        catch
        {
            return string.Empty;
        }
    }
}
