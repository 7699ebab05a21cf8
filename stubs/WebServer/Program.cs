// Stand-in for the game's web API server: answers each POSTed path with JSON. Not the server's code.
// Usage: WebServer [PORT] [--error PATH[=ECODE]]...
// Listens on the host and port of the client's WebServerUrl setting (WebServer.settings.json beside
// this program, or GK_WebServerUrl); PORT replaces the port. --error answers PATH with success
// false and ECODE (default "1"). Runs until stopped (Ctrl+C).
using System;
using System.IO;
using System.Text.Json;
using System.Threading;

namespace WebServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string url = Environment.GetEnvironmentVariable("GK_WebServerUrl");
            if (url == null)
            {
                string file = Path.Combine(AppContext.BaseDirectory, "WebServer.settings.json");
                using (var doc = JsonDocument.Parse(File.ReadAllText(file)))
                    url = doc.RootElement.GetProperty("WebServerUrl").GetString();
            }
            var uri = new UriBuilder(url);

            var errors = new System.Collections.Generic.Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--error" && i + 1 < args.Length)
                {
                    string[] pe = args[++i].Split('=', 2);
                    errors["/" + pe[0].TrimStart('/')] = pe.Length > 1 ? pe[1] : "1";
                }
                else if (int.TryParse(args[i], out int port))
                    uri.Port = port;
                else
                {
                    Console.Error.WriteLine("usage: WebServer [PORT] [--error PATH[=ECODE]]...");
                    return 2;
                }
            }

            string prefix = uri.Scheme + "://" + uri.Host + ":" + uri.Port + "/";
            var server = new Server(prefix, Console.Out);
            foreach (var e in errors) server.Errors[e.Key] = e.Value;
            server.Start();
            Console.WriteLine("web server stand-in listening on " + prefix);

            var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (s, e) => stop.Set();
            stop.Wait();
            server.Dispose();
            return 0;
        }
    }
}
