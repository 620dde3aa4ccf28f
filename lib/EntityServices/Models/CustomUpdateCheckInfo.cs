namespace EntityServices.Models
{
    public class CustomUpdateCheckInfo
    {
        public string NewestVersion { get; set; }
        public bool IsUpdateAvailable { get; set; }
    }
}
