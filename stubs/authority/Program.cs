// Stands in for the single-sign-on web service: answers the SOAP operation enUrl with the JSON {code, url, message} the stations parse, and shows the page that url opens.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Authority
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8089/authority/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("authority stand-in ready on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                }
            }
        }

        private static void Answer(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "POST")
            {
                // 单点登录返回的地址所指的页面：列出所带参数
                Write(context, "text/html; charset=utf-8", "<html><body><h3>360患者视图（替身）</h3><pre>" + WebUtility.HtmlEncode(WebUtility.UrlDecode(context.Request.Url.Query)) + "</pre></body></html>");
                return;
            }
            XDocument request;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request = XDocument.Parse(reader.ReadToEnd());
            }
            XElement body = request.Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            if (body.Name.LocalName != "enUrl")
            {
                context.Response.StatusCode = 500;
                Write(context, "text/xml; charset=utf-8", Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "unsupported operation " + body.Name.LocalName))));
                return;
            }
            string[] values = Enumerable.Range(0, 4).Select(i => (string)body.Elements().FirstOrDefault(e => e.Name.LocalName == "arg" + i) ?? "").ToArray();
            string json;
            if (values[3].Length == 0)
            {
                json = "{\"code\":0,\"url\":\"\",\"message\":\"当前用户没有单点登录账号\"}";
            }
            else
            {
                string url = "?zyh=" + Uri.EscapeDataString(values[0]) + "&zyid=" + Uri.EscapeDataString(values[1]) + "&system=" + Uri.EscapeDataString(values[2]) + "&user=" + Uri.EscapeDataString(values[3]);
                json = "{\"code\":1,\"url\":\"" + url + "\",\"message\":\"\"}";
            }
            XNamespace ns = body.Name.Namespace;
            Write(context, "text/xml; charset=utf-8", Envelope(new XElement(ns + "enUrlResponse", new XElement("return", json))));
        }

        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        private static string Envelope(XElement content)
        {
            return new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content))).ToString();
        }

        private static void Write(HttpListenerContext context, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
