// The monthly Retail Orbit upload: the company's settings, the data file (one pipe-delimited row per entry) and its
// upload to {base}/upload/{client code} (the setting RetailOrbitBaseUrl) under the client's GUID.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Unmapped.RetailOrbitEntry;

namespace EntityServices.Utilities
{
    /// <summary>
    /// Keeps no state besides the base address. The dump writes a local file, and the upload sends
    /// whatever path it is given, so the two steps don't depend on each other.
    /// </summary>
    public static class RetailOrbitUtility
    {
        /// <summary>
        /// Read once, when the class is first used. Without the setting, uploads go to a local
        /// address on port 8746. Because the field is public and writable, code can point it
        /// elsewhere at run time.
        /// </summary>
        public static string BaseUrl = ConfigurationManager.AppSettings["RetailOrbitBaseUrl"] ?? "http://127.0.0.1:8746";

        /// <summary>
        /// Only forwards to EntityTools; nothing here caches the settings.
        /// </summary>
        public static RetailOrbitSetting GetSettings(PersistenceManager pm, long companyCode, QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            EntityTools.GetRetailOrbitSettings(pm, companyCode, strategy, log, info);

        /// <summary>
        /// Overwrites any existing file at fileName, writing one line of 18 pipe-separated fields
        /// for each entry.
        /// </summary>
        public static bool CreateRetailOrbitDataDump(PersistenceManager pm, string fileName, long companyCode, List<RetailOrbitEntry> entries, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                // The invariant culture makes decimals use a period whatever the machine's locale,
                // so 1234.5 is written as 1234.5 and not as 1234,5.
                var c = CultureInfo.InvariantCulture;
                // EntryDate is written with a 24-hour clock and seconds. Text fields such as User
                // are written as they are.
                File.WriteAllLines(fileName, entries.Select(e => string.Join("|", e.RecordType, e.ClientCode, e.LocationCode, e.ClassCode, e.YearMonth,
                    e.InventoryOnHand.ToString(c), e.InventoryAdjustment.ToString(c), e.MarkdownAmount.ToString(c), e.OnOrderCost.ToString(c), e.OnOrderRetail.ToString(c),
                    e.ReceivedCost.ToString(c), e.ReceivedRetail.ToString(c), e.TransferredIn.ToString(c), e.TransferredOut.ToString(c),
                    e.VendorReturnCost.ToString(c), e.VendorReturnRetail.ToString(c), e.User, e.EntryDate.ToString("yyyy-MM-dd HH:mm:ss", c))));
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a null entries list or an unwritable path, is logged
                // without notifying the user and answered as false.
                log?.LogException(ex, info, false);
                return false;
            }
        }

        // The name the file is kept under, or null when the upload failed (shown to the user when notify is set).
        public static string UploadClassFile(string filePath, string clientCode, Guid clientGuid, ILoggingService log, ExCoreInfo info, bool notify)
        {
            try
            {
                using (var web = new WebClient())
                {
                    // The client's GUID travels in a header, not in the URL.
                    web.Headers["X-Client-Guid"] = clientGuid.ToString();
                    // Both path segments are escaped, so a client code containing spaces or
                    // slashes stays a single segment. Only the file's name goes to the server,
                    // never its folder.
                    var url = $"{BaseUrl.TrimEnd('/')}/upload/{Uri.EscapeDataString(clientCode)}/{Uri.EscapeDataString(Path.GetFileName(filePath))}";
                    // A reply with an error status raises a WebException, which is handled by the
                    // catch below.
                    web.UploadFile(url, "PUT", filePath);
                    // The name returned is the same bare file name used in the URL.
                    return Path.GetFileName(filePath);
                }
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, notify);
                return null;
            }
        }
    }
}
