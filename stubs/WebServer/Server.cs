// Stand-in for the game's web API server: answers each POSTed path with JSON. Not the server's code.
// Every request is printed ("POST /path body") and answered
//   { "success": true, "ecode": "0", "path": "/path", "request": <the request's JSON body> },
// or, for a path listed in Errors, with success false and the ecode given there.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace WebServer
{
    public sealed class Server : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly TextWriter log;
        readonly List<KeyValuePair<string, string>> received = new List<KeyValuePair<string, string>>();

        /// <summary>Paths ("/user/login") answered with an error, each with its ecode.</summary>
        public readonly ConcurrentDictionary<string, string> Errors = new ConcurrentDictionary<string, string>();

        /// <summary>Listens at prefix ("http://host:port/"), printing each request to log.</summary>
        public Server(string prefix, TextWriter log)
        {
            this.log = log;
            listener.Prefixes.Add(prefix);
        }

        /// <summary>The requests got so far (path and exact body), oldest first.</summary>
        public List<KeyValuePair<string, string>> Received
        {
            get { lock (received) return new List<KeyValuePair<string, string>>(received); }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true, Name = "WebServer" }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = listener.GetContext(); }
                catch (Exception) { return; }
                try { Answer(context); }
                catch (Exception e) { log.WriteLine("error answering: " + e.Message); }
            }
        }

        void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            string body;
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            lock (received) received.Add(new KeyValuePair<string, string>(path, body));

            string ecode;
            bool failed = Errors.TryGetValue(path, out ecode);
            if (!failed) ecode = "0";
            log.WriteLine(context.Request.HttpMethod + " " + path + " " + body + (failed ? "  -> error " + ecode : ""));

            string request;
            try
            {
                using (JsonDocument.Parse(body)) { }
                request = body;
            }
            catch (JsonException)
            {
                request = JsonSerializer.Serialize(body);
            }
            string reply = "{\"success\":" + (failed ? "false" : "true") + ",\"ecode\":" + JsonSerializer.Serialize(ecode)
                + ",\"path\":" + JsonSerializer.Serialize(path) + ",\"request\":" + request + "}";

            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
