/*
 * Serialization routines for six protobuf message classes, with one Write and one Read overload
 * per type on a TypeModel subclass. Each Write emits only the fields whose Specified flag is true,
 * in ascending field-number order, and then appends any unknown fields kept from an earlier read.
 * Each Read loops over field headers until the reader reports the end of the current message. It
 * creates the target object on the first field and sets both the value and its Specified flag.
 * StageChannelData holds a list of StageChannelChildData, so its Write and Read call the child
 * overloads inside length-delimited sub-items.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class FunMessageSerializer : TypeModel
{
    /// <summary>
    /// Writes a RankingData body as up to four fields. A field is skipped when its Specified flag
    /// is false, so a value of 0 with the flag set is still written, while a nonzero value with the
    /// flag cleared is dropped.
    /// </summary>
    private static void Write(goldenknightorigin_common.RankingData obj, ProtoWriter writer)
    {
        // Exact-type check: a subclass instance is rejected through ThrowUnexpectedSubtype,
        // because this routine writes only RankingData's own declared fields.
        if(obj.GetType() != typeof(goldenknightorigin_common.RankingData))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.RankingData), obj.GetType());
        if (obj.NickNameSpecified)
        {
            // A specified but null NickName writes nothing, so a reader sees the field as absent
            // and its NickNameSpecified stays false.
            if(obj.NickName != null)  {
                // Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2 =
                // 0x0A, followed by the UTF-8 byte length and then the bytes.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(obj.NickName, writer);
            }
        }
        if (obj.TotalKillCountSpecified)
        {
            System.UInt32 val = obj.TotalKillCount;
            // Field 2 as a varint gives the tag (2 << 3) | 0 = 0x10. A count of 300 then encodes
            // as the two bytes 0xAC 0x02, while 5 takes a single byte.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.HightKillCountSpecified)
        {
            System.UInt32 val = obj.HightKillCount;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.NowKillCountSpecified)
        {
            System.UInt32 val = obj.NowKillCount;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        // Unknown fields captured by Read's default branch are written back after the known ones,
        // so a read-then-write round trip keeps fields this code does not name.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Fills obj, or a new RankingData when obj is null, from the fields up to the end of the
    /// current message; the returned object is never null.
    /// </summary>
    private static goldenknightorigin_common.RankingData Read(goldenknightorigin_common.RankingData obj, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Fields may arrive in any order, because each one is dispatched by number.
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                // The object is created lazily on the first field and registered with NoteObject
                // so the reader can track it. Every case repeats this check because any field may
                // come first.
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RankingData(), reader);
                string newNickName = reader.ReadString();
                // A null read result leaves the existing NickName in place, yet the flag below is
                // still set to true.
                if(newNickName != null)
                    obj.NickName = newNickName;
                obj.NickNameSpecified = true;
                break;
            case 2:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RankingData(), reader);
                // A repeated field number overwrites the earlier value, so the last occurrence
                // wins; for example, field 2 carrying 7 and then 9 leaves TotalKillCount at 9.
                System.UInt32 _TotalKillCount = (System.UInt32)reader.ReadUInt32();
                obj.TotalKillCount = _TotalKillCount;
                obj.TotalKillCountSpecified = true;
                break;
            case 3:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RankingData(), reader);
                System.UInt32 _HightKillCount = (System.UInt32)reader.ReadUInt32();
                obj.HightKillCount = _HightKillCount;
                obj.HightKillCountSpecified = true;
                break;
            case 4:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RankingData(), reader);
                System.UInt32 _NowKillCount = (System.UInt32)reader.ReadUInt32();
                obj.NowKillCount = _NowKillCount;
                obj.NowKillCountSpecified = true;
                break;
            default:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RankingData(), reader);
                // Unrecognised field numbers are kept as raw extension data on obj rather than
                // discarded, which is what lets Write re-emit them later.
                reader.AppendExtensionData(obj);
                break;
        }

        // An empty message never enters the switch, so this creates an empty RankingData with
        // every Specified flag false instead of returning null.
        if(obj == null)
            ProtoReader.NoteObject(obj = new goldenknightorigin_common.RankingData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes up to seven fields: six unsigned counters as varints on fields 1 to 6 and the
    /// LastGetDT string on field 7, each gated by its own Specified flag.
    /// </summary>
    private static void Write(goldenknightorigin_common.RewardFieldRewardData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(goldenknightorigin_common.RewardFieldRewardData))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.RewardFieldRewardData), obj.GetType());
        // Example: with only TodayEnergyPoint = 3 specified, the output is just the bytes 0x08
        // 0x03, followed by any kept extension data.
        if (obj.TodayEnergyPointSpecified)
        {
            System.UInt32 val = obj.TodayEnergyPoint;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.TodaySmeltingPointSpecified)
        {
            System.UInt32 val = obj.TodaySmeltingPoint;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.TodayItemPointSpecified)
        {
            System.UInt32 val = obj.TodayItemPoint;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.TotalEnergyPointSpecified)
        {
            System.UInt32 val = obj.TotalEnergyPoint;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.TotalSmeltingPointSpecified)
        {
            System.UInt32 val = obj.TotalSmeltingPoint;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.TotalItemPointSpecified)
        {
            System.UInt32 val = obj.TotalItemPoint;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.LastGetDTSpecified)
        {
            // As with the other strings, a null LastGetDT writes nothing, even when
            // LastGetDTSpecified is true.
            if(obj.LastGetDT != null)  {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                ProtoWriter.WriteString(obj.LastGetDT, writer);
            }
        }
        // Extension data always goes last, after field 7, whatever numbers the unknown fields
        // carry.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above: field numbers 1 to 7 map back to the same properties, and each case
    /// sets its matching Specified flag.
    /// </summary>
    private static goldenknightorigin_common.RewardFieldRewardData Read(goldenknightorigin_common.RewardFieldRewardData obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                // The value and its flag are set together, so a value of 0 received on the wire is
                // still marked as present.
                System.UInt32 _TodayEnergyPoint = (System.UInt32)reader.ReadUInt32();
                obj.TodayEnergyPoint = _TodayEnergyPoint;
                obj.TodayEnergyPointSpecified = true;
                break;
            case 2:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                System.UInt32 _TodaySmeltingPoint = (System.UInt32)reader.ReadUInt32();
                obj.TodaySmeltingPoint = _TodaySmeltingPoint;
                obj.TodaySmeltingPointSpecified = true;
                break;
            case 3:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                System.UInt32 _TodayItemPoint = (System.UInt32)reader.ReadUInt32();
                obj.TodayItemPoint = _TodayItemPoint;
                obj.TodayItemPointSpecified = true;
                break;
            case 4:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                System.UInt32 _TotalEnergyPoint = (System.UInt32)reader.ReadUInt32();
                obj.TotalEnergyPoint = _TotalEnergyPoint;
                obj.TotalEnergyPointSpecified = true;
                break;
            case 5:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                System.UInt32 _TotalSmeltingPoint = (System.UInt32)reader.ReadUInt32();
                obj.TotalSmeltingPoint = _TotalSmeltingPoint;
                obj.TotalSmeltingPointSpecified = true;
                break;
            case 6:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                System.UInt32 _TotalItemPoint = (System.UInt32)reader.ReadUInt32();
                obj.TotalItemPoint = _TotalItemPoint;
                obj.TotalItemPointSpecified = true;
                break;
            case 7:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                string newLastGetDT = reader.ReadString();
                // A null string keeps the previous LastGetDT but still marks it as specified.
                if(newLastGetDT != null)
                    obj.LastGetDT = newLastGetDT;
                obj.LastGetDTSpecified = true;
                break;
            // Any field number outside 1 to 7 is stored as extension data on obj.
            default:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }

        // Guarantees a non-null result for an empty message.
        if(obj == null)
            ProtoReader.NoteObject(obj = new goldenknightorigin_common.RewardFieldRewardData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes fields 1 to 8: Cnt as a varint, LastDT as a length-delimited string on field 2, then
    /// GachaSelectUnidId and AddGachaUnitId_1 to _5 as varints on fields 3 to 8.
    /// </summary>
    private static void Write(goldenknightorigin_common.SelectUnitGachaData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(goldenknightorigin_common.SelectUnitGachaData))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.SelectUnitGachaData), obj.GetType());
        if (obj.CntSpecified)
        {
            System.UInt32 val = obj.Cnt;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.LastDTSpecified)
        {
            // A null LastDT is skipped even when it is flagged.
            if(obj.LastDT != null)  {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(obj.LastDT, writer);
            }
        }
        if (obj.GachaSelectUnidIdSpecified)
        {
            System.UInt32 val = obj.GachaSelectUnidId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        // The five AddGachaUnitId properties are independent fields 4 to 8, and any subset may be
        // present. For example, flagging only _2 and _5 writes just the tags 0x28 and 0x40 with
        // their values.
        if (obj.AddGachaUnitId_1Specified)
        {
            System.UInt32 val = obj.AddGachaUnitId_1;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.AddGachaUnitId_2Specified)
        {
            System.UInt32 val = obj.AddGachaUnitId_2;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.AddGachaUnitId_3Specified)
        {
            System.UInt32 val = obj.AddGachaUnitId_3;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.AddGachaUnitId_4Specified)
        {
            System.UInt32 val = obj.AddGachaUnitId_4;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.AddGachaUnitId_5Specified)
        {
            System.UInt32 val = obj.AddGachaUnitId_5;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        // Kept unknown fields follow field 8.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads fields 1 to 8 into the matching properties and sets each Specified flag; other field
    /// numbers are kept as extension data.
    /// </summary>
    private static goldenknightorigin_common.SelectUnitGachaData Read(goldenknightorigin_common.SelectUnitGachaData obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                // A value above uint range on the wire is not checked here; it is left to
                // ReadUInt32.
                System.UInt32 _Cnt = (System.UInt32)reader.ReadUInt32();
                obj.Cnt = _Cnt;
                obj.CntSpecified = true;
                break;
            case 2:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                string newLastDT = reader.ReadString();
                // A null result keeps the previous LastDT, but LastDTSpecified is still set.
                if(newLastDT != null)
                    obj.LastDT = newLastDT;
                obj.LastDTSpecified = true;
                break;
            case 3:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                System.UInt32 _GachaSelectUnidId = (System.UInt32)reader.ReadUInt32();
                obj.GachaSelectUnidId = _GachaSelectUnidId;
                obj.GachaSelectUnidIdSpecified = true;
                break;
            case 4:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                System.UInt32 _AddGachaUnitId_1 = (System.UInt32)reader.ReadUInt32();
                obj.AddGachaUnitId_1 = _AddGachaUnitId_1;
                obj.AddGachaUnitId_1Specified = true;
                break;
            case 5:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                System.UInt32 _AddGachaUnitId_2 = (System.UInt32)reader.ReadUInt32();
                obj.AddGachaUnitId_2 = _AddGachaUnitId_2;
                obj.AddGachaUnitId_2Specified = true;
                break;
            case 6:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                System.UInt32 _AddGachaUnitId_3 = (System.UInt32)reader.ReadUInt32();
                obj.AddGachaUnitId_3 = _AddGachaUnitId_3;
                obj.AddGachaUnitId_3Specified = true;
                break;
            case 7:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                System.UInt32 _AddGachaUnitId_4 = (System.UInt32)reader.ReadUInt32();
                obj.AddGachaUnitId_4 = _AddGachaUnitId_4;
                obj.AddGachaUnitId_4Specified = true;
                break;
            case 8:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                System.UInt32 _AddGachaUnitId_5 = (System.UInt32)reader.ReadUInt32();
                obj.AddGachaUnitId_5 = _AddGachaUnitId_5;
                obj.AddGachaUnitId_5Specified = true;
                break;
            // Unknown numbers, such as a field 9, are kept on obj so Write can re-emit them.
            default:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }

        // Returns an empty, non-null object when the message had no fields.
        if(obj == null)
            ProtoReader.NoteObject(obj = new goldenknightorigin_common.SelectUnitGachaData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes up to ten fields: unsigned ids and hit points as varints, SkillValue as a 4-byte
    /// float, and IsCritical and IsSuccess as varint booleans.
    /// </summary>
    private static void Write(goldenknightorigin_common.SkillTargetData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(goldenknightorigin_common.SkillTargetData))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.SkillTargetData), obj.GetType());
        if (obj.SuidSpecified)
        {
            System.UInt32 val = obj.Suid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.SkillValueSpecified)
        {
            System.Single val = obj.SkillValue;
            // Fixed32 gives the tag (2 << 3) | 5 = 0x15, followed by the four little-endian
            // IEEE-754 bytes of the float; for example, 1.5f is written as 00 00 C0 3F.
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(val, writer);
        }
        if (obj.UnitIdSpecified)
        {
            System.UInt32 val = obj.UnitId;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.SkillIdSpecified)
        {
            System.UInt32 val = obj.SkillId;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.NotiIdSpecified)
        {
            System.UInt32 val = obj.NotiId;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.IsCriticalSpecified)
        {
            System.Boolean val = obj.IsCritical;
            // A boolean is a one-byte varint, 1 for true and 0 for false, so a flagged false is
            // still written as 0x30 0x00.
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        if (obj.IsSuccessSpecified)
        {
            System.Boolean val = obj.IsSuccess;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        if (obj.SkillTypeSpecified)
        {
            System.UInt32 val = obj.SkillType;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.CurrentHpSpecified)
        {
            System.UInt32 val = obj.CurrentHp;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.MaxHpSpecified)
        {
            System.UInt32 val = obj.MaxHp;
            // Field 10 gives the tag (10 << 3) | 0 = 80, which still fits in one varint byte
            // (0x50); field numbers from 16 upward need two bytes.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the ten SkillTargetData fields. No relation between CurrentHp and MaxHp is checked, so
    /// each is stored exactly as received.
    /// </summary>
    private static goldenknightorigin_common.SkillTargetData Read(goldenknightorigin_common.SkillTargetData obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _Suid = (System.UInt32)reader.ReadUInt32();
                obj.Suid = _Suid;
                obj.SuidSpecified = true;
                break;
            case 2:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                // ReadSingle matches the Fixed32 encoding that Write uses for field 2.
                System.Single _SkillValue = (System.Single)reader.ReadSingle();
                obj.SkillValue = _SkillValue;
                obj.SkillValueSpecified = true;
                break;
            case 3:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _UnitId = (System.UInt32)reader.ReadUInt32();
                obj.UnitId = _UnitId;
                obj.UnitIdSpecified = true;
                break;
            case 4:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _SkillId = (System.UInt32)reader.ReadUInt32();
                obj.SkillId = _SkillId;
                obj.SkillIdSpecified = true;
                break;
            case 5:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _NotiId = (System.UInt32)reader.ReadUInt32();
                obj.NotiId = _NotiId;
                obj.NotiIdSpecified = true;
                break;
            case 6:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                // Field 6 is decoded as a varint boolean into IsCritical, and its flag is set even
                // when the value is false.
                System.Boolean _IsCritical = (System.Boolean)reader.ReadBoolean();
                obj.IsCritical = _IsCritical;
                obj.IsCriticalSpecified = true;
                break;
            case 7:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.Boolean _IsSuccess = (System.Boolean)reader.ReadBoolean();
                obj.IsSuccess = _IsSuccess;
                obj.IsSuccessSpecified = true;
                break;
            case 8:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _SkillType = (System.UInt32)reader.ReadUInt32();
                obj.SkillType = _SkillType;
                obj.SkillTypeSpecified = true;
                break;
            case 9:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _CurrentHp = (System.UInt32)reader.ReadUInt32();
                obj.CurrentHp = _CurrentHp;
                obj.CurrentHpSpecified = true;
                break;
            case 10:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                System.UInt32 _MaxHp = (System.UInt32)reader.ReadUInt32();
                obj.MaxHp = _MaxHp;
                obj.MaxHpSpecified = true;
                break;
            // Any field number outside 1 to 10 is kept as extension data.
            default:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }

        // Returns an empty object rather than null when no fields were read.
        if(obj == null)
            ProtoReader.NoteObject(obj = new goldenknightorigin_common.SkillTargetData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes ChannelIdx, UserCount and MaxCount as varints on fields 1 to 3. It is called directly
    /// and also from the StageChannelData writer, once for each list entry.
    /// </summary>
    private static void Write(goldenknightorigin_common.StageChannelChildData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(goldenknightorigin_common.StageChannelChildData))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.StageChannelChildData), obj.GetType());
        if (obj.ChannelIdxSpecified)
        {
            System.UInt32 val = obj.ChannelIdx;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.UserCountSpecified)
        {
            System.UInt32 val = obj.UserCount;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        if (obj.MaxCountSpecified)
        {
            System.UInt32 val = obj.MaxCount;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(val, writer);
        }
        // When this runs as a list entry, the extension data stays inside that entry's
        // length-delimited body.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// When called from the StageChannelData reader, obj is null and the reader is confined to one
    /// sub-item, so the loop stops at that entry's end and each call yields a new child.
    /// </summary>
    private static goldenknightorigin_common.StageChannelChildData Read(goldenknightorigin_common.StageChannelChildData obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelChildData(), reader);
                System.UInt32 _ChannelIdx = (System.UInt32)reader.ReadUInt32();
                obj.ChannelIdx = _ChannelIdx;
                obj.ChannelIdxSpecified = true;
                break;
            case 2:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelChildData(), reader);
                System.UInt32 _UserCount = (System.UInt32)reader.ReadUInt32();
                obj.UserCount = _UserCount;
                obj.UserCountSpecified = true;
                break;
            case 3:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelChildData(), reader);
                System.UInt32 _MaxCount = (System.UInt32)reader.ReadUInt32();
                obj.MaxCount = _MaxCount;
                obj.MaxCountSpecified = true;
                break;
            default:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelChildData(), reader);
                reader.AppendExtensionData(obj);
                break;
        }

        // Even a zero-length list entry produces a non-null child, which is still added to the
        // parent list.
        if(obj == null)
            ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelChildData(), reader);
        return obj;
    }
    /// <summary>
    /// Writes each list entry as its own occurrence of field 1. The list has no Specified flag, so
    /// an empty or null list writes no field 1 at all.
    /// </summary>
    private static void Write(goldenknightorigin_common.StageChannelData obj, ProtoWriter writer)
    {
        if(obj.GetType() != typeof(goldenknightorigin_common.StageChannelData))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.StageChannelData), obj.GetType());
        // Entries are written in list order and read back in the same order.
        if (obj.infoStageChannelChildData != null)
                foreach (goldenknightorigin_common.StageChannelChildData tmp in obj.infoStageChannelChildData)
                {
                // Each entry is a length-delimited field 1 (tag 0x0A) holding a nested message,
                // one occurrence per element, not a packed array.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem opens the length-delimited body and EndSubItem closes it with its
                // byte length. The two calls must stay paired around the nested Write.
                SubItemToken tmpToken = ProtoWriter.StartSubItem(tmp, writer);
                    // Overload resolution picks the StageChannelChildData Write, which performs
                    // its own exact-type check.
                    Write(tmp, writer);
                ProtoWriter.EndSubItem(tmpToken, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads repeated field 1 entries into the list on obj; all other fields become extension data.
    /// </summary>
    private static goldenknightorigin_common.StageChannelData Read(goldenknightorigin_common.StageChannelData obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0)
        switch(field)
        {
            case 1:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelData(), reader);
                // Entries are appended to the list already on obj, so a second run of field 1
                // later in the message extends the list rather than replacing it.
                System.Collections.Generic.List<goldenknightorigin_common.StageChannelChildData> _infoStageChannelChildData = obj.infoStageChannelChildData;
                if (_infoStageChannelChildData == null)
                    _infoStageChannelChildData = new System.Collections.Generic.List<goldenknightorigin_common.StageChannelChildData>();
                // The current field number, which is 1 here, is kept so the do-while can go on
                // consuming entries that share it.
                int listFieldNumber = reader.FieldNumber;
                do
                {
                    // Each entry is a nested length-delimited message, and StartSubItem limits the
                    // child Read to that entry's span.
                    SubItemToken itemToken = ProtoReader.StartSubItem(reader);
                    // Passing null makes the child reader allocate a new StageChannelChildData for
                    // every entry.
                    goldenknightorigin_common.StageChannelChildData item = Read((goldenknightorigin_common.StageChannelChildData)null, reader);
                    ProtoReader.EndSubItem(itemToken, reader);
                    _infoStageChannelChildData.Add(item);
                } while (reader.TryReadFieldHeader(listFieldNumber));
                break;
            default:
                if(obj == null)
                    ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelData(), reader);
                // Field numbers other than 1 are kept on obj for re-emission by Write.
                reader.AppendExtensionData(obj);
                break;
        }

        // Returns an empty StageChannelData, with an empty list, when the message had no fields.
        if(obj == null)
            ProtoReader.NoteObject(obj = new goldenknightorigin_common.StageChannelData(), reader);
        return obj;
    }
}
