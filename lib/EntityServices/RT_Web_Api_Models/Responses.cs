namespace EntityServices.RT_Web_Api_Models
{
    // The company and workstation that the licence server answers with.
    public class CompanyResponse
    {
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public bool ReceivesUpdates { get; set; }
    }

    public class WorkstationResponse
    {
        public long WorkstationId { get; set; }
        public string WorkstationName { get; set; }
        public bool HO_Enabled { get; set; }
    }

    // What the licence server answers: a licence, its key, company and workstation, or a refusal's message.
    public class LicenseResponse
    {
        public string Message { get; set; }
        public string Key { get; set; }
        public EntityServices.Utilities.RT_License License { get; set; }
        public CompanyResponse Company { get; set; }
        public WorkstationResponse Workstation { get; set; }
    }
}
