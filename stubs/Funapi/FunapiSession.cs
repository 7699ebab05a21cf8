// Stand-in for the networking plug-in's session (not the plug-in's code), written from how the client
// calls it: a TCP connection to the ip and port it is given, one FunMessage per frame (see Framing.cs).
// Replies and session events are queued by a reader thread and handed to the owner's callbacks on the
// engine's main thread, once per frame (Engine.Step), by a small behaviour the session puts in the scene.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using funapi.network.fun_message;
using UnityEngine;

namespace Fun
{
    public enum TransportProtocol
    {
        /// <summary>Whatever protocol the session was opened with.</summary>
        kDefault,
        kTcp,
    }

    public enum EncryptionType
    {
        kDefaultEncryption,
    }

    public enum SessionEventType
    {
        kOpened,
        kConnectionFailed,
        kClosed,
    }

    public class FunapiSession
    {
        readonly string hostname;
        readonly ushort port;
        readonly Action<FunMessage> onMessage;
        readonly Action<SessionEventType> onEvent;
        readonly ConcurrentQueue<Action> inbox = new ConcurrentQueue<Action>();
        TcpClient tcp;
        NetworkStream stream;
        GameObject pump;
        volatile bool closed;

        /// <summary>The stand-in speaks TCP only, whatever protocol is asked for.</summary>
        public FunapiSession(string hostname, ushort port, TransportProtocol protocol, Action<FunMessage> onMessage, Action<SessionEventType> onEvent)
        {
            this.hostname = hostname;
            this.port = port;
            this.onMessage = onMessage;
            this.onEvent = onEvent;
        }

        /// <summary>Connects at once; kOpened or kConnectionFailed reaches the event callback on the next frame.</summary>
        public void Connect()
        {
            if (pump == null)
            {
                pump = new GameObject("FunapiSession");
                pump.AddComponent<FunapiSessionPump>().session = this;
            }
            try
            {
                tcp = new TcpClient { NoDelay = true };
                tcp.Connect(hostname, port);
            }
            catch (SocketException e)
            {
                Debug.LogWarning("FunapiSession: cannot connect to " + hostname + ":" + port + ": " + e.Message);
                tcp.Dispose();
                tcp = null;
                inbox.Enqueue(() => onEvent?.Invoke(SessionEventType.kConnectionFailed));
                return;
            }
            stream = tcp.GetStream();
            inbox.Enqueue(() => onEvent?.Invoke(SessionEventType.kOpened));
            var s = stream;
            new Thread(() => ReadLoop(s)) { IsBackground = true, Name = "FunapiSession reader" }.Start();
        }

        /// <summary>Sends one message; without a connection it is dropped with a warning.</summary>
        public void SendMessage(MessageType kind, FunMessage message, TransportProtocol protocol = TransportProtocol.kDefault, EncryptionType encryption = EncryptionType.kDefaultEncryption)
        {
            if (stream == null)
            {
                Debug.LogWarning("FunapiSession: not connected, " + kind + " dropped");
                return;
            }
            if (!message.msgtypeSpecified)
                message.msgtype = MessageTable.Lookup(kind);
            try
            {
                FunapiFrame.Write(stream, message);
            }
            catch (IOException e)
            {
                Debug.LogWarning("FunapiSession: " + kind + " not sent: " + e.Message);
                Disconnect();
                onEvent?.Invoke(SessionEventType.kClosed);
            }
        }

        /// <summary>Hands what has arrived since the last call to the callbacks, in arrival order.</summary>
        public void Update()
        {
            Action next;
            while (!closed && inbox.TryDequeue(out next))
                next();
        }

        /// <summary>Closes the connection; anything received and not yet handed on is dropped.</summary>
        public void Close()
        {
            if (closed)
                return;
            closed = true;
            Disconnect();
            if (pump != null)
                UnityEngine.Object.Destroy(pump);
            pump = null;
            onEvent?.Invoke(SessionEventType.kClosed);
        }

        void Disconnect()
        {
            stream = null;
            tcp?.Close();
            tcp = null;
        }

        void ReadLoop(NetworkStream s)
        {
            try
            {
                FunMessage message;
                while ((message = FunapiFrame.Read(s)) != null)
                {
                    FunMessage m = message;
                    inbox.Enqueue(() => onMessage?.Invoke(m));
                }
            }
            catch (Exception e)
            {
                if (closed || stream != s)
                    return;
                Debug.LogWarning("FunapiSession: connection lost: " + e.Message);
            }
            // The server closed the connection: say so on the main thread.
            inbox.Enqueue(() =>
            {
                if (stream != s)
                    return;
                Disconnect();
                onEvent?.Invoke(SessionEventType.kClosed);
            });
        }
    }

    sealed class FunapiSessionPump : MonoBehaviour
    {
        internal FunapiSession session;

        void Update()
        {
            session?.Update();
        }
    }
}
