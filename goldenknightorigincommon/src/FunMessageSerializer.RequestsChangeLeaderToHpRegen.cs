/*
 * Converts a set of request messages to and from the protocol buffers wire format by hand, as
 * static Write and Read overload pairs on a protobuf-net TypeModel, one pair per message type.
 * Each Write rejects subclasses and emits only the fields whose Specified flag is set, under fixed
 * field numbers. It then re-emits any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the reader reports the end of the message, creates the instance lazily
 * and registers it with the reader, and stores unrecognised field numbers as extension data. The
 * field numbers in each Read must match those in its Write, or values written by one side land in
 * extension data on the other.
 */
using System;
using goldenknightorigin_common;
using goldenknightorigin_messages;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class FunMessageSerializer : global::ProtoBuf.Meta.TypeModel
{
    #region Read/Write Methods
    /// <summary>
    /// Writes Suid as varint field 1 and NowPos as a length-prefixed nested message in field 2. A
    /// clear Suid flag or a null NowPos leaves that field out entirely rather than writing a
    /// default.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqChangeLeader instance, ProtoWriter dest)
    {
        // The exact-type check makes a derived instance throw through ThrowUnexpectedSubtype
        // before any field is written, since this writer emits only the fields declared here.
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqChangeLeader))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqChangeLeader), instance.GetType());
        // Presence is decided by the Specified flag, not by the value, so Suid 0 with the flag set
        // is still written. Example: Suid 300 gives header byte 0x08 (field 1, varint) followed by
        // 0xAC 0x02.
        if (instance.SuidSpecified)
        {
            uint val = instance.Suid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.NowPos != null)
        {
            goldenknightorigin_common.PositionData val = instance.NowPos;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-delimited block for field 2. The returned token must
            // reach the matching EndSubItem so the writer can settle the length once the nested
            // bytes are known.
            SubItemToken val0 = ProtoWriter.StartSubItem(val, dest);
            // Overload resolution picks the PositionData writer, whose output becomes the body of
            // the open block.
            Write(val, dest);
            ProtoWriter.EndSubItem(val0, dest);
        }
        // Unknown fields captured when this instance was read are appended after the known ones,
        // so a message passed through unchanged keeps fields this code does not model.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills the passed instance if there is one, otherwise builds a new one. For an empty message
    /// the loop never runs, and a fresh ReqChangeLeader is still returned rather than null.
    /// </summary>
    private static goldenknightorigin_messages.ReqChangeLeader Read(goldenknightorigin_messages.ReqChangeLeader instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. Each positive value is the field number that selects a case below.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created on the first field seen and handed to NoteObject so
                    // the reader records it as the object being built. Every case repeats this
                    // null check because any field may arrive first.
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeLeader(), source);
                    // If field 1 occurs more than once, each occurrence overwrites Suid, so the
                    // last one wins.
                    instance.Suid = source.ReadUInt32();
                    instance.SuidSpecified = true;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeLeader(), source);
                    // The current NowPos, possibly null, is given to the nested reader as its
                    // target. With null, that reader builds a new position.
                    goldenknightorigin_common.PositionData val = (instance.NowPos);
                    // StartSubItem reads the length prefix and confines the reader to the nested
                    // bytes until EndSubItem. The nested loop therefore stops at the end of the
                    // position, not at the end of the outer message.
                    SubItemToken val0 = ProtoReader.StartSubItem(source);
                    goldenknightorigin_common.PositionData val1 = (Read(val, source));
                    ProtoReader.EndSubItem(val0, source);
                    // The null check keeps the existing NowPos if the nested read returns nothing.
                    if (val1 != null) instance.NowPos = val1;
                    break;
                // Any field number other than 1 or 2 is kept as extension data instead of being
                // dropped, which is what the Write method later re-emits.
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeLeader(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // The instance is still null here only when the message contained no fields at all.
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeLeader(), source);
        return instance;
    }

    /// <summary>
    /// Writes up to five slot item ids as varint fields 1 to 5, each gated by its own flag, so
    /// slots can be absent independently. Example: with only slots 2 and 5 set, the output is
    /// header 0x10 with its value, then header 0x28 with its value, and nothing for slots 1, 3 and
    /// 4.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqChangeQuickSlot instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqChangeQuickSlot))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqChangeQuickSlot), instance.GetType());
        if (instance.Slot1_ItemIdSpecified)
        {
            uint val = instance.Slot1_ItemId;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.Slot2_ItemIdSpecified)
        {
            uint val = instance.Slot2_ItemId;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.Slot3_ItemIdSpecified)
        {
            uint val = instance.Slot3_ItemId;
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.Slot4_ItemIdSpecified)
        {
            uint val = instance.Slot4_ItemId;
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.Slot5_ItemIdSpecified)
        {
            uint val = instance.Slot5_ItemId;
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Each field number maps to one slot and sets both its id and its flag. Slots missing from the
    /// input keep what the passed instance held, or their defaults in a new one.
    /// </summary>
    private static goldenknightorigin_messages.ReqChangeQuickSlot Read(goldenknightorigin_messages.ReqChangeQuickSlot instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
                    instance.Slot1_ItemId = source.ReadUInt32();
                    // Setting the flag alongside the value means a read followed by a write sends
                    // back exactly the slots that arrived.
                    instance.Slot1_ItemIdSpecified = true;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
                    instance.Slot2_ItemId = source.ReadUInt32();
                    instance.Slot2_ItemIdSpecified = true;
                    break;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
                    instance.Slot3_ItemId = source.ReadUInt32();
                    instance.Slot3_ItemIdSpecified = true;
                    break;
                case 4:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
                    instance.Slot4_ItemId = source.ReadUInt32();
                    instance.Slot4_ItemIdSpecified = true;
                    break;
                case 5:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
                    instance.Slot5_ItemId = source.ReadUInt32();
                    instance.Slot5_ItemIdSpecified = true;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChangeQuickSlot(), source);
        return instance;
    }

    /// <summary>
    /// Writes Suid as varint field 1 and ChattingInfo as a length-prefixed string in field 2.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqChatting instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqChatting))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqChatting), instance.GetType());
        if (instance.SuidSpecified)
        {
            uint val = instance.Suid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        // Both the flag and a non-null string are required. A set flag with a null ChattingInfo
        // writes nothing for field 2 instead of failing. An empty string is still written, as
        // header 0x12 followed by length 0.
        if (instance.ChattingInfoSpecified && instance.ChattingInfo != null)
        {
            string val = instance.ChattingInfo;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.ReqChatting Read(goldenknightorigin_messages.ReqChatting instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChatting(), source);
                    instance.Suid = (source.ReadUInt32());
                    instance.SuidSpecified = true;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChatting(), source);
                    // A null result leaves the existing ChattingInfo in place. The flag below is
                    // set either way, so the field counts as present once its header has been
                    // read.
                    string val = (source.ReadString());
                    if (val != null) instance.ChattingInfo = val;
                    instance.ChattingInfoSpecified = true;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChatting(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqChatting(), source);
        return instance;
    }

    /// <summary>
    /// ReqDefault declares no fields, so writing it consists only of the type check and any
    /// extension data captured on read.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqDefault instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqDefault))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqDefault), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// With no case labels, every field goes to the default branch and is kept as extension data.
    /// The loop still has to run so the reader consumes the whole message body.
    /// </summary>
    private static goldenknightorigin_messages.ReqDefault Read(goldenknightorigin_messages.ReqDefault instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqDefault(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqDefault(), source);
        return instance;
    }

    /// <summary>
    /// StageType and StageChannel go out as varint fields 1 and 2, each only when its flag is set.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqEnterStage instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqEnterStage))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqEnterStage), instance.GetType());
        if (instance.StageTypeSpecified)
        {
            uint val = instance.StageType;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.StageChannelSpecified)
        {
            uint val = instance.StageChannel;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// A message holding only field 2 leaves StageType at the passed instance's value, or its
    /// default, with StageTypeSpecified unchanged. A caller can therefore tell a missing stage type
    /// from a zero one.
    /// </summary>
    private static goldenknightorigin_messages.ReqEnterStage Read(goldenknightorigin_messages.ReqEnterStage instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqEnterStage(), source);
                    instance.StageType = (source.ReadUInt32());
                    instance.StageTypeSpecified = true;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqEnterStage(), source);
                    instance.StageChannel = (source.ReadUInt32());
                    instance.StageChannelSpecified = true;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqEnterStage(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqEnterStage(), source);
        return instance;
    }

    /// <summary>
    /// No fields are declared, so only extension data captured on read is written after the type
    /// check.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqEnterTogetherGacha instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqEnterTogetherGacha))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqEnterTogetherGacha), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field read is kept as extension data. An empty body returns a new default instance.
    /// </summary>
    private static goldenknightorigin_messages.ReqEnterTogetherGacha Read(goldenknightorigin_messages.ReqEnterTogetherGacha instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqEnterTogetherGacha(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqEnterTogetherGacha(), source);
        return instance;
    }

    /// <summary>
    /// Like the other field-less messages, the output is only the extension data this instance
    /// carries.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqExitServer instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqExitServer))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqExitServer), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Consumes every field into extension data. When the body is empty, the lazy creation at the
    /// end still supplies an instance.
    /// </summary>
    private static goldenknightorigin_messages.ReqExitServer Read(goldenknightorigin_messages.ReqExitServer instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqExitServer(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqExitServer(), source);
        return instance;
    }

    /// <summary>
    /// Writes nothing but retained extension data, once the exact-type check passes.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqExitTogetherGacha instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqExitTogetherGacha))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqExitTogetherGacha), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Has no known fields. Each header read lands in the default branch, and the instance exists
    /// after the first one or after the loop.
    /// </summary>
    private static goldenknightorigin_messages.ReqExitTogetherGacha Read(goldenknightorigin_messages.ReqExitTogetherGacha instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqExitTogetherGacha(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqExitTogetherGacha(), source);
        return instance;
    }

    /// <summary>
    /// Carries only StageType, on field 1, the same number and encoding ReqEnterStage uses for it.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqGetChannel instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqGetChannel))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqGetChannel), instance.GetType());
        if (instance.StageTypeSpecified)
        {
            uint val = instance.StageType;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Only field 1 is recognised. Any other field number is stored as extension data, not treated
    /// as an error.
    /// </summary>
    private static goldenknightorigin_messages.ReqGetChannel Read(goldenknightorigin_messages.ReqGetChannel instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetChannel(), source);
                    instance.StageType = source.ReadUInt32();
                    instance.StageTypeSpecified = true;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetChannel(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetChannel(), source);
        return instance;
    }

    /// <summary>
    /// Field-less message: after the type check, only captured extension data is written.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqGetGuildTowerRanking instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqGetGuildTowerRanking))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqGetGuildTowerRanking), instance.GetType());
        
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// All fields are kept as extension data. A new instance is built if none was passed and none
    /// was created in the loop.
    /// </summary>
    private static goldenknightorigin_messages.ReqGetGuildTowerRanking Read(goldenknightorigin_messages.ReqGetGuildTowerRanking instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetGuildTowerRanking(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetGuildTowerRanking(), source);
        return instance;
    }

    /// <summary>
    /// No declared fields, so writing just replays any extension data captured on read.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqGetRewardFieldReward instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqGetRewardFieldReward))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqGetRewardFieldReward), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every incoming field is stored as extension data through the default branch.
    /// </summary>
    private static goldenknightorigin_messages.ReqGetRewardFieldReward Read(goldenknightorigin_messages.ReqGetRewardFieldReward instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetRewardFieldReward(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetRewardFieldReward(), source);
        return instance;
    }

    /// <summary>
    /// Only the exact-type check and the replay of extension data, since no fields are declared.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqGetSelectUnitGacha instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqGetSelectUnitGacha))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqGetSelectUnitGacha), instance.GetType());
        
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Each field read is kept as extension data. An empty message still returns a non-null
    /// instance.
    /// </summary>
    private static goldenknightorigin_messages.ReqGetSelectUnitGacha Read(goldenknightorigin_messages.ReqGetSelectUnitGacha instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetSelectUnitGacha(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetSelectUnitGacha(), source);
        return instance;
    }

    /// <summary>
    /// UseCash is written as a varint bool: true becomes 0x08 0x01 and false becomes 0x08 0x00.
    /// With the flag clear the field is omitted, which a reader sees as unspecified rather than
    /// false.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqGetTogetherGacha instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqGetTogetherGacha))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqGetTogetherGacha), instance.GetType());
        if (instance.UseCashSpecified)
        {
            bool val = instance.UseCash;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteBoolean(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.ReqGetTogetherGacha Read(goldenknightorigin_messages.ReqGetTogetherGacha instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetTogetherGacha(), source);
                    // ReadBoolean turns the varint into a bool. The flag set next marks the value
                    // as received even when it is false.
                    instance.UseCash = source.ReadBoolean();
                    instance.UseCashSpecified = true;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetTogetherGacha(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetTogetherGacha(), source);
        return instance;
    }

    /// <summary>
    /// No fields are declared, so output is limited to extension data from an earlier read.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqGetTowerOfGodRanking instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqGetTowerOfGodRanking))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqGetTowerOfGodRanking), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Every field goes to extension data. The instance is created on the first field or after the
    /// loop.
    /// </summary>
    private static goldenknightorigin_messages.ReqGetTowerOfGodRanking Read(goldenknightorigin_messages.ReqGetTowerOfGodRanking instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetTowerOfGodRanking(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqGetTowerOfGodRanking(), source);
        return instance;
    }

    /// <summary>
    /// Suid and RegenHp are unsigned 32-bit varints in fields 1 and 2. Values up to 127 take one
    /// byte, for example RegenHp 50 is written as 0x10 0x32, while the maximum 4294967295 takes
    /// five bytes.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqHpRegen instance, ProtoWriter dest)
    {
        if (!object.ReferenceEquals(instance.GetType(), typeof(goldenknightorigin_messages.ReqHpRegen))) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqHpRegen), instance.GetType());
        if (instance.SuidSpecified)
        {
            uint val = instance.Suid;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.RegenHpSpecified)
        {
            uint val = instance.RegenHp;
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads Suid from field 1 and RegenHp from field 2, setting each flag as its value arrives.
    /// Any other field is kept as extension data.
    /// </summary>
    private static goldenknightorigin_messages.ReqHpRegen Read(goldenknightorigin_messages.ReqHpRegen instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqHpRegen(), source);
                    instance.Suid = (source.ReadUInt32());
                    instance.SuidSpecified = true;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqHpRegen(), source);
                    instance.RegenHp = (source.ReadUInt32());
                    instance.RegenHpSpecified = true;
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqHpRegen(), source);
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // The instance is null here only when the message had no fields, and a default ReqHpRegen
        // is returned in that case.
        if (instance == null) ProtoReader.NoteObject(instance = new goldenknightorigin_messages.ReqHpRegen(), source);
        return instance;
    }
    #endregion
}
