// Stand-in for the networking plug-in's wire format (not the plug-in's code): each FunMessage travels
// as one frame, a 4-byte big-endian length followed by the message serialized with FunMessageSerializer.
using System;
using System.Buffers.Binary;
using System.IO;
using funapi.network.fun_message;

namespace Fun
{
    public static class FunapiFrame
    {
        public static void Write(Stream stream, FunMessage message)
        {
            var body = new MemoryStream();
            FunapiMessage.Serializer.Serialize(body, message);
            var frame = new byte[4 + body.Length];
            BinaryPrimitives.WriteInt32BigEndian(frame, (int)body.Length);
            body.ToArray().CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
            stream.Flush();
        }

        /// <summary>The next message on the stream, or null when the peer has closed it.</summary>
        public static FunMessage Read(Stream stream)
        {
            var head = new byte[4];
            if (!ReadAll(stream, head))
                return null;
            var body = new byte[BinaryPrimitives.ReadInt32BigEndian(head)];
            if (!ReadAll(stream, body))
                throw new EndOfStreamException("frame cut short");
            return (FunMessage)FunapiMessage.Serializer.Deserialize(new MemoryStream(body), null, typeof(FunMessage));
        }

        static bool ReadAll(Stream stream, byte[] buffer)
        {
            int got = 0;
            while (got < buffer.Length)
            {
                int n = stream.Read(buffer, got, buffer.Length - got);
                if (n == 0)
                {
                    if (got == 0) return false;
                    throw new EndOfStreamException("frame cut short");
                }
                got += n;
            }
            return true;
        }
    }
}
