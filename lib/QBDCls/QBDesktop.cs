// QuickBooks Desktop link: qbXML requests posted to the Desktop connector at appSettings QuickBooksDesktopUrl.
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace QBDCls
{
    /// <summary>
    /// Holds static state shared process-wide by the Desktop classes: the company file and qbXML
    /// version used by the requests, the session ticket, and the last account table.
    /// </summary>
    public static class HelpClass
    {
        public static string QBCompanyFile = "";
        public static string QBVersion = "";
        /// <summary>
        /// Holds the ticket from BeginSession. While it is not null, Send attaches it as the
        /// X-QB-Ticket header.
        /// </summary>
        public static string oSession;
        public static NameValueCollection retMessage = new NameValueCollection();
        public static DataTable dtAccount = new DataTable();

        /// <summary>
        /// Forgets the ticket locally only; no EndSession request is sent.
        /// </summary>
        public static void NullCurrentSession() => oSession = null;

        public static void WriteErrorLogs(string message)
        {
            try
            {
                // The Logs folder is relative to the current working directory, and each day gets
                // its own file. An IOException is ignored so that a logging failure does not
                // interrupt the caller.
                Directory.CreateDirectory("Logs");
                File.AppendAllText(Path.Combine("Logs", "QBDesktop_" + DateTime.Today.ToString("yyyyMMdd") + ".log"), DateTime.Now.ToString("s") + " " + message + Environment.NewLine);
            }
            catch (IOException) { }
        }
    }

    public static class QBDConnection
    {
        static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// Settable at runtime; the default is read once from appSettings when the class is first
        /// used.
        /// </summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["QuickBooksDesktopUrl"] ?? "http://127.0.0.1:8743/qbxml";

        // One qbXML request; the answer's first response element, or an exception with its status message.
        public static XElement Send(string request)
        {
            // The qbXML version defaults to 13.0 when QBVersion is empty. With stopOnError, a
            // failing message halts the rest of the batch.
            var body = "<?xml version=\"1.0\"?><?qbxml version=\"" + (string.IsNullOrEmpty(HelpClass.QBVersion) ? "13.0" : HelpClass.QBVersion) + "\"?>" +
                       "<QBXML><QBXMLMsgsRq onError=\"stopOnError\">" + request + "</QBXMLMsgsRq></QBXML>";
            var msg = new HttpRequestMessage(HttpMethod.Post, Url) { Content = new StringContent(body, Encoding.UTF8, "application/xml") };
            if (HelpClass.oSession != null) msg.Headers.Add("X-QB-Ticket", HelpClass.oSession);
            using (var resp = Http.SendAsync(msg).GetAwaiter().GetResult())
            {
                // Only the first element under QBXMLMsgsRs is returned, so each call carries one
                // request. An answer with no response element makes First throw.
                var rs = XDocument.Parse(resp.Content.ReadAsStringAsync().GetAwaiter().GetResult()).Descendants("QBXMLMsgsRs").Elements().First();
                // It throws only when the status code is nonzero and the severity is Error, so
                // warnings with a nonzero code come back as success.
                if ((string)rs.Attribute("statusCode") != "0" && (string)rs.Attribute("statusSeverity") == "Error") throw new InvalidOperationException((string)rs.Attribute("statusMessage"));
                return rs;
            }
        }

        static NameValueCollection Status(string s) => new NameValueCollection { { "Status", s } };

        /// <summary>
        /// Must run before requests that need a session. An empty mode becomes DoNotCare. Failures
        /// are returned as "Error: ..." status text rather than thrown.
        /// </summary>
        public static NameValueCollection OpenConnection_anyMode(string mode)
        {
            try
            {
                var rs = Send("<BeginSessionRq><CompanyFile>" + SecurityElement.Escape(HelpClass.QBCompanyFile) + "</CompanyFile><OpenMode>" + (string.IsNullOrEmpty(mode) ? "DoNotCare" : mode) + "</OpenMode></BeginSessionRq>");
                // If the answer has no Ticket element, oSession becomes null and later requests
                // are sent without a ticket.
                HelpClass.oSession = (string)rs.Element("Ticket");
                return Status("Session Created");
            }
            catch (Exception ex) { return Status("Error: " + ex.Message); }
        }

        /// <summary>
        /// The ticket is cleared even when EndSession fails; that failure is logged rather than
        /// thrown.
        /// </summary>
        public static void Close_QBConnection()
        {
            if (HelpClass.oSession == null) return;
            try { Send("<EndSessionRq />"); } catch (Exception ex) { HelpClass.WriteErrorLogs("Close_QBConnection: " + ex.Message); }
            HelpClass.oSession = null;
        }

        public static NameValueCollection GetCompanyInfo(string version)
        {
            try
            {
                var ret = Send("<CompanyQueryRq />").Element("CompanyRet");
                var r = Status("Done");
                // Path comes from the reply's CompanyFile, else from the configured file. Version
                // is echoed from the argument or QBVersion and is not read from QuickBooks.
                r.Add("Path", (string)ret?.Element("CompanyFile") ?? HelpClass.QBCompanyFile);
                r.Add("Version", string.IsNullOrEmpty(version) ? HelpClass.QBVersion : version);
                return r;
            }
            catch (Exception ex) { return Status("Error: " + ex.Message); }
        }
    }

    public static class QBDAccount
    {
        public static NameValueCollection Get_QBAccounts(NameValueCollection filter)
        {
            var dt = new DataTable("Account");
            foreach (var c in new[] { "ListID", "Name", "FullName", "AccountType", "AccountNumber", "IsActive", "Balance" }) dt.Columns.Add(c);
            // The shared table is replaced before the request, so after an error
            // HelpClass.dtAccount is empty rather than holding the previous result.
            HelpClass.dtAccount = dt;
            try
            {
                foreach (var a in QBDConnection.Send("<AccountQueryRq>" + (filter?["ActiveStatus"] != null ? "<ActiveStatus>" + SecurityElement.Escape(filter["ActiveStatus"]) + "</ActiveStatus>" : "") + "</AccountQueryRq>").Elements("AccountRet"))
                    dt.Rows.Add(dt.Columns.Cast<DataColumn>().Select(c => (object)(string)a.Element(c.ColumnName)).ToArray());
                return new NameValueCollection { { "Status", "Done" }, { "Count", dt.Rows.Count.ToString() } };
            }
            catch (Exception ex) { return new NameValueCollection { { "Status", "Error: " + ex.Message } }; }
        }
    }
}
