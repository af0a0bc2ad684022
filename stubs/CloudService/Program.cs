// Stand-in for the vendor's cloud service (the WCF services behind the gfMarsProdConfigXm and
// gfMarsQb003 clients), which cannot be had here. SOAP 1.1 over HTTP on 127.0.0.1, answering only the
// operations that MARS calls, by their SOAPAction: the event-log record is kept for real in a log file;
// the licence operations always refuse. Any other operation answers a SOAP fault.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace CloudService
{
    static class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ActionPrefix = "http://tempuri.org/IService1/";

        static string logFile;

        static void Main()
        {
            string port = ConfigurationManager.AppSettings["Port"];
            logFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["LogFile"]);

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Cloud service stand-in listening on http://127.0.0.1:" + port + "/, log " + logFile);
            Console.CancelKeyPress += (s, e) => listener.Stop();
            try
            {
                while (listener.IsListening)
                    Answer(listener.GetContext());
            }
            catch (HttpListenerException) { }
            catch (ObjectDisposedException) { }
        }

        static void Answer(HttpListenerContext ctx)
        {
            string action = (ctx.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string op = action.StartsWith(ActionPrefix) ? action.Substring(ActionPrefix.Length) : action;
            XmlDocument request = new XmlDocument();
            string result;
            int status = 200;
            try
            {
                using (StreamReader reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    request.LoadXml(reader.ReadToEnd());
                result = Operation(op, request);
            }
            catch (Exception ex)
            {
                result = null;
                op = ex.Message;
            }

            string body;
            if (result == null)
            {
                status = 500;
                body = "<s:Fault><faultcode>s:Client</faultcode><faultstring xml:lang=\"en-US\">" + System.Security.SecurityElement.Escape(op) + "</faultstring></s:Fault>";
            }
            else
                body = "<" + op + "Response xmlns=\"http://tempuri.org/\">" + result + "</" + op + "Response>";

            byte[] bytes = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body>" + body + "</s:Body></s:Envelope>");
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        // The answer's inner XML, or null for an operation the stand-in does not serve.
        static string Operation(string op, XmlDocument request)
        {
            switch (op)
            {
                case "gfMnpBuildEventLogRecord":
                    string record = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Arg(request, "accessKey") + "\t" + Arg(request, "application") + "\t" +
                                    Arg(request, "method") + "\t" + Arg(request, "logType") + "\t" + Arg(request, "action").Replace("\n", " ");
                    File.AppendAllText(logFile, record + Environment.NewLine);
                    Console.WriteLine(record);
                    return "";
                case "gfProcessMnpRegistration":
                case "gfGetRegistrationAccessRights":
                    return Result(op, "Closed");
                case "gfCheckSubscription":
                    return Result(op, "NoActiveSubscription");
                case "gfGetRegistrationUserId":
                    return Result(op, "NF");
                case "gfUpdateRegistrationAccessRights":
                    return Result(op, "Refused");
                default:
                    return null;
            }
        }

        static string Result(string op, string value)
        {
            return "<" + op + "Result>" + value + "</" + op + "Result>";
        }

        static string Arg(XmlDocument request, string name)
        {
            XmlNodeList nodes = request.GetElementsByTagName(name, "http://tempuri.org/");
            return nodes.Count > 0 ? nodes[0].InnerText : "";
        }
    }
}
