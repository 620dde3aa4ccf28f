// Stand-in for QuickBooks Desktop with a company file open, reached over HTTP at QuickBooksDesktopUrl:
// it answers qbXML message sets. BeginSessionRq opens a session on the named company file (or the open
// one) and hands a ticket, which later requests carry in X-QB-Ticket; EndSessionRq ends it. Each
// XAddRq keeps its object as an XRet of that company file with a new ListID (TxnID for a transaction),
// XModRq changes it, XQueryRq answers from what was kept (by ListID/TxnID, FullName/Name, ActiveStatus),
// CompanyQueryRq names the company file. Usage: QuickBooksDesktopServer [port] [open company file]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace QuickBooksDesktopServer
{
    public class Server
    {
        static readonly string[] Transactions = { "Invoice", "Bill", "JournalEntry", "ReceivePayment", "CreditMemo", "VendorCredit", "SalesReceipt", "Check", "Deposit" };
        readonly HttpListener _listener = new HttpListener();
        readonly string _openFile;
        readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        readonly Dictionary<string, List<XElement>> _files = new Dictionary<string, List<XElement>>(StringComparer.OrdinalIgnoreCase);
        int _next;

        public Server(int port, string openCompanyFile)
        {
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            _openFile = openCompanyFile;
        }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 8743, args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "Company.qbw"));
            server.Start();
            Console.WriteLine("QuickBooks Desktop stand-in listening");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = _listener.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => _listener.Close();

        void Handle(HttpListenerContext ctx)
        {
            var answer = new XElement("QBXMLMsgsRs");
            try
            {
                var request = XDocument.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                var ticket = ctx.Request.Headers["X-QB-Ticket"];
                lock (_files)
                    foreach (var rq in request.Descendants("QBXMLMsgsRq").Elements())
                    {
                        var rs = Answer(rq, ticket);
                        answer.Add(rs);
                        if ((string)rs.Attribute("statusSeverity") == "Error" && (string)rq.Parent.Attribute("onError") != "continueOnError") break;
                    }
            }
            catch (Exception ex) { answer.Add(Status(new XElement("QBXMLRs"), 1000, "Error", ex.Message)); }
            var bytes = Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("QBXML", answer)).ToString());
            ctx.Response.ContentType = "application/xml";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        static XElement Status(XElement rs, int code, string severity, string message)
        {
            rs.SetAttributeValue("statusCode", code);
            rs.SetAttributeValue("statusSeverity", severity);
            rs.SetAttributeValue("statusMessage", message);
            return rs;
        }

        List<XElement> Objects(string file)
        {
            if (!_files.TryGetValue(file, out var list)) _files[file] = list = new List<XElement>();
            return list;
        }

        XElement Answer(XElement rq, string ticket)
        {
            var name = rq.Name.LocalName;
            var rs = new XElement(name.Substring(0, name.Length - 2) + "Rs");
            if (rq.Attribute("requestID") != null) rs.SetAttributeValue("requestID", (string)rq.Attribute("requestID"));
            // QuickBooks opens and ends sessions through the SDK request processor, not through
            // qbXML messages; here BeginSessionRq and EndSessionRq do it, and the ticket travels
            // in a header.
            if (name == "BeginSessionRq")
            {
                var file = (string)rq.Element("CompanyFile");
                if (!string.IsNullOrEmpty(file) && !string.Equals(file, _openFile, StringComparison.OrdinalIgnoreCase) && !File.Exists(file))
                    return Status(rs, 1, "Error", "Could not open the company file: " + file);
                var newTicket = Guid.NewGuid().ToString("B");
                _sessions[newTicket] = string.IsNullOrEmpty(file) ? _openFile : file;
                rs.Add(new XElement("Ticket", newTicket));
                return Status(rs, 0, "Info", "Status OK");
            }
            if (ticket == null || !_sessions.TryGetValue(ticket, out var companyFile))
                return Status(rs, 1, "Error", "There is no open session with QuickBooks");
            if (name == "EndSessionRq")
            {
                _sessions.Remove(ticket);
                return Status(rs, 0, "Info", "Status OK");
            }
            var objects = Objects(companyFile);
            if (name == "CompanyQueryRq")
            {
                rs.Add(new XElement("CompanyRet", new XElement("CompanyName", Path.GetFileNameWithoutExtension(companyFile)), new XElement("CompanyFile", companyFile)));
                return Status(rs, 0, "Info", "Status OK");
            }
            if (name.EndsWith("AddRq") || name.EndsWith("ModRq"))
            {
                var kind = name.Substring(0, name.Length - 5);
                var body = rq.Element(kind + (name.EndsWith("AddRq") ? "Add" : "Mod"));
                if (body == null) return Status(rs, 1, "Error", "The request has no " + kind + " object");
                var key = Transactions.Contains(kind) ? "TxnID" : "ListID";
                XElement ret;
                if (name.EndsWith("AddRq"))
                {
                    var label = (string)body.Element("Name") ?? (string)body.Element("RefNumber");
                    if (key == "ListID" && label != null && objects.Any(o => o.Name.LocalName == kind + "Ret" && string.Equals((string)o.Element("Name"), label, StringComparison.OrdinalIgnoreCase)))
                        return Status(rs, 3100, "Error", "The name \"" + label + "\" of the list element is already in use.");
                    var now = DateTime.Now.ToString("s");
                    // QuickBooks gives times with a UTC offset and EditSequence as a long number;
                    // here times have no offset and EditSequence starts at 1.
                    ret = new XElement(kind + "Ret", new XElement(key, (++_next).ToString("X") + "-" + DateTime.Now.Ticks.ToString().Substring(0, 10)),
                        new XElement("TimeCreated", now), new XElement("TimeModified", now), new XElement("EditSequence", "1"));
                    // Child elements keep their request names and order, so an InvoiceLineAdd
                    // comes back as InvoiceLineAdd, while QuickBooks answers with InvoiceLineRet
                    // elements in schema order and adds values such as FullName to references.
                    ret.Add(body.Elements());
                    // FullName is only the Name here; QuickBooks joins the names along the
                    // ParentRef chain with colons for sub-items.
                    if (key == "ListID" && ret.Element("FullName") == null && ret.Element("Name") != null) ret.Add(new XElement("FullName", (string)ret.Element("Name")));
                    if (key == "ListID" && ret.Element("IsActive") == null) ret.Add(new XElement("IsActive", "true"));
                    objects.Add(ret);
                }
                else
                {
                    ret = objects.FirstOrDefault(o => o.Name.LocalName == kind + "Ret" && (string)o.Element(key) == (string)body.Element(key));
                    if (ret == null) return Status(rs, 3120, "Error", "Object \"" + (string)body.Element(key) + "\" specified in the request cannot be found.");
                    if ((string)body.Element("EditSequence") != (string)ret.Element("EditSequence"))
                        return Status(rs, 3200, "Error", "The provided edit sequence \"" + (string)body.Element("EditSequence") + "\" is out-of-date.");
                    foreach (var field in body.Elements().Where(e => e.Name != key && e.Name != "EditSequence"))
                    {
                        ret.Elements(field.Name).Remove();
                        ret.Add(new XElement(field));
                    }
                    ret.SetElementValue("EditSequence", (int.Parse((string)ret.Element("EditSequence")) + 1).ToString());
                    ret.SetElementValue("TimeModified", DateTime.Now.ToString("s"));
                }
                rs.Add(new XElement(ret));
                return Status(rs, 0, "Info", "Status OK");
            }
            if (name.EndsWith("QueryRq"))
            {
                var kind = name.Substring(0, name.Length - 7);
                IEnumerable<XElement> found = objects.Where(o => o.Name.LocalName == kind + "Ret");
                // Only ListID, TxnID, FullName, ActiveStatus and MaxReturned are read, and line
                // items always come back; QuickBooks also applies filters such as NameFilter or
                // TxnDateRangeFilter and returns lines only when IncludeLineItems is true.
                var ids = rq.Elements("ListID").Concat(rq.Elements("TxnID")).Select(e => e.Value).ToList();
                if (ids.Count > 0) found = found.Where(o => ids.Contains((string)o.Element("ListID") ?? (string)o.Element("TxnID")));
                var names = rq.Elements("FullName").Select(e => e.Value).ToList();
                if (names.Count > 0) found = found.Where(o => names.Contains((string)o.Element("FullName"), StringComparer.OrdinalIgnoreCase));
                var active = (string)rq.Element("ActiveStatus") ?? "ActiveOnly";
                if (ids.Count == 0 && names.Count == 0 && active != "All")
                    found = found.Where(o => o.Element("IsActive") == null || ((string)o.Element("IsActive") == "true") == (active == "ActiveOnly"));
                var max = (int?)rq.Element("MaxReturned");
                var list = (max.HasValue ? found.Take(max.Value) : found).ToList();
                rs.Add(list.Select(o => new XElement(o)));
                return list.Count > 0 ? Status(rs, 0, "Info", "Status OK") : Status(rs, 1, "Info", "A query request did not find a matching object in QuickBooks");
            }
            return Status(rs, 3250, "Error", "This feature is not enabled or not available in this version of QuickBooks: " + name);
        }
    }
}
