// Stand-in for the realtime game server (not the game's server): serves until Ctrl+C.
// Usage: dotnet run --project stubs/GameServer [port]   (default: the client's GameServerPort setting)
using System;
using System.Threading;

static class Program
{
    static void Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : ClientSettings.Current.GameServerPort;
        var server = new GameServer();
        server.Start(port);
        Console.WriteLine("[GameServer] listening on " + System.Net.IPAddress.Loopback + ":" + server.Port + " (Ctrl+C stops)");
        var stop = new ManualResetEvent(false);
        Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
        stop.WaitOne();
        server.Stop();
    }
}
