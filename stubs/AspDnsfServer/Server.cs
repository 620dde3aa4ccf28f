// Stand-in for an AspDotNetStorefront store's WSI import interface on this machine: keeps the manufacturers and the
// products (with their variants) it is sent and answers Get/GetProduct requests from them. Usage: AspDnsfServer [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace AspDnsfServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Everything is kept in memory and is empty at each start. Nothing ever adds a shipping
        /// method, so a Get on ShippingMethod always returns an empty list, unlike a real
        /// storefront, which reads its configured shipping methods and other data from its
        /// database.
        /// </summary>
        readonly List<XElement> _manufacturers = new List<XElement>(), _products = new List<XElement>(), _shippingMethods = new List<XElement>();
        int _next = 1;

        public static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8745).Start();
            Console.WriteLine("AspDotNetStorefront WSI stand-in listening");
            Thread.Sleep(Timeout.Infinite);
        }

        public Server(int port) => _listener.Prefixes.Add($"http://127.0.0.1:{port}/");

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
            var result = new XElement("AspDotNetStorefrontImportResult");
            try
            {
                if (ctx.Request.HttpMethod != "POST" || !ctx.Request.Url.AbsolutePath.EndsWith("/wsi") || string.IsNullOrEmpty(ctx.Request.Headers["X-Wsi-Access"]))
                    throw new ArgumentException("Not an authorised WSI request");
                var request = XElement.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                lock (_products)
                    foreach (var command in request.Elements()) result.Add(Run(command));
            }
            catch (Exception ex) { ctx.Response.StatusCode = 400; result.Add(new XElement("Error", ex.Message)); }
            var bytes = Encoding.UTF8.GetBytes(result.ToString());
            ctx.Response.ContentType = "text/xml";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        XElement Run(XElement command)
        {
            switch (command.Name.LocalName)
            {
                case "Get":
                    switch ((string)command.Attribute("Table"))
                    {
                        case "ShippingMethod": return new XElement("Get", _shippingMethods);
                        case "Manufacturer": return new XElement("Get", _manufacturers);
                        case "Product":
                            return new XElement("Get", _products.Where(p => string.Equals((string)p.Element("SKU"), (string)command.Attribute("SKU"), StringComparison.OrdinalIgnoreCase))
                                .Select(p => new XElement("Product", p.Element("ProductID"), p.Element("SKU"))));
                        default: throw new ArgumentException("Unknown table " + command.Attribute("Table"));
                    }
                case "GetProduct":
                    return new XElement("GetProduct", _products.Where(p => (string)p.Element("ID") == (string)command.Attribute("ID")));
                case "Manufacturer":
                    var manufacturer = new XElement("Manufacturer", new XElement("ManufacturerID", _next++), new XElement("ManufacturerGUID", Guid.NewGuid()),
                        command.Element("Name"), new XElement("SEName", ((string)command.Element("Name") ?? "").ToLowerInvariant().Replace(' ', '-')));
                    _manufacturers.Add(manufacturer);
                    return new XElement("Item", new XElement("ID", manufacturer.Element("ManufacturerID").Value), new XElement("GUID", manufacturer.Element("ManufacturerGUID").Value), command.Element("Name"));
                case "Transaction":
                    return new XElement("Transaction", command.Elements("Product").SelectMany(Save));
                default: throw new ArgumentException("Unknown command " + command.Name);
            }
        }

        // Adds or updates a product and adds its variants; the items name each node written.
        IEnumerable<XElement> Save(XElement sent)
        {
            var product = _products.FirstOrDefault(p => (string)p.Element("ID") == (string)sent.Element("ID"));
            if (product == null)
            {
                var id = (_next++).ToString();
                product = new XElement("Product", new XElement("ID", id), new XElement("ProductID", id), new XElement("GUID", Guid.NewGuid()), new XElement("Name"), new XElement("SKU"),
                    new XElement("Mappings"), new XElement("Variants"));
                _products.Add(product);
            }
            foreach (var field in new[] { "Name", "SKU" })
                if (sent.Element(field) != null) product.Element(field).Value = sent.Element(field).Value;
            var maker = _manufacturers.FirstOrDefault(m => (string)m.Element("ManufacturerID") == (string)sent.Element("ManufacturerID"));
            if (maker != null)
                product.Element("Mappings").ReplaceNodes(new XElement("Entity", new XElement("EntityType", "Manufacturer"), new XElement("ID", maker.Element("ManufacturerID").Value), maker.Element("Name")));
            var items = new List<XElement> { new XElement("Item", new XElement("NodeType", "Product"), product.Element("ID")) };
            foreach (var v in sent.Elements("Variant"))
            {
                var variant = new XElement("Variant", new XElement("ID", _next++), product.Element("ProductID"), new XElement("GUID", Guid.NewGuid()),
                    v.Element("SKUSuffix"), v.Element("Size"), v.Element("Color"), v.Element("Inventory"), v.Element("Price"));
                product.Element("Variants").Add(variant);
                items.Add(new XElement("Item", new XElement("NodeType", "Variant"), variant.Element("ID")));
            }
            return items;
        }
    }
}
