/*
 * Encodes and decodes a set of request messages in the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader, using one Write and one Read overload per message type, chosen by
 * the static type of the message argument. Each Write rejects subclasses, then emits every present
 * field as a header and a value in ascending field-number order. PositionData and UnitData values
 * are nested as length-prefixed sub-items through their own overloads. Each Write ends by
 * appending retained unknown fields. Each Read loops over field headers until the reader reports
 * none left, creates the message on demand so it never returns null, sets values with their
 * Specified flags, and stores unrecognised fields as extension data. The overloads share no state
 * beyond the writer or reader passed in.
 */
#pragma warning disable 1587, 1591

using System;
using System.Collections.Generic;

public sealed partial class FunMessageSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes ReqItemMaking's three optional scalars as varints, each only when its Specified flag
    /// is set. A zero value with its flag set still goes on the wire, while an unset field takes no
    /// bytes. Example: MakingTableId 300 with only its flag set gives header 0x08 (field 1 shifted
    /// left 3, OR varint type 0), followed by 0xAC 0x02.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqItemMaking message, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime type must match exactly, so a subclass of ReqItemMaking is rejected instead
        // of being written without its extra members. A null message throws at GetType before any
        // byte is written.
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqItemMaking))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqItemMaking), ((object)message).GetType());
        }
        if (message.MakingTableIdSpecified)
        {
            uint makingTableId = message.MakingTableId;
            // The field numbers here must match the case labels in Read below. Changing one side
            // alone makes the other treat the value as unknown extension data.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(makingTableId, writer);
        }
        if (message.MakingCountSpecified)
        {
            uint makingCount = message.MakingCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(makingCount, writer);
        }
        if (message.UseCashSpecified)
        {
            // WriteBoolean emits the varint 0 or 1, so a set UseCash of true becomes the two bytes
            // 0x18 0x01.
            bool useCash = message.UseCash;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(useCash, writer);
        }
        // Unknown fields captured by Read's default branch are written back here, after the known
        // fields, so a relayed message keeps them. Their position relative to the known fields is
        // not kept.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Fills message, or a new instance when message is null, from the reader's current message,
    /// and always returns non-null. Only cases that fire assign anything, so fields absent from the
    /// stream keep whatever a passed-in message already held. A repeated scalar overwrites: two
    /// field-2 entries of 3 then 5 leave MakingCount at 5.
    /// </summary>
    private static goldenknightorigin_messages.ReqItemMaking Read(goldenknightorigin_messages.ReqItemMaking message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Any positive number is dispatched by the switch, so fields may arrive in any
        // order.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The instance is created lazily on the first field. NoteObject registers
                        // it with the reader at once, before any value is read into it; every
                        // later case repeats the same pattern.
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqItemMaking();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint makingTableId = reader.ReadUInt32();
                        message.MakingTableId = makingTableId;
                        // Setting the flag marks the field as present, so a later Write emits it
                        // even when the value read is 0.
                        message.MakingTableIdSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqItemMaking();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint makingCount = reader.ReadUInt32();
                        message.MakingCount = makingCount;
                        message.MakingCountSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqItemMaking();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        bool useCash = reader.ReadBoolean();
                        message.UseCash = useCash;
                        message.UseCashSpecified = true;
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqItemMaking();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // A field number without a case, for example 7, is kept as extension data
                        // instead of being dropped, so Write can emit it again.
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        // Reached when the payload holds no fields at all, such as a zero-length sub-item. The
        // caller still gets a fresh instance rather than null.
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqItemMaking();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes ReqLoadingComplete's one repeated field of nested UnitData messages. Each element
    /// becomes its own field-1 entry, because message-typed elements cannot use the packed
    /// encoding.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqLoadingComplete message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqLoadingComplete))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqLoadingComplete), ((object)message).GetType());
        }
        // The property is cast to List<UnitData>, so a different collection type at runtime throws
        // InvalidCastException. A null list and an empty list both write nothing, so a reader
        // cannot tell them apart.
        List<goldenknightorigin_common.UnitData> unitDataList = (global::System.Collections.Generic.List<goldenknightorigin_common.UnitData>)message.listUnitData;
        if (unitDataList != null)
        {
            List<goldenknightorigin_common.UnitData> items = (global::System.Collections.Generic.List<goldenknightorigin_common.UnitData>)unitDataList;
            foreach (goldenknightorigin_common.UnitData unitData in items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // WireType.String is the length-delimited type. StartSubItem opens the element,
                // Write(UnitData) produces its body and EndSubItem completes its length prefix, so
                // the three calls must stay paired in this order.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(unitData, writer);
                Write(unitData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Decodes the repeated UnitData field. Each element is read as a new value from a null seed,
    /// never merged into an existing element.
    /// </summary>
    private static goldenknightorigin_messages.ReqLoadingComplete Read(goldenknightorigin_messages.ReqLoadingComplete message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLoadingComplete();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<goldenknightorigin_common.UnitData> unitDataList = (global::System.Collections.Generic.List<goldenknightorigin_common.UnitData>)message.listUnitData;
                        if (unitDataList == null)
                        {
                            unitDataList = new List<goldenknightorigin_common.UnitData>();
                        }
                        // reader.FieldNumber is the header just consumed, 1. After each element,
                        // TryReadFieldHeader consumes the next header only if it is also field 1,
                        // so a run of consecutive entries is read without going back through the
                        // switch. A different field ends the run and returns control to the outer
                        // loop.
                        int repeatedField = reader.FieldNumber;
                        do
                        {
                            List<goldenknightorigin_common.UnitData> target = unitDataList;
                            // StartSubItem limits the reader to this element's length prefix, so
                            // the nested Read stops at the element's end. EndSubItem then returns
                            // the reader to the enclosing message.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            goldenknightorigin_common.UnitData unitData = Read((goldenknightorigin_common.UnitData)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(unitData);
                        }
                        while (reader.TryReadFieldHeader(repeatedField));
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLoadingComplete();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqLoadingComplete();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes ReqLogin's two strings and two uints. A string field needs its Specified flag and a
    /// non-null value to be written, while a uint field needs only its flag.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqLogin message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqLogin))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqLogin), ((object)message).GetType());
        }
        if (message.LoginIdSpecified)
        {
            string loginId = message.LoginId;
            // With the flag set but LoginId null, field 1 is left out, so a reader of this output
            // sees LoginIdSpecified as false.
            if ((object)loginId != null)
            {
                // Strings go out length-delimited as UTF-8: header 0x0A, then the byte count as a
                // varint, then the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(loginId, writer);
            }
        }
        if (message.AccountGsnSpecified)
        {
            uint accountGsn = message.AccountGsn;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(accountGsn, writer);
        }
        if (message.GuildGsnSpecified)
        {
            uint guildGsn = message.GuildGsn;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(guildGsn, writer);
        }
        if (message.GuildNameSpecified)
        {
            string guildName = message.GuildName;
            if ((object)guildName != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(guildName, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Uses the same dispatch loop as the other Read overloads. The string cases differ in that
    /// only a non-null value is assigned.
    /// </summary>
    private static goldenknightorigin_messages.ReqLogin Read(goldenknightorigin_messages.ReqLogin message, global::ProtoBuf.ProtoReader reader)
    {
        int tmpFieldNumber;
        while ((tmpFieldNumber = reader.ReadFieldHeader()) > 0)
            switch (tmpFieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLogin();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string tmpStr = reader.ReadString();
                        // Only a non-null string replaces LoginId. The Specified flag below is set
                        // either way.
                        if(tmpStr != null) {
                            message.LoginId = tmpStr;
                        }
                        message.LoginIdSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLogin();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint tmpUint32 = reader.ReadUInt32();
                        message.AccountGsn = tmpUint32;
                        message.AccountGsnSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLogin();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint tmpUint32 = reader.ReadUInt32();
                        message.GuildGsn = tmpUint32;
                        message.GuildGsnSpecified = true;
                        continue;
                    }
                case 4:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLogin();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        string tmpStr = reader.ReadString();
                        // Like case 1: a null string keeps the previous GuildName, while
                        // GuildNameSpecified is still set to true.
                        if(tmpStr != null) {
                            message.GuildName = tmpStr;
                        }
                        message.GuildNameSpecified = true;
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqLogin();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqLogin();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes ReqPositionUpdate. The position has no Specified flag, so it is written as nested
    /// field 1 whenever it is non-null. Angle is written only when flagged, as a float with the
    /// Fixed32 wire type.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqPositionUpdate message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqPositionUpdate))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqPositionUpdate), ((object)message).GetType());
        }
        global::goldenknightorigin_common.PositionData position = message.infoPosition;
        if ((object)position != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(position, writer);
            Write(position, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        if (message.AngleSpecified)
        {
            float angle = message.Angle;
            // Header 0x15 is field 2 with wire type 5 (Fixed32). The float then always takes
            // exactly 4 bytes, so Angle costs 5 bytes whatever its value.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(angle, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// For field 1, the message's current infoPosition is handed to the PositionData Read. A second
    /// field-1 entry is therefore read with the first result as its starting point.
    /// </summary>
    private static goldenknightorigin_messages.ReqPositionUpdate Read(goldenknightorigin_messages.ReqPositionUpdate message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqPositionUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        global::goldenknightorigin_common.PositionData existing = message.infoPosition;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::goldenknightorigin_common.PositionData position = Read(existing, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces infoPosition, so the previous value is
                        // kept rather than cleared.
                        if ((object)position != null)
                        {
                            message.infoPosition = position;
                        }
                        continue;
                    }
                case 2:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqPositionUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // ReadSingle reads the 4-byte Fixed32 form produced by Write. The flag
                        // then marks Angle as present, including 0.0.
                        float angle = reader.ReadSingle();
                        message.Angle = angle;
                        message.AngleSpecified = true;
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqPositionUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqPositionUpdate();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(goldenknightorigin_messages.ReqPosUpdate message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqPosUpdate))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqPosUpdate), ((object)message).GetType());
        }
        // Suid is field 1 in this message and the position field 2, whereas ReqPositionUpdate has
        // the position as field 1 and Angle as field 2. Readers match by number, not by position
        // in the stream.
        if (message.SuidSpecified)
        {
            uint suid = message.Suid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(suid, writer);
        }
        // Unlike Suid, infoPositionData has no Specified flag. A null reference is the only way to
        // leave field 2 out.
        global::goldenknightorigin_common.PositionData positionData = message.infoPositionData;
        if ((object)positionData != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(positionData, writer);
            Write(positionData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Mirrors Write: field 1 sets Suid and its flag, and field 2 is read into the existing
    /// infoPositionData. Other numbers become extension data.
    /// </summary>
    private static goldenknightorigin_messages.ReqPosUpdate Read(goldenknightorigin_messages.ReqPosUpdate message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqPosUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint suid = reader.ReadUInt32();
                        message.Suid = suid;
                        message.SuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqPosUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        global::goldenknightorigin_common.PositionData existing = message.infoPositionData;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::goldenknightorigin_common.PositionData positionData = Read(existing, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // As in ReqPositionUpdate, a null result from the nested Read keeps
                        // whatever infoPositionData held before.
                        if ((object)positionData != null)
                        {
                            message.infoPositionData = positionData;
                        }
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqPosUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqPosUpdate();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// ReqReloadTable has no fields of its own. The only bytes written are extension data kept from
    /// an earlier Read, so a newly built instance serialises to zero bytes.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqReloadTable message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqReloadTable))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqReloadTable), ((object)message).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// With no known fields, every header goes to the default branch and is preserved. An empty
    /// payload yields a new, empty instance through the check after the loop.
    /// </summary>
    private static goldenknightorigin_messages.ReqReloadTable Read(goldenknightorigin_messages.ReqReloadTable message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqReloadTable();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqReloadTable();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes three independent uint varints, each gated by its own flag. For example, with only
    /// BuffId 5 set the output is 0x10 0x05.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqRemoveBuff message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqRemoveBuff))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqRemoveBuff), ((object)message).GetType());
        }
        if (message.TargetSuidSpecified)
        {
            uint targetSuid = message.TargetSuid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(targetSuid, writer);
        }
        if (message.BuffIdSpecified)
        {
            uint buffId = message.BuffId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(buffId, writer);
        }
        if (message.BuffTypeSpecified)
        {
            uint buffType = message.BuffType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(buffType, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Each case overwrites one property and sets its flag. Fields missing from the stream keep the
    /// values of a passed-in message.
    /// </summary>
    private static goldenknightorigin_messages.ReqRemoveBuff Read(goldenknightorigin_messages.ReqRemoveBuff message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqRemoveBuff();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint targetSuid = reader.ReadUInt32();
                        message.TargetSuid = targetSuid;
                        message.TargetSuidSpecified = true;
                        continue;
                    }
                case 2:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqRemoveBuff();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint buffId = reader.ReadUInt32();
                        message.BuffId = buffId;
                        message.BuffIdSpecified = true;
                        continue;
                    }
                case 3:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqRemoveBuff();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        uint buffType = reader.ReadUInt32();
                        message.BuffType = buffType;
                        message.BuffTypeSpecified = true;
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqRemoveBuff();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqRemoveBuff();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// UseCash is field 1 here but field 3 in ReqItemMaking. Numbers are per message, so the bytes
    /// 0x08 0x01 mean UseCash true only when decoded as ReqRevival.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqRevival message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqRevival))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqRevival), ((object)message).GetType());
        }
        if (message.UseCashSpecified)
        {
            bool useCash = message.UseCash;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(useCash, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static goldenknightorigin_messages.ReqRevival Read(goldenknightorigin_messages.ReqRevival message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqRevival();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // A decoded false still sets UseCashSpecified, so an explicit false
                        // survives a round trip instead of turning into an absent field.
                        bool useCash = reader.ReadBoolean();
                        message.UseCash = useCash;
                        message.UseCashSpecified = true;
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqRevival();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqRevival();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Like ReqReloadTable, this message has no known fields, and only retained extension data is
    /// written.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqSelectAddUnitGacha message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqSelectAddUnitGacha))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqSelectAddUnitGacha), ((object)message).GetType());
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Every field in the payload lands in extension data through the default branch. An empty
    /// payload still returns an instance.
    /// </summary>
    private static goldenknightorigin_messages.ReqSelectAddUnitGacha Read(goldenknightorigin_messages.ReqSelectAddUnitGacha message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqSelectAddUnitGacha();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqSelectAddUnitGacha();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes SelectUnitId in unpacked form, with a 0x08 header before each id. Ids 5 and 7 become
    /// 0x08 0x05 0x08 0x07. Duplicates are written as often as they occur, and a null list writes
    /// nothing.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqSelectUnitGacha message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqSelectUnitGacha))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqSelectUnitGacha), ((object)message).GetType());
        }
        List<uint> selectUnitIds = (global::System.Collections.Generic.List<uint>)message.SelectUnitId;
        if (selectUnitIds != null)
        {
            List<uint> items = (global::System.Collections.Generic.List<uint>)selectUnitIds;
            foreach (uint unitId in items)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(unitId, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    /// <summary>
    /// Accepts both encodings of the repeated uint field. The choice is made from the wire type of
    /// the header just read.
    /// </summary>
    private static goldenknightorigin_messages.ReqSelectUnitGacha Read(goldenknightorigin_messages.ReqSelectUnitGacha message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqSelectUnitGacha();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        List<uint> selectUnitIds = (global::System.Collections.Generic.List<uint>)message.SelectUnitId;
                        if (selectUnitIds == null)
                        {
                            selectUnitIds = new List<uint>();
                        }
                        // Varint wire type is the unpacked form that Write produces: one id per
                        // header. Consecutive field-1 headers are consumed by TryReadFieldHeader,
                        // as in ReqLoadingComplete.
                        if (reader.WireType != global::ProtoBuf.WireType.String)
                        {
                            int repeatedField = reader.FieldNumber;
                            do
                            {
                                selectUnitIds.Add(reader.ReadUInt32());
                            }
                            while (reader.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            // String wire type is the packed form: one length-prefixed block of
                            // varints. For example, 0x0A 0x02 0x05 0x07 carries ids 5 and 7.
                            // HasSubValue keeps the loop going until the block's length is used
                            // up.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                                selectUnitIds.Add(reader.ReadUInt32());
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqSelectUnitGacha();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqSelectUnitGacha();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// Writes a single nested UnitData as field 1, only when it is non-null, with the same
    /// StartSubItem and EndSubItem pairing as the other nested fields.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqStatUpdate message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqStatUpdate))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqStatUpdate), ((object)message).GetType());
        }
        global::goldenknightorigin_common.UnitData unitData = message.infoUnitData;
        if ((object)unitData != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(unitData, writer);
            Write(unitData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    private static goldenknightorigin_messages.ReqStatUpdate Read(goldenknightorigin_messages.ReqStatUpdate message, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqStatUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        // The current infoUnitData is passed in, so a second field-1 entry is read
                        // on top of the first. A null result leaves the field unchanged.
                        global::goldenknightorigin_common.UnitData existing = message.infoUnitData;
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::goldenknightorigin_common.UnitData unitData = Read(existing, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if ((object)unitData != null)
                        {
                            message.infoUnitData = unitData;
                        }
                        continue;
                    }
                default:
                    {
                        if ((object)message == null)
                        {
                            message = new goldenknightorigin_messages.ReqStatUpdate();
                            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
                        }
                        reader.AppendExtensionData(message);
                        continue;
                    }
            }
        if ((object)message == null)
        {
            message = new goldenknightorigin_messages.ReqStatUpdate();
            global::ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    /// <summary>
    /// StoreId is the only known field. With its flag set, StoreId 12 produces 0x08 0x0C, followed
    /// by any extension data.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqStoreBuy message, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((object)message).GetType() != (object)typeof(goldenknightorigin_messages.ReqStoreBuy))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqStoreBuy), ((object)message).GetType());
        }
        if (message.StoreIdSpecified)
        {
            uint storeId = message.StoreId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(storeId, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
