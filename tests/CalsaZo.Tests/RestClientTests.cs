/*
 * Checks RestClient against a local HttpListener that echoes each request's method, query and
 * body, answering 200 for /items and 404 for any other path.
 */
using System.IO;
using System.Net;
using System.Threading.Tasks;
using ElviRia.Classes;
using Xunit;

namespace CalsaZo.Tests
{
    public class RestClientTests
    {
        [Fact]
        public void GetAndPostReturnTheBodyAndAnErrorStatusThrows()
        {
            string address = "http://127.0.0.1:" + Ui.FreePort() + "/";
            // Ui points the default proxy at a closed port; null sends these requests straight to
            // the listener.
            WebRequest.DefaultWebProxy = null;
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(address);
                listener.Start();
                Task.Run(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context = listener.GetContext();
                        string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                        context.Response.StatusCode = context.Request.Url.AbsolutePath == "/items" ? 200 : 404;
                        using (StreamWriter writer = new StreamWriter(context.Response.OutputStream))
                        {
                            writer.Write(context.Request.HttpMethod + " " + context.Request.Url.Query + " " + body);
                        }
                    }
                });

                // GET is the verb when none is given, the argument is appended as the query, and
                // the empty body leaves a trailing space.
                Assert.Equal("GET ?id=7 ", new RestClient(address + "items").MakeRequest("?id=7"));
                // No query is given, so the two spaces enclose an empty one.
                Assert.Equal("POST  a=1&b=2", new RestClient(address + "items", HttpVerb.POST, "a=1&b=2").MakeRequest());
                Assert.Throws<WebException>(() => new RestClient(address + "missing").MakeRequest());
            }
        }
    }
}
