using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObleTix.Tests
{
    // The server stand-in on a free port of 127.0.0.1, with the sample user and its own records file.
    public sealed class OutboundServer : IDisposable
    {
        private readonly Process process;

        public OutboundServer()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            process = Process.Start(new ProcessStartInfo("dotnet", $"OutboundServer.dll --urls {Url} --RecordsFile \"{RecordsFile}\" --Logging:LogLevel:Default=None") { WorkingDirectory = AppContext.BaseDirectory });
            for (var tries = 0; ; tries++)
            {
                try
                {
                    Get("/api/UserAccess");
                    return;
                }
                catch (Exception) when (tries < 100)
                {
                    Thread.Sleep(200);
                }
            }
        }

        public string Url { get; }

        public string RecordsFile { get; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        public string Get(string pathAndQuery)
        {
            using (var client = new HttpClient())
            {
                return client.GetStringAsync(Url + pathAndQuery).Result;
            }
        }

        public void Dispose() => process.Kill();
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<OutboundServer>
    {
    }

    // The app started as the device does, with its preferences pointed at the server stand-in.
    public static class Phone
    {
        // Types the lines (then quit) and returns all that the console screen showed.
        public static string Run(OutboundServer server, string usuario, params string[] lines)
        {
            var preferences = Path.GetTempFileName();
            File.WriteAllLines(preferences, new[] { "Server=" + server.Url, "Usuario=" + usuario });
            Environment.SetEnvironmentVariable("OBLETIX_PREFERENCES", preferences);
            var screen = new StringWriter();
            var console = Console.Out;
            Console.SetIn(new StringReader(string.Join("\n", lines.Append("quit"))));
            Console.SetOut(screen);
            try
            {
                OnOwnThread(AndroidDevice.Main);
            }
            finally
            {
                Console.SetOut(console);
            }
            return screen.ToString().Replace("\r", "");
        }

        // Forms.Init binds the UI thread to the thread that calls it, so each run has a thread of its own.
        public static void OnOwnThread(Action run)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    run();
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.Start();
            thread.Join();
            Assert.Null(failure);
        }

        public static string LastPage(string screen) => Regex.Matches(screen, "== (\\w+) ==").Last().Groups[1].Value;
    }
}
