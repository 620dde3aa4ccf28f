using EntityServices.Reports;

namespace HeadOffice2_5.Reports
{
    // The return documents: a title over one line per returned item of the data source.
    public class RTVDocument : TitledReport
    {
        public RTVDocument() : base("Return To Vendor") { }
    }

    public class RequestForRTV : TitledReport
    {
        public RequestForRTV() : base("Request For Return To Vendor") { }
    }

    public class NonVendorRMADocument : TitledReport
    {
        public NonVendorRMADocument(string title) : base(title) { }
    }
}
