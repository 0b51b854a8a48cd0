/*
 * Checks the update check and download against UpdateHost, a small HTTP server on loopback that
 * the application reaches as its proxy, so request lines carry full URLs. The host records each
 * request line with its body, answers the version check with a given reply and answers any other
 * request with fixed bytes. One test runs CalsaZo.exe with its proxy set to the host and answers
 * the Update dialog through xdotool. The theory calls the splash's check in this process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using ElviRia;
using Xunit;

namespace CalsaZo.Tests
{
    /// <summary>
    /// Stands for the update host behind a loopback proxy: the update check gets the reply given,
    /// any other request the zip's bytes.
    /// </summary>
    sealed class UpdateHost : IDisposable
    {
        /// <summary>
        /// Each entry is the request line, a space and the body; Serve adds entries from a pool
        /// thread, under a lock on the list.
        /// </summary>
        public readonly List<string> Requests = new List<string>();
        public readonly byte[] Zip = Encoding.ASCII.GetBytes("PK zip of the new version");
        public readonly string Address;
        /// <summary>
        /// Port 0 lets the system choose a free port, which is read back after Start.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly string reply;

        public UpdateHost(string reply)
        {
            this.reply = reply;
            listener.Start();
            Address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
            Task.Run(() => Serve());
        }

        void Serve()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    // Dispose stops the listener, which makes the pending accept throw and ends
                    // the loop.
                    return;
                }
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    StringBuilder head = new StringBuilder();
                    // Reads one byte at a time so that nothing of the body is consumed along with
                    // the head.
                    while (!head.ToString().EndsWith("\r\n\r\n"))
                    {
                        head.Append((char)stream.ReadByte());
                    }
                    string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string length = lines.FirstOrDefault(line => line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase));
                    // "Content-Length:" is 15 characters, so Substring(15) leaves the number; for
                    // example, "Content-Length: 21" gives 21. No such header means an empty body.
                    byte[] body = new byte[length == null ? 0 : int.Parse(length.Substring(15).Trim())];
                    if (lines.Any(line => line.StartsWith("Expect: 100-continue", StringComparison.OrdinalIgnoreCase)))
                    {
                        // A client that sent Expect: 100-continue waits for this interim reply
                        // before sending its body; the 25 bytes are the whole status line and the
                        // blank line.
                        stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"), 0, 25);
                    }
                    // Read may return fewer bytes than asked for, so it is repeated until the body
                    // is full.
                    for (int read = 0; read < body.Length; read += stream.Read(body, read, body.Length - read))
                    {
                    }
                    lock (Requests)
                    {
                        Requests.Add(lines[0] + " " + Encoding.ASCII.GetString(body));
                    }
                    byte[] answer = lines[0].Contains("checklatestversion") ? Encoding.UTF8.GetBytes(reply) : Zip;
                    // Connection: close and an exact length let the client know where the reply
                    // ends.
                    byte[] header = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + answer.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    stream.Write(answer, 0, answer.Length);
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public class UpdateTests
    {
        /// <summary>
        /// Of the theory's replies, only this one leads to the question.
        /// </summary>
        const string NewerVersion = "{\"status\":\"1\",\"version\":\"99.0\",\"downloadurl\":\"http://updates.example/setup/foreverupdate.zip\"}";

        public UpdateTests()
        {
            Ui.Reset();
        }

        [Fact]
        public void YesToANewerVersionDownloadsTheZipAndStartsTheUpdater()
        {
            string zip = Path.Combine(Path.GetTempPath(), "foreverupdate.zip");
            // Deleted first, so that the comparison below proves the file was downloaded in this
            // run.
            File.Delete(zip);
            Ui.Register("0", "1");
            Ui.WriteList("LOCKEDFILES", "/home/user/a.txt");
            using (UpdateHost host = new UpdateHost(NewerVersion))
            {
                // The host's address goes to the child process as http_proxy, so its requests
                // reach the host.
                System.Threading.Tasks.Task<string> program = Ui.Start("", host.Address);
                // Return presses the Update dialog's default button; the download that follows
                // shows it was taken as yes.
                Ui.Shell("timeout 40 xdotool search --sync --onlyvisible --name '^Update$' windowfocus --sync key Return");
                string printed = Ui.Output(program);
                Ui.StopPrograms();
                string folder = Application.StartupPath;
                // These five lines must appear together, in this order, in what the processes
                // printed.
                Assert.Contains(string.Join("\n", zip, folder + "\\", "CalsaZo", folder + "\\CalsaZo.exe", "updated") + "\n", printed);
                Assert.Equal(host.Zip, File.ReadAllBytes(zip));
                Assert.False(File.Exists(Constants.tempFilePath), "the closed splash goes on to the drag-and-drop program");
                Assert.Equal(new[] { "POST http://updates.example/api/checklatestversion HTTP/1.1 version=latestVersion",
                    "GET http://updates.example/setup/foreverupdate.zip HTTP/1.1 " }, host.Requests);
            }
        }

        [Theory]
        [InlineData(NewerVersion, true)]
        [InlineData("{\"status\":\"0\",\"version\":\"99.0\",\"downloadurl\":\"\"}", false)]
        [InlineData("{\"status\":\"1\",\"version\":\"0.9\",\"downloadurl\":\"\"}", false)]
        [InlineData(null, false)]
        public void TheUpdateCheckAsksOnlyForANewerVersionAndNoDoesNothingMore(string reply, bool asks)
        {
            using (UpdateHost host = new UpdateHost(reply))
            {
                // With no reply, the proxy stays at Ui's closed port, so the check fails at once
                // and no request reaches the host.
                if (reply != null)
                {
                    WebRequest.DefaultWebProxy = new WebProxy(host.Address);
                }
                Ui.Run(driver =>
                {
                    SplashScreen splash = new SplashScreen();
                    if (asks)
                    {
                        driver.Answer("No");
                    }
                    // The non-public check is called directly on the UI thread, so any question it
                    // asks is answered by the queued No.
                    Ui.Call(splash, "checkingUpdateOfApp");
                    Assert.Equal(asks ? new[] { "Download the new version?" } : new string[0], driver.Messages);
                    Assert.False(splash.IsDisposed);
                });
                Assert.Equal(reply == null ? 0 : 1, host.Requests.Count);
            }
        }
    }
}
