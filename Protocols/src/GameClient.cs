using System;
using Fun;
using funapi.network.fun_message;

/// <summary>
/// Owns the plug-in session to the game server: connects when made, and hands each message received
/// to onMessage and each session event to onSessionEvent, on the main thread once per engine frame.
/// </summary>
public class GameClient
{
    public FunapiSession _funSession;

    public GameClient(string ip, ushort port, Action<FunMessage> onMessage, Action<SessionEventType> onSessionEvent, TransportProtocol protocol)
    {
        _funSession = new FunapiSession(ip, port, protocol, onMessage, onSessionEvent);
        _funSession.Connect();
    }

    /// <summary>
    /// Closes the connection (onSessionEvent gets kClosed at once). With releaseSession the session is
    /// also let go, so _funSession is null afterwards; otherwise it stays, closed, and drops what is sent.
    /// </summary>
    public void Close(bool releaseSession)
    {
        if (_funSession == null)
            return;
        _funSession.Close();
        if (releaseSession)
            _funSession = null;
    }
}
