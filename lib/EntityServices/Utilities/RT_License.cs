using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace EntityServices.Utilities
{
    // The licence that the licence server grants a workstation; kept as JSON in the licence folder.
    public class RT_License
    {
        public long CompanyCode { get; set; }
        public int? CompanyId { get; set; }
        public long InvGroupId { get; set; }
        public string InventoryGroupName { get; set; }
        public long WorkstationId { get; set; }
        public string WorkstationName { get; set; }
        public bool IsLAN { get; set; }
        public string ConnectionString { get; set; }
        public string RemoteBaseUrl { get; set; }

        public static string ToJSON(RT_License license) => JsonConvert.SerializeObject(license);

        public static RT_License FromJSON(string json) => JsonConvert.DeserializeObject<RT_License>(json);

        // The newest licence file of the folder that holds plain JSON, or null.
        public static RT_License ReadNewest(string licenseDir)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(licenseDir) || !Directory.Exists(licenseDir)) return null;
                return new DirectoryInfo(licenseDir).GetFiles("*.rtlx").OrderByDescending(f => f.LastWriteTimeUtc)
                    .Select(f => { try { return FromJSON(File.ReadAllText(f.FullName)); } catch (Exception) { return null; } })
                    .FirstOrDefault(l => l != null);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
