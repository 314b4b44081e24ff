/*
 * Runs an HttpListener on a free loopback port that records every request and answers it through
 * the replaceable Reply function, and points the WebApi configuration at it. The constructor picks
 * the port, starts listening and launches the serve loop in the background. It then writes
 * WebApiConfig.xml into a new temp folder named by XDG_DATA_HOME and sets the loaded config's Url.
 * ServeAsync handles one request at a time until Dispose closes the listener. xUnit gives one
 * shared instance to the WebApi collection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Encryption;
using Xunit;

namespace BeltaRixMobileTenko.Tests
{
    /// <summary>
    /// A small HTTP listener on 127.0.0.1 that records each request and answers it through <see cref="Reply"/>.
    /// The app's WebApiConfig.xml is written into a data folder of the test's own, pointing at it.
    /// </summary>
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public LoopbackServer()
        {
            // The port comes from FreePort, so each instance gets its own URL.
            var port = FreePort();
            Url = $"http://127.0.0.1:{port}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // The serve loop runs on the thread pool and is not awaited; the constructor goes on
            // as soon as the listener has started.
            _ = Task.Run(ServeAsync);

            var dataFolder = Directory.CreateTempSubdirectory("tenko-tests").FullName;
            // Sets XDG_DATA_HOME for the whole test process, so any later code in the same process
            // that reads it sees this folder.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder);
            File.WriteAllText(Path.Combine(dataFolder, "WebApiConfig.xml"),
                $"<webApiConfig><url>{Url}</url><authentication>0</authentication>" +
                $"<userName>{EncryptUtil.Encrypt(string.Empty)}</userName><password>{EncryptUtil.Encrypt(string.Empty)}</password>" +
                "<connectionIdLength>4</connectionIdLength><databaseLog>0</databaseLog></webApiConfig>");
            WebApiConfig.Load().Url = Url;
        }

        public string Url { get; }

        /// <summary>Requests as received: path, body and headers.</summary>
        public List<(string Path, string Body, WebHeaderCollection Headers)> Requests { get; } = new List<(string, string, WebHeaderCollection)>();

        /// <summary>Answers a request path with a status and a body.</summary>
        public Func<string, (int Status, string Body)> Reply { get; set; } = path => (200, "[]");

        /// <summary>
        /// Closing the listener makes the pending GetContextAsync fail, which ends ServeAsync
        /// through its catch.
        /// </summary>
        public void Dispose() => listener.Close();

        private static int FreePort()
        {
            // Port 0 lets the OS choose an unused port; the probe is stopped before returning so
            // that HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task ServeAsync()
        {
            // The next GetContextAsync only starts after the current reply has been written, so
            // requests are served one at a time.
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    // Any failure to accept, including the one caused by Dispose, ends the loop
                    // silently.
                    return;
                }

                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = await reader.ReadToEndAsync();
                }
                var path = context.Request.Url.AbsolutePath;
                // Adds under a lock on the list itself, so code that reads Requests from another
                // thread can lock the same object.
                lock (Requests)
                {
                    Requests.Add((path, body, (WebHeaderCollection)context.Request.Headers));
                }

                // Reply sees only the path, not the body; the default answers 200 with an empty
                // JSON array.
                var (status, reply) = Reply(path);
                var bytes = Encoding.UTF8.GetBytes(reply);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                await context.Response.OutputStream.WriteAsync(bytes);
                // Close sends the response and releases the connection.
                context.Response.Close();
            }
        }
    }

    /// <summary>The tests that talk to the loopback server share it and run one after another.</summary>
    [CollectionDefinition(Name)]
    public class WebApiCollection : ICollectionFixture<LoopbackServer>
    {
        /// <summary>
        /// Test classes marked [Collection("WebApi")] run one after another and receive the same
        /// LoopbackServer instance.
        /// </summary>
        public const string Name = "WebApi";
    }
}
