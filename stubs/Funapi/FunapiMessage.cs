// Stand-in for the networking plug-in's message helper: puts a game message into the envelope
// FunMessage as the extension field numbered by its MessageType, and takes it back out, through
// the precompiled FunMessageSerializer. Not the plug-in's code.
using System;
using funapi.network.fun_message;
using ProtoBuf;

namespace Fun
{
    public static class FunapiMessage
    {
        public static readonly FunMessageSerializer Serializer = new FunMessageSerializer();

        public static FunMessage CreateFunMessage(object message, MessageType kind)
        {
            FunMessage fun = new FunMessage();
            fun.msgtype = MessageTable.Lookup(kind);
            Extensible.AppendValue(Serializer, fun, (int)kind, DataFormat.Default, message);
            return fun;
        }

        /// <summary>The message of the given kind carried by fun, or null when it carries none.</summary>
        public static object GetMessage(FunMessage fun, MessageType kind)
        {
            Type type = MessageTable.GetType(kind);
            object value;
            if (type == null || !Extensible.TryGetValue(Serializer, type, fun, (int)kind, DataFormat.Default, true, out value))
                return null;
            return value;
        }

        /// <summary>The kind named by the envelope's msgtype.</summary>
        public static MessageType GetKind(FunMessage fun)
        {
            return (MessageType)Enum.Parse(typeof(MessageType), fun.msgtype);
        }
    }
}
