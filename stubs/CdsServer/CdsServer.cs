// Stand-in for the CDS server, which can't be had here. An HttpListener on 127.0.0.1 that serves
// GET /CdsRedirect from a redirect file (read afresh at each request) and answers the SOAP calls
// getServiceVersion and getStoragePeriod as document/literal in urn:cds; any other operation gets a
// SOAP fault. With --down it answers every SOAP POST with HTTP 503, standing for a data center
// that is down.
//
//   mono CdsServer.exe <port> <redirect file> <service version> <storage period in days> [--down]
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace SyteLio.Stubs
{
    public class CdsServer
    {
        private const string SoapEnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string redirectFile;
        private readonly string serviceVersion;
        private readonly int storagePeriod;
        private readonly bool down;

        public CdsServer(int port, string redirectFile, string serviceVersion, int storagePeriod, bool down)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.redirectFile = redirectFile;
            this.serviceVersion = serviceVersion;
            this.storagePeriod = storagePeriod;
            this.down = down;
        }

        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: CdsServer.exe <port> <redirect file> <service version> <storage period in days> [--down]");
                Environment.Exit(2);
            }
            new CdsServer(int.Parse(args[0]), args[1], args[2], int.Parse(args[3]), args.Length > 4 && args[4] == "--down").Start();
            Console.WriteLine("CDS server stand-in listening on http://127.0.0.1:{0}/", args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                try
                {
                    Answer(context.Request, context.Response);
                }
                catch (Exception e)
                {
                    Write(context.Response, 500, "text/plain", e.Message);
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            if (request.HttpMethod == "GET" && request.Url.AbsolutePath == "/CdsRedirect")
            {
                Write(response, 200, "text/plain", File.ReadAllText(redirectFile));
            }
            else if (request.HttpMethod != "POST")
            {
                Write(response, 404, "text/plain", "Not found");
            }
            else if (down)
            {
                Write(response, 503, "text/plain", "Service unavailable");
            }
            else
            {
                var envelope = new XmlDocument();
                envelope.Load(request.InputStream);
                var names = new XmlNamespaceManager(envelope.NameTable);
                names.AddNamespace("soap", SoapEnvelopeNamespace);
                XmlNode operation = envelope.SelectSingleNode("/soap:Envelope/soap:Body/*", names);
                string name = operation == null ? "" : operation.LocalName;
                string result = name == "getServiceVersion" ? serviceVersion
                    : name == "getStoragePeriod" ? storagePeriod.ToString() : null;
                if (result == null)
                {
                    Write(response, 500, "text/xml; charset=utf-8", Envelope(
                        "<soap:Fault><faultcode>soap:Client</faultcode><faultstring>Unknown operation "
                        + name + "</faultstring></soap:Fault>"));
                }
                else
                {
                    Write(response, 200, "text/xml; charset=utf-8", Envelope(
                        "<" + name + "Response xmlns=\"urn:cds\"><" + name + "Result>" + SecurityElement.Escape(result)
                        + "</" + name + "Result></" + name + "Response>"));
                }
            }
        }

        private static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapEnvelopeNamespace
                + "\"><soap:Body>" + body + "</soap:Body></soap:Envelope>";
        }

        private static void Write(HttpListenerResponse response, int status, string contentType, string text)
        {
            byte[] body = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
