// Stand-in for the maker's update server, which can't be had. It answers the SOAP 1.2 RPC call
// CheckUpdate that WebServices/AuthService.cs sends (to any path) with the version, url and
// description given at start, and serves a file at that url. It listens on 127.0.0.1 only, on
// the url's port. Start: mono UpdateServer.exe <version> <url> <description> [file to serve]
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace UpdateServer
{
    public static class Server
    {
        const string Envelope = @"<?xml version=""1.0"" encoding=""utf-8""?>
<soap:Envelope xmlns:soap=""http://www.w3.org/2003/05/soap-envelope"" xmlns:soapenc=""http://www.w3.org/2003/05/soap-encoding"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:tns=""http://webservice.sollanex.ru"">
<soap:Body soap:encodingStyle=""http://www.w3.org/2003/05/soap-encoding"">
<CheckUpdateResponse>
<result xsi:type=""tns:CheckUpdateResponse"">
<version xsi:type=""xsd:string"">{0}</version>
<url xsi:type=""xsd:string"">{1}</url>
<description xsi:type=""xsd:string"">{2}</description>
<modules xsi:type=""soapenc:Array"" soapenc:itemType=""xsd:anyType"" soapenc:arraySize=""0"" />
</result>
</CheckUpdateResponse>
</soap:Body>
</soap:Envelope>";

        static void Main(string[] args)
        {
            Start(args[0], args[1], args[2], args.Length > 3 ? args[3] : null);
            Console.WriteLine("Update server stand-in: version {0} at {1}; Ctrl+C stops it", args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts answering on a background thread; Stop() on the result ends it.</summary>
        public static HttpListener Start(string version, string url, string description, string file)
        {
            Uri uri = new Uri(url);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{uri.Port}/");
            listener.Start();
            byte[] answer = Encoding.UTF8.GetBytes(string.Format(Envelope, SecurityElement.Escape(version), SecurityElement.Escape(url), SecurityElement.Escape(description)));
            byte[] content = file != null ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes("update server stand-in: installer of version " + version + "\n");
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { Answer(listener.GetContext(), uri.AbsolutePath, answer, content); }
                    catch (Exception ex) { if (listener.IsListening) Console.WriteLine(ex.Message); }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context, string filePath, byte[] answer, byte[] content)
        {
            HttpListenerResponse response = context.Response;
            byte[] body = new byte[0];
            if (context.Request.HttpMethod == "POST")
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlNode call = request.SelectSingleNode("//*[local-name()='Body']/CheckUpdate");
                Console.WriteLine("{0} CheckUpdate from version {1}", DateTime.Now, call?.SelectSingleNode("//version")?.InnerText);
                if (call != null)
                    body = answer;
                else
                    response.StatusCode = 400;
                response.ContentType = "application/soap+xml; charset=utf-8";
            }
            else if (context.Request.Url.AbsolutePath == filePath)
            {
                Console.WriteLine("{0} GET {1}", DateTime.Now, filePath);
                body = content;
                response.ContentType = "application/octet-stream";
            }
            else
                response.StatusCode = 404;
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
