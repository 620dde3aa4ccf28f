/*
 * Result of an update check: an availability flag and the newest version string.
 */
namespace EntityServices.Models
{
    public class CustomUpdateCheckInfo
    {
        public bool IsUpdateAvailable { get; set; }
        public string NewestVersion { get; set; }
    }
}
