// Stand-in for the realtime game server (not the game's server): TCP on this machine, one FunMessage
// per frame (the plug-in stand-in's framing). Each request is decoded with FunMessageSerializer,
// printed with its fields and kept in Requests; each req_X whose res_X exists is answered with that
// reply, its fields filled from the request's fields of the same name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Fun;
using funapi.network.fun_message;
using ProtoBuf;

public class GameServer
{
    public sealed record Request(MessageType Kind, object Message);

    // The client files its tower-store reply under res_StoreBuy (see MClient.TowerOfGodStoreBuy).
    static readonly Dictionary<MessageType, MessageType> replies = Enum.GetValues<MessageType>()
        .Where(k => k.ToString().StartsWith("req_") && Enum.IsDefined(typeof(MessageType), "res_" + k.ToString().Substring(4)))
        .ToDictionary(k => k, k => Enum.Parse<MessageType>("res_" + k.ToString().Substring(4)))
        .Concat(new[] { KeyValuePair.Create(MessageType.req_TowerOfGodStoreBuy, MessageType.res_StoreBuy) })
        .ToDictionary(p => p.Key, p => p.Value);

    readonly List<Request> requests = new List<Request>();
    readonly List<TcpClient> clients = new List<TcpClient>();
    TcpListener listener;

    public TextWriter Log = Console.Out;
    public int Port { get; private set; }

    /// <summary>Every request received so far, in order.</summary>
    public IReadOnlyList<Request> Requests { get { lock (requests) return requests.ToList(); } }

    /// <summary>Connections now open.</summary>
    public int Connections { get { lock (clients) return clients.Count; } }

    /// <summary>Listens on 127.0.0.1 at port (0: any free port, then see Port).</summary>
    public void Start(int port)
    {
        listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        new Thread(AcceptLoop) { IsBackground = true, Name = "GameServer accept" }.Start();
    }

    public void Stop()
    {
        listener?.Stop();
        lock (clients)
        {
            foreach (TcpClient c in clients)
                c.Close();
            clients.Clear();
        }
    }

    void AcceptLoop()
    {
        try
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                lock (clients)
                    clients.Add(client);
                Print("connection from " + client.Client.RemoteEndPoint);
                new Thread(() => Serve(client)) { IsBackground = true, Name = "GameServer client" }.Start();
            }
        }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
    }

    void Serve(TcpClient client)
    {
        try
        {
            NetworkStream stream = client.GetStream();
            FunMessage fun;
            while ((fun = FunapiFrame.Read(stream)) != null)
            {
                MessageType kind = FunapiMessage.GetKind(fun);
                object message = FunapiMessage.GetMessage(fun, kind);
                lock (requests)
                    requests.Add(new Request(kind, message));
                Print(kind + " " + Describe(message));

                MessageType replyKind;
                if (!replies.TryGetValue(kind, out replyKind))
                    continue;
                object reply = Activator.CreateInstance(MessageTable.GetType(replyKind));
                CopySameNamed(message, reply);
                FunapiFrame.Write(stream, FunapiMessage.CreateFunMessage(reply, replyKind));
                Print("  -> " + replyKind + " " + Describe(reply));
            }
        }
        catch (Exception e) when (e is IOException || e is ObjectDisposedException)
        {
        }
        catch (Exception e)
        {
            Print("bad message, closing the connection: " + e.Message);
        }
        lock (clients)
            if (!clients.Remove(client))
                return;
        client.Close();
        Print("connection closed");
    }

    void Print(string line)
    {
        lock (Log)
            Log.WriteLine("[GameServer] " + line);
    }

    static IEnumerable<PropertyInfo> Fields(Type type)
    {
        return type.GetProperties().Where(p => p.GetCustomAttribute<ProtoMemberAttribute>() != null)
            .OrderBy(p => p.GetCustomAttribute<ProtoMemberAttribute>().Tag);
    }

    // A field counts as sent when its presence flag is set, or, having none, it holds a value
    // (a list: at least one item).
    static bool Sent(object message, PropertyInfo field)
    {
        PropertyInfo flag = message.GetType().GetProperty(field.Name + "Specified");
        if (flag != null)
            return (bool)flag.GetValue(message);
        object value = field.GetValue(message);
        return value != null && !(value is IList list && list.Count == 0);
    }

    static void CopySameNamed(object request, object reply)
    {
        foreach (PropertyInfo to in Fields(reply.GetType()))
        {
            PropertyInfo from = request.GetType().GetProperty(to.Name);
            if (from == null || from.PropertyType != to.PropertyType || !Sent(request, from))
                continue;
            if (to.CanWrite)
                to.SetValue(reply, from.GetValue(request));
            else if (to.GetValue(reply) is IList list)
                foreach (object item in (IList)from.GetValue(request))
                    list.Add(item);
        }
    }

    public static string Describe(object value)
    {
        if (value == null)
            return "null";
        if (value is string s)
            return "\"" + s + "\"";
        if (value.GetType().IsPrimitive || value.GetType().IsEnum)
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        if (value is IEnumerable items)
            return "[" + string.Join(", ", items.Cast<object>().Select(Describe)) + "]";
        return "{" + string.Join(", ", Fields(value.GetType()).Where(f => Sent(value, f))
            .Select(f => f.Name + "=" + Describe(f.GetValue(value)))) + "}";
    }
}
