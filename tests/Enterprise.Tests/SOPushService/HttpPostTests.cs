/*
 * Checks HttpPost.Post against a real HTTP listener on a loopback port. One test serves a single
 * request on a background task, records the method, content type and body it received, and answers
 * with padded text; the client's reply must come back trimmed. The other test posts to a port
 * where nothing listens and expects null rather than an exception.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using SOPushService;

namespace Enterprise.Tests.SOPushService
{
    public class HttpPostTests
    {
        /// <summary>
        /// Binding to port 0 lets the operating system pick an unused port; reading it before
        /// stopping the listener gives a port number the test can reuse.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void PostSendsTheFormAndReturnsTheTrimmedAnswer()
        {
            var port = FreePort();
            using var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string body = null, contentType = null, method = null;
            // The task serves exactly one request, which is enough for one Post call.
            var server = Task.Run(() =>
            {
                var context = listener.GetContext();
                method = context.Request.HttpMethod;
                contentType = context.Request.ContentType;
                body = new StreamReader(context.Request.InputStream).ReadToEnd();
                // Leading spaces and a trailing CRLF show that the reply is trimmed on both ends.
                var answer = Encoding.UTF8.GetBytes("  accepted 2 documents \r\n");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            });

            var reply = HttpPost.Post("http://127.0.0.1:" + port + "/push", "doc=a%20b&acl=all");

            // Waiting for the server task makes the values it captured visible before the
            // assertions read them.
            server.Wait(5000);
            Assert.Equal("accepted 2 documents", reply);
            Assert.Equal("POST", method);
            Assert.Equal("application/x-www-form-urlencoded", contentType);
            Assert.Equal("doc=a%20b&acl=all", body);
        }

        [Fact]
        public void PostToAPortWhereNothingListensGivesNull()
        {
            Assert.Null(HttpPost.Post("http://127.0.0.1:" + FreePort() + "/push", "doc=a"));
        }
    }
}
