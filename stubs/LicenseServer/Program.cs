// Stand-in for the maker's licence server: an HttpListener on the program's RT_Web_Api_Uri that refuses every request with 403 and a short JSON message.
using System;
using System.Net;
using System.Text;

namespace LicenseServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5980/";
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Licence server stand-in on " + prefix + ": every request is refused.");
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                Console.WriteLine($"{DateTime.Now:HH:mm:ss} {context.Request.HttpMethod} {context.Request.Url.AbsolutePath}: refused");
                var body = Encoding.UTF8.GetBytes("{\"Message\":\"No licence is granted by this server.\"}");
                context.Response.StatusCode = 403;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
