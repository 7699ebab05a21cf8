/*
 * Converts six message types, and one enum nested in them, to and from protobuf wire format. Each
 * type has a static Write and Read pair that works on a ProtoWriter or ProtoReader passed in by
 * the caller. Write checks the exact runtime type, emits the known fields in field-number order,
 * and ends by appending any stored unknown fields. Read loops over field headers, creates the
 * instance on first need, sets the matching Specified flags and keeps unrecognised fields as
 * extension data. Nested records are framed between StartSubItem and EndSubItem, and each pair
 * must be matched through a single token so the outer reader or writer keeps its place.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class FunMessageSerializer : TypeModel
{
    /// <summary>
    /// Emits up to three string fields, 1 to 3, each only when its Specified flag is set. Example:
    /// date_start "a" specified and the other two not gives the bytes 0x0A 0x01 0x61: header (1
    /// &lt;&lt; 3) | 2, length 1, then the character.
    /// </summary>
    private static void Write(funapi.management.maintenance_message.MaintenanceMessage obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance could carry fields this method does
        // not know, so ThrowUnexpectedSubtype stops the write before any byte is emitted.
        if (obj.GetType() != typeof(funapi.management.maintenance_message.MaintenanceMessage))
        ThrowUnexpectedSubtype(typeof(funapi.management.maintenance_message.MaintenanceMessage), obj.GetType());
        if (obj.date_startSpecified)
        {
            {
                string value = obj.date_start;
                // A null string counts as absent even when date_startSpecified is true. An empty
                // string with the flag set still writes a header and a zero length.
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        if (obj.date_endSpecified)
        {
            {
                string value = obj.date_end;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        if (obj.messagesSpecified)
        {
            {
                string value = obj.messages;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        // Unknown fields that Read's default branch stored on obj are written back here, after
        // every known field. A message passing through therefore keeps fields this code does not
        // model.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Loops over headers until ReadFieldHeader returns zero, which marks the end of the message or
    /// of the enclosing sub-item. A non-null obj is merged into, so any field missing from the
    /// input keeps its earlier value. A null obj is created only when the first field arrives.
    /// </summary>
    private static funapi.management.maintenance_message.MaintenanceMessage Read(funapi.management.maintenance_message.MaintenanceMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                // NoteObject registers the new instance with the reader as soon as it exists,
                // before any of its fields are filled.
                ProtoReader.NoteObject(obj = new funapi.management.maintenance_message.MaintenanceMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.date_start = value;
                }
            }
            // The flag is set only after the value is read, so a following Write emits the field
            // again. If field 1 appears twice, the later string overwrites the earlier one.
            obj.date_startSpecified = true;
            break;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.management.maintenance_message.MaintenanceMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.date_end = value;
                }
            }
            obj.date_endSpecified = true;
            break;
        case 3:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.management.maintenance_message.MaintenanceMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.messages = value;
                }
            }
            obj.messagesSpecified = true;
            break;
        // Any other field number is stored on obj as extension data instead of being skipped, so
        // it survives a later Write.
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.management.maintenance_message.MaintenanceMessage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        // Reached when the input holds no fields at all, for example a zero-length message. The
        // caller still gets a fresh default instance, never null.
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.management.maintenance_message.MaintenanceMessage(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes up to six optional fields in number order: sid as bytes, msgtype as a string, seq and
    /// ack as unsigned varints, urgent as a bool and msgtype2 as a signed 32-bit varint. Every
    /// field depends on its Specified flag, and the two reference-typed fields are also skipped
    /// when null.
    /// </summary>
    private static void Write(funapi.network.fun_message.FunMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(funapi.network.fun_message.FunMessage))
        ThrowUnexpectedSubtype(typeof(funapi.network.fun_message.FunMessage), obj.GetType());
        if (obj.sidSpecified)
        {
            {
                byte[] value = obj.sid;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteBytes(value, writer);
                }
            }
        }
        if (obj.msgtypeSpecified)
        {
            {
                string value = obj.msgtype;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        // Value-typed fields have no null check, so the flag alone decides. Example: seq 300 with
        // the flag set writes header 0x18, then the varint 0xAC 0x02: the low seven bits plus a
        // continuation bit, followed by 300 >> 7 = 2.
        if (obj.seqSpecified)
        {
            {
                uint value = obj.seq;
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
        }
        if (obj.ackSpecified)
        {
            {
                uint value = obj.ack;
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
        }
        // urgent true writes 0x28 0x01. urgent false with the flag set still writes 0x28 0x00,
        // which is how an explicit false differs from an absent field.
        if (obj.urgentSpecified)
        {
            {
                bool value = obj.urgent;
                ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
        }
        if (obj.msgtype2Specified)
        {
            {
                // Written through the signed 32-bit path. Under protobuf varint encoding, a
                // negative msgtype2 is sign-extended and takes ten bytes.
                int value = obj.msgtype2;
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same merge-or-create loop as the other Read methods. The numeric fields are copied directly
    /// because a varint cannot be null, and each of the six known fields sets its own Specified
    /// flag.
    /// </summary>
    private static funapi.network.fun_message.FunMessage Read(funapi.network.fun_message.FunMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            {
                // AppendBytes receives the current sid array and adds the incoming bytes to it. So
                // sid's final content depends on what obj already held and on how many times field
                // 1 appears, not only on the last occurrence.
                byte[] value = ProtoReader.AppendBytes(obj.sid, reader);
                if (value != null)
                {
                    obj.sid = value;
                }
            }
            obj.sidSpecified = true;
            break;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.msgtype = value;
                }
            }
            obj.msgtypeSpecified = true;
            break;
        case 3:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            {
                // Read as a plain unsigned varint. The flag is set afterwards, so a received zero
                // still counts as present and is written back out.
                uint value = reader.ReadUInt32();
                obj.seq = value;
            }
            obj.seqSpecified = true;
            break;
        case 4:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            {
                uint value = reader.ReadUInt32();
                obj.ack = value;
            }
            obj.ackSpecified = true;
            break;
        case 5:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            {
                bool value = reader.ReadBoolean();
                obj.urgent = value;
            }
            obj.urgentSpecified = true;
            break;
        case 6:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            {
                // A value sent through the ten-byte negative encoding decodes back to the same
                // negative int.
                int value = reader.ReadInt32();
                obj.msgtype2 = value;
            }
            obj.msgtype2Specified = true;
            break;
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.network.fun_message.FunMessage(), reader);
        }
        return obj;
    }
    /// <summary>
    /// timestamp, field 1, has no Specified flag and is written every time, even when it is zero.
    /// data, field 2, is optional bytes. Example: timestamp 0 with no data encodes as 0x08 0x00.
    /// </summary>
    private static void Write(funapi.network.ping_message.FunPingMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(funapi.network.ping_message.FunPingMessage))
        ThrowUnexpectedSubtype(typeof(funapi.network.ping_message.FunPingMessage), obj.GetType());
        {
            long value = obj.timestamp;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt64(value, writer);
        }
        if (obj.dataSpecified)
        {
            {
                byte[] value = obj.data;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteBytes(value, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Because timestamp has no flag, an input without field 1 leaves timestamp at whatever obj or
    /// the new instance already holds.
    /// </summary>
    private static funapi.network.ping_message.FunPingMessage Read(funapi.network.ping_message.FunPingMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.ping_message.FunPingMessage(), reader);
            }
            {
                long value = reader.ReadInt64();
                obj.timestamp = value;
            }
            break;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.ping_message.FunPingMessage(), reader);
            }
            {
                // As with sid, the incoming bytes are appended to any data array the object
                // already carries.
                byte[] value = ProtoReader.AppendBytes(obj.data, reader);
                if (value != null)
                {
                    obj.data = value;
                }
            }
            obj.dataSpecified = true;
            break;
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.network.ping_message.FunPingMessage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.network.ping_message.FunPingMessage(), reader);
        }
        return obj;
    }
    /// <summary>
    /// A single optional string field, text as field 1, followed by any stored extension data.
    /// </summary>
    private static void Write(funapi.service.multicast_message.FunChatMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(funapi.service.multicast_message.FunChatMessage))
        ThrowUnexpectedSubtype(typeof(funapi.service.multicast_message.FunChatMessage), obj.GetType());
        if (obj.textSpecified)
        {
            {
                string value = obj.text;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 into text and sets textSpecified. Unknown fields go to extension data, and an
    /// empty input still yields an instance.
    /// </summary>
    private static funapi.service.multicast_message.FunChatMessage Read(funapi.service.multicast_message.FunChatMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunChatMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.text = value;
                }
            }
            obj.textSpecified = true;
            break;
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunChatMessage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunChatMessage(), reader);
        }
        return obj;
    }
    /// <summary>
    /// channel_name has no flag and is written whenever it is non-null. num_members depends on
    /// num_membersSpecified. Within this class, these records are written as field 7 sub-items of
    /// FunMulticastMessage.
    /// </summary>
    private static void Write(funapi.service.multicast_message.FunMulticastChannelListMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(funapi.service.multicast_message.FunMulticastChannelListMessage))
        ThrowUnexpectedSubtype(typeof(funapi.service.multicast_message.FunMulticastChannelListMessage), obj.GetType());
        {
            string value = obj.channel_name;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
        }
        if (obj.num_membersSpecified)
        {
            {
                uint value = obj.num_members;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteUInt32(value, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// When called on a sub-item, ReadFieldHeader returns zero at the end of the length-prefixed
    /// block. The loop therefore stops at this record's boundary rather than at the end of the
    /// outer message.
    /// </summary>
    private static funapi.service.multicast_message.FunMulticastChannelListMessage Read(funapi.service.multicast_message.FunMulticastChannelListMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastChannelListMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.channel_name = value;
                }
            }
            // No flag is set for channel_name, matching Write, which decides on null alone.
            break;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastChannelListMessage(), reader);
            }
            {
                uint value = reader.ReadUInt32();
                obj.num_members = value;
            }
            obj.num_membersSpecified = true;
            break;
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastChannelListMessage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastChannelListMessage(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 8 in order: channel, join, leave, bounce, sender, error_code, the
    /// repeated channels list and token. Scalars depend on their Specified flags. channels depends
    /// only on the list being non-null.
    /// </summary>
    private static void Write(funapi.service.multicast_message.FunMulticastMessage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(funapi.service.multicast_message.FunMulticastMessage))
        ThrowUnexpectedSubtype(typeof(funapi.service.multicast_message.FunMulticastMessage), obj.GetType());
        if (obj.channelSpecified)
        {
            {
                string value = obj.channel;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        if (obj.joinSpecified)
        {
            {
                bool value = obj.join;
                ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
        }
        if (obj.leaveSpecified)
        {
            {
                bool value = obj.leave;
                ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
        }
        if (obj.bounceSpecified)
        {
            {
                bool value = obj.bounce;
                ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                ProtoWriter.WriteBoolean(value, writer);
            }
        }
        if (obj.senderSpecified)
        {
            {
                string value = obj.sender;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        if (obj.error_codeSpecified)
        {
            {
                funapi.service.multicast_message.FunMulticastMessage.ErrorCode value = obj.error_code;
                ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
                // Each named code is written as its own integer. Any value outside these six
                // cases, such as an integer cast to the enum, makes ThrowEnumException fail the
                // write after the field-6 header has already been emitted.
                switch (value)
                {
                case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL:
                    ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL, writer);
                    break;
                case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL:
                    ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL, writer);
                    break;
                case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED:
                    ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED, writer);
                    break;
                case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG:
                    ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG, writer);
                    break;
                case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS:
                    ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS, writer);
                    break;
                case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED:
                    ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
                }
            }
        }
        // A null list and an empty list both write nothing, so the two cannot be told apart on the
        // wire. Each element becomes its own field 7 record rather than one packed block.
        if (obj.channels != null)
        {
            foreach (var item in (List<funapi.service.multicast_message.FunMulticastChannelListMessage>)obj.channels)
            {
                ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                // StartSubItem returns a token that EndSubItem must receive, with the nested Write
                // between them. The pair frames the element as a length-delimited block so a
                // reader can tell where each channel entry ends.
                var token = ProtoWriter.StartSubItem(item, writer);
                Write((funapi.service.multicast_message.FunMulticastChannelListMessage)item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (obj.tokenSpecified)
        {
            {
                string value = obj.token;
                if (value != null)
                {
                    ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
                    ProtoWriter.WriteString(value, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Handles eight known fields. Field 6 is validated against the enum's six codes, field 7
    /// collects nested records, and everything else follows the same create-on-first-field and
    /// Specified-flag pattern.
    /// </summary>
    private static funapi.service.multicast_message.FunMulticastMessage Read(funapi.service.multicast_message.FunMulticastMessage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.channel = value;
                }
            }
            obj.channelSpecified = true;
            break;
        case 2:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                bool value = reader.ReadBoolean();
                obj.join = value;
            }
            obj.joinSpecified = true;
            break;
        case 3:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                bool value = reader.ReadBoolean();
                obj.leave = value;
            }
            obj.leaveSpecified = true;
            break;
        case 4:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                bool value = reader.ReadBoolean();
                obj.bounce = value;
            }
            obj.bounceSpecified = true;
            break;
        case 5:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.sender = value;
                }
            }
            obj.senderSpecified = true;
            break;
        case 6:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                funapi.service.multicast_message.FunMulticastMessage.ErrorCode value;
                // Reads the raw integer and maps it back through the same six cases as Write. An
                // integer matching none of them throws instead of being stored.
                int tmp = reader.ReadInt32();
                switch (tmp)
                {
                case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL:
                    value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL;
                    break;
                case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL:
                    value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL;
                    break;
                case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED:
                    value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED;
                    break;
                case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG:
                    value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG;
                    break;
                case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS:
                    value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS;
                    break;
                case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED:
                    value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED;
                    break;
                default:
                    reader.ThrowEnumException(typeof(funapi.service.multicast_message.FunMulticastMessage.ErrorCode), tmp);
                    // This assignment only gives value a definite assignment in C#, because the
                    // call above raises an error for any unknown code.
                    value = default(funapi.service.multicast_message.FunMulticastMessage.ErrorCode);
                    break;
                }
                obj.error_code = value;
            }
            obj.error_codeSpecified = true;
            break;
        case 7:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                // Starts from the existing channels list, or from a new empty list when channels
                // is null.
                var list = (List<funapi.service.multicast_message.FunMulticastChannelListMessage>)obj.channels;
                if (list == null)
                {
                    list = new List<funapi.service.multicast_message.FunMulticastChannelListMessage>();
                }
                // Keeps the field number and keeps looping while the next header is also field 7.
                // A run of adjacent entries is consumed in one pass, while a field 7 that appears
                // after some other field comes back through this case.
                int num = reader.FieldNumber; do {
                {
                    var token = ProtoReader.StartSubItem(reader);
                    // Each entry is read with a null starting object, so every element is a new
                    // instance and is never merged into an earlier one.
                    var item = Read((funapi.service.multicast_message.FunMulticastChannelListMessage)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                }
                 } while (reader.TryReadFieldHeader(num));
            }
            break;
        case 8:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            {
                string value = reader.ReadString();
                if (value != null)
                {
                    obj.token = value;
                }
            }
            // Last string wins if token appears more than once, as for the other string fields.
            obj.tokenSpecified = true;
            break;
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.service.multicast_message.FunMulticastMessage(), reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes a bare ErrorCode as field 1, using the same six-way mapping as inside
    /// FunMulticastMessage, and fails on any other value.
    /// </summary>
    private static void Write(funapi.service.multicast_message.FunMulticastMessage.ErrorCode obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        switch (obj)
        {
        case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL:
            ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL, writer);
            break;
        case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL:
            ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL, writer);
            break;
        case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED:
            ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED, writer);
            break;
        case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG:
            ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG, writer);
            break;
        case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS:
            ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS, writer);
            break;
        case funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED:
            ProtoWriter.WriteInt32((int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED, writer);
            break;
        default:
            ProtoWriter.ThrowEnumException(writer, obj);
            break;
        }
    }
    /// <summary>
    /// Unlike Write, this reads no field header. It takes the integer at the reader's current
    /// position, maps it to one of the six codes and returns it, so the result depends only on that
    /// integer.
    /// </summary>
    private static funapi.service.multicast_message.FunMulticastMessage.ErrorCode Read(funapi.service.multicast_message.FunMulticastMessage.ErrorCode obj, ProtoReader reader)
    {
        funapi.service.multicast_message.FunMulticastMessage.ErrorCode value;
        int tmp = reader.ReadInt32();
        switch (tmp)
        {
        case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL:
            value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_NOT_IN_CHANNEL;
            break;
        case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL:
            value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_INSUFFICIENT_LEVEL;
            break;
        case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED:
            value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_QUOTA_EXCEEDED;
            break;
        case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG:
            value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_CHANNEL_NAME_TOO_LONG;
            break;
        case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS:
            value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.USER_TOO_MANY_CHANNELS;
            break;
        case (int)funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED:
            value = funapi.service.multicast_message.FunMulticastMessage.ErrorCode.MULTICAST_CHANNEL_JOIN_RESTRICTED;
            break;
        default:
            reader.ThrowEnumException(typeof(funapi.service.multicast_message.FunMulticastMessage.ErrorCode), tmp);
            value = default(funapi.service.multicast_message.FunMulticastMessage.ErrorCode);
            break;
        }
        return value;
    }
    /// <summary>
    /// The only field is redirect, field 1, written as a nested length-delimited sub-item whenever
    /// it is non-null. There is no Specified flag for it.
    /// </summary>
    private static void Write(funapi.service.redirect_message.FunDedicatedServerMesseage obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(funapi.service.redirect_message.FunDedicatedServerMesseage))
        ThrowUnexpectedSubtype(typeof(funapi.service.redirect_message.FunDedicatedServerMesseage), obj.GetType());
        if (obj.redirect != null)
        {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            var token = ProtoWriter.StartSubItem(obj.redirect, writer);
            // The nested body is written by the overload for FunDedicatedServerRedirectMessage,
            // placed between the token calls so its length prefix is filled in when EndSubItem
            // runs.
            Write((funapi.service.redirect_message.FunDedicatedServerRedirectMessage)obj.redirect, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads field 1 as a nested record and stores all other fields as extension data. An input
    /// with no fields still returns a fresh instance.
    /// </summary>
    private static funapi.service.redirect_message.FunDedicatedServerMesseage Read(funapi.service.redirect_message.FunDedicatedServerMesseage obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch (fieldNumber)
        {
        case 1:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.redirect_message.FunDedicatedServerMesseage(), reader);
            }
            // Passes the current redirect into the nested Read, so an existing value is merged
            // into rather than replaced. When field 1 appears twice, both blocks are merged into
            // the same object.
            var redirect = obj.redirect;
            var token = ProtoReader.StartSubItem(reader);
            {
                redirect = Read(redirect, reader);
            }
            // EndSubItem must run with the same token even when the nested Read consumed nothing.
            // This returns the reader to the outer message's remaining fields.
            ProtoReader.EndSubItem(token, reader);
            // The result replaces obj.redirect only when it is non-null, so a null result leaves
            // any previous redirect in place.
            if (redirect != null)
            {
                obj.redirect = redirect;
            }
            break;
        default:
            if (obj == null)
            {
                ProtoReader.NoteObject(obj = new funapi.service.redirect_message.FunDedicatedServerMesseage(), reader);
            }
            reader.AppendExtensionData(obj);
            break;
        }
        if (obj == null)
        {
            ProtoReader.NoteObject(obj = new funapi.service.redirect_message.FunDedicatedServerMesseage(), reader);
        }
        return obj;
    }
}
