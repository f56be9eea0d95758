/*
 * Tests the generated RChilli SOAP client against an HttpListener on loopback. The listener
 * answers a single request with a canned envelope. CallOnce returns the SOAPAction header and the
 * request body joined by a newline. The tests then read the arguments they sent from that body
 * with BodyElement.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using InternetResumeSearch2._1.ResumeServiceRChilli;
using Xunit;

namespace InternetResumeSearch2._1.Tests
{
    /// <summary>
    /// The RChilli client against a SOAP endpoint that the test runs on 127.0.0.1.
    /// </summary>
    public class ResumeServiceRChilliTests
    {
        /// <summary>
        /// Namespace used both for the reply's elements and for the XPath lookups in BodyElement.
        /// </summary>
        private const string Tempuri = "http://tempuri.org/";

        /// <summary>
        /// Answers one request with the given operation's result element and gives back the request's body.
        /// </summary>
        private static string CallOnce(string operation, string resultXml, Action<ServiceSoapClient> call)
        {
            int port;
            // Port 0 lets the operating system pick a free port. The probe is stopped so that the
            // HttpListener can bind the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var listener = new HttpListener();
            // An HttpListener prefix must end with "/", and it must match the client's endpoint
            // address exactly.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/service/");
            listener.Start();
            try
            {
                // GetContext blocks, so the listener waits on a pool thread while the test thread
                // makes the client call.
                Task<string> serve = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream))
                        body = reader.ReadToEnd();
                    string soapAction = context.Request.Headers["SOAPAction"];
                    // For operation "ParseResumeBinary" the reply nests resultXml in
                    // ParseResumeBinaryResponse/ParseResumeBinaryResult in the tempuri namespace,
                    // which is where the client looks for its return value.
                    byte[] reply = Encoding.UTF8.GetBytes(
                        "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" +
                        "<" + operation + "Response xmlns=\"" + Tempuri + "\"><" + operation + "Result>" + resultXml +
                        "</" + operation + "Result></" + operation + "Response></s:Body></s:Envelope>");
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                    context.Response.Close();
                    // The header comes first, so everything after the first "\n" is the XML body.
                    return soapAction + "\n" + body;
                });

                var client = new ServiceSoapClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/service/"));
                call(client);
                client.Close();
                // If the request never arrives, this fails after 30 seconds instead of blocking
                // forever.
                Assert.True(serve.Wait(TimeSpan.FromSeconds(30)));
                return serve.Result;
            }
            finally
            {
                // Runs even when the call or an assertion throws, which frees the port for the
                // next test.
                listener.Close();
            }
        }

        private static string BodyElement(string request, string name)
        {
            var doc = new XmlDocument();
            // Drops the SOAPAction line. Only the first newline counts, so newlines inside the XML
            // are kept.
            doc.LoadXml(request.Substring(request.IndexOf('\n') + 1));
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("t", Tempuri);
            // Looks only at direct children of ParseResumeBinary in the tempuri namespace. A
            // missing element gives null.
            XmlNode node = doc.SelectSingleNode("//t:ParseResumeBinary/t:" + name, ns);
            return node == null ? null : node.InnerText;
        }

        [Fact]
        public void ParseResumeBinarySendsTheFileAndItsTypeAndReturnsTheResult()
        {
            byte[] file = Encoding.UTF8.GetBytes("Jane Doe, Software Engineer");
            string result = null;

            string request = CallOnce("ParseResumeBinary", "parsed resume",
                client => result = client.ParseResumeBinary(file, "txt", "user-key", "7.0.0", "US", "sub-1"));

            Assert.Equal("parsed resume", result);
            // Checks the SOAPAction header line. It can carry quotes, so Contains is used rather
            // than Equal.
            Assert.Contains("http://tempuri.org/ParseResumeBinary", request.Substring(0, request.IndexOf('\n')));
            // A byte[] argument goes over the wire as base64 text, so the comparison is against
            // Convert.ToBase64String(file).
            Assert.Equal(Convert.ToBase64String(file), BodyElement(request, "filedata"));
            Assert.Equal("txt", BodyElement(request, "filetype"));
            Assert.Equal("user-key", BodyElement(request, "key"));
            Assert.Equal("sub-1", BodyElement(request, "subUserId"));
        }

        [Fact]
        public void XmlParseResumeBinaryReturnsTheResultElementAsXml()
        {
            XmlNode result = null;

            CallOnce("XMLParseResumeBinary", "<ResumeParserData><Name>Jane Doe</Name></ResumeParserData>",
                client => result = client.XMLParseResumeBinary(new byte[] { 1, 2, 3 }, "doc", "user-key", "7.0.0", "US", "sub-1"));

            Assert.NotNull(result);
            // local-name() ignores the namespace that the Name element inherits from the reply's
            // default xmlns.
            Assert.Equal("Jane Doe", result.SelectSingleNode("//*[local-name()='Name']").InnerText);
        }
    }
}
