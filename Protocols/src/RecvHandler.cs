using System;
using System.Collections.Generic;
using Fun;
using funapi.network.fun_message;
using goldenknightorigin_messages;
using UnityEngine;

/// <summary>
/// Receives the game server's messages and calls the callback registered under the name of the
/// message's kind (MessageTable.Lookup, e.g. "res_Login") with the decoded message.
/// </summary>
public class RecvHandler
{
    public delegate void MessageHandler(object message);

    readonly Dictionary<string, MessageHandler> cbDic = new Dictionary<string, MessageHandler>();

    /// <summary>Registers cb under key; a callback already under that key is replaced.</summary>
    public void AddCBDic(string key, MessageHandler cb)
    {
        cbDic[key] = cb;
    }

    public void ClearHandler()
    {
        cbDic.Clear();
    }

    /// <summary>The receiver's own standing handlers: res_Error, which answers any request, is logged.</summary>
    public void RegisterRecvHandler()
    {
        AddCBDic(MessageTable.Lookup(MessageType.res_Error), OnError);
    }

    public void OnMessage(FunMessage message)
    {
        MessageType kind;
        if (!Enum.TryParse(message.msgtype, out kind) || !Enum.IsDefined(kind))
        {
            Debug.LogWarning("RecvHandler: unknown message kind '" + message.msgtype + "'");
            return;
        }
        string key = MessageTable.Lookup(kind);
        MessageHandler cb;
        if (!cbDic.TryGetValue(key, out cb) || cb == null)
        {
            Debug.Log("RecvHandler: " + key + " has no callback");
            return;
        }
        cb(FunapiMessage.GetMessage(message, kind));
    }

    static void OnError(object message)
    {
        ResError error = (ResError)message;
        Debug.LogError("game server error " + error.Code + ": " + error.Msg);
    }
}
