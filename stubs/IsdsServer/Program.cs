// Stand-in for the ISDS server, which can't be had here: serves the search service (FindDataBox and
// CheckDataBox) over HTTP on 127.0.0.1, as SOAP 1.1, with HTTP basic authentication, and answers
// from the data boxes of a data file. Usage: IsdsServer.exe <port> <data file>
using System;
using System.Net;
using System.Text;
using System.Xml;

namespace IsdsServer
{
    class Program
    {
        const string Ns = "http://isds.czechpoint.cz/v20";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static XmlDocument data = new XmlDocument();

        static void Main(string[] args)
        {
            data.Load(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("ISDS stand-in: http://127.0.0.1:{0}/DS/df", args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerContext context)
        {
            if (!context.Request.Url.AbsolutePath.EndsWith("/DS/df"))
            {
                context.Response.StatusCode = 404;
                return;
            }
            // Any path ending in /DS/df passes and only the user name and password are checked; no
            // client certificate is asked for, unlike the ISDS certificate login.
            if (!Authorized(context.Request.Headers["Authorization"]))
            {
                context.Response.StatusCode = 401;
                context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"ISDS\"");
                return;
            }

            XmlDocument request = new XmlDocument();
            request.Load(context.Request.InputStream);
            XmlElement operation = null;
            foreach (XmlNode node in request.GetElementsByTagName("Body", SoapNs)[0].ChildNodes)
                if (node is XmlElement) operation = (XmlElement)node;

            XmlDocument response = new XmlDocument();
            response.LoadXml("<s:Envelope xmlns:s=\"" + SoapNs + "\"><s:Body/></s:Envelope>");
            XmlElement answer = Add(response.DocumentElement.FirstChild, operation.LocalName + "Response", null);
            string code;
            if (operation.LocalName == "FindDataBox")
                code = FindDataBox(operation["dbOwnerInfo", Ns], answer);
            else if (operation.LocalName == "CheckDataBox")
                code = CheckDataBox(Value(operation, "dbID"), answer);
            else
                throw new Exception("Unknown operation " + operation.LocalName);

            XmlElement status = Add(answer, "dbStatus", null);
            Add(status, "dbStatusCode", code);
            Add(status, "dbStatusMessage", code == "0000" ? "Provedeno úspěšně." : code == "0002" ? "Nenalezen žádný subjekt." : "Hledaná schránka neexistuje.");

            byte[] bytes = Encoding.UTF8.GetBytes(response.OuterXml);
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static bool Authorized(string header)
        {
            if (header == null || !header.StartsWith("Basic ")) return false;
            string login = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6)));
            foreach (XmlElement box in data.GetElementsByTagName("dbOwnerInfo", Ns))
                if (box.HasAttribute("login") && login == box.GetAttribute("login") + ":" + box.GetAttribute("password")) return true;
            return false;
        }

        /// <summary>
        /// Every filter that the request fills must match: these exactly, the names from their start.
        /// </summary>
        static string[] exact = { "dbID", "ic", "dbType", "dbState", "biDate" };
        static string[] fromStart = { "pnLastName", "pnLastNameAtBirth", "firmName" };

        static string FindDataBox(XmlElement filter, XmlElement answer)
        {
            XmlElement results = Add(answer, "dbResults", null);
            foreach (XmlElement box in data.GetElementsByTagName("dbOwnerInfo", Ns))
            {
                bool matches = true;
                foreach (string name in exact)
                    if (Value(filter, name) != "" && Value(box, name) != Value(filter, name)) matches = false;
                foreach (string name in fromStart)
                    if (!Value(box, name).StartsWith(Value(filter, name), StringComparison.OrdinalIgnoreCase)) matches = false;
                if (!matches) continue;

                XmlElement found = (XmlElement)results.AppendChild(answer.OwnerDocument.ImportNode(box, true));
                found.RemoveAttribute("login");
                found.RemoveAttribute("password");
            }
            if (results.HasChildNodes) return "0000";
            return Value(filter, "dbID") != "" || Value(filter, "ic") != "" ? "5001" : "0002";
        }

        static string CheckDataBox(string dbID, XmlElement answer)
        {
            foreach (XmlElement box in data.GetElementsByTagName("dbOwnerInfo", Ns))
            {
                if (Value(box, "dbID") != dbID) continue;
                Add(answer, "dbState", Value(box, "dbState"));
                return "0000";
            }
            return "5001";
        }

        static string Value(XmlElement parent, string name)
        {
            XmlElement element = parent[name, Ns];
            return element == null ? "" : element.InnerText.Trim();
        }

        static XmlElement Add(XmlNode parent, string name, string text)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name, Ns);
            if (text != null) element.InnerText = text;
            return (XmlElement)parent.AppendChild(element);
        }
    }
}
