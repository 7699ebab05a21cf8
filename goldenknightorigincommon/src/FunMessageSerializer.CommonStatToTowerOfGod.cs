public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Writes a StatData as protobuf fields: StatType is field 1 as a varint, and each StatDepthData is
/// field 2 as a length-delimited sub-message. Any extension data kept on the object is written
/// after them, so unknown fields read earlier go back out with the message.
/// </summary>
private static void Write(goldenknightorigin_common.StatData obj, ProtoBuf.ProtoWriter writer)
{
    // The type must match exactly, so a subclass instance throws here rather than being written as
    // a plain StatData with its extra members silently dropped.
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.StatData)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.StatData), obj.GetType());
    // A scalar is written only when its Specified flag is set, so an unset value and a set value
    // of zero stay distinct on the wire. For StatType = 5 with the flag set, the output is key
    // byte 8 ((1 << 3) | varint wire type 0) followed by the byte 5.
    if((obj.StatTypeSpecified & true)) {
        uint val0 = obj.StatType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    // A null list and an empty list both write nothing, so after a round trip the reader cannot
    // tell these two cases apart.
    if((obj.StatDepthDatas != null)) {
        System.Collections.Generic.List<goldenknightorigin_common.StatDepthData> arrayVal0 = obj.StatDepthDatas;
        System.Collections.Generic.List<goldenknightorigin_common.StatDepthData>.Enumerator iterVal0 = arrayVal0.GetEnumerator();
        while (iterVal0.MoveNext()) {
            goldenknightorigin_common.StatDepthData val1 = iterVal0.Current;
            // Every list element gets its own field-2 header, so a list of three entries appears
            // as three separate length-delimited records with key byte 18 ((2 << 3) | 2). They are
            // not packed into one record.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so its length prefix covers
            // exactly what the recursive Write emits. Each token must be ended once, in order, for
            // the enclosing lengths to be correct.
            ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
            // Overload resolution sends this call to the StatDepthData writer below, not back into
            // this method.
            Write(val1, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads StatData fields until the current message or sub-message ends, filling obj when the caller
/// supplies one. Otherwise the object is created on the first field that arrives. Fields may come
/// in any order, and a repeated scalar simply overwrites the earlier value.
/// </summary>
private static goldenknightorigin_common.StatData Read(goldenknightorigin_common.StatData obj, ProtoBuf.ProtoReader reader)
{
    int num;
    // ReadFieldHeader returns zero or less at the end of the current scope, which for a
    // sub-message is the length set by the caller's StartSubItem.
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            // The object is created lazily and registered with the reader through NoteObject the
            // first time any field needs it. This check is repeated in every case, because any
            // field may be the first one to arrive.
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatData(), reader);
            uint val0 = reader.ReadUInt32();
            obj.StatType = val0;
            // Setting the flag marks the field as present even when the value read is zero, which
            // makes Write emit it again later.
            obj.StatTypeSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatData(), reader);
            // Consecutive field-2 records are gathered in the loop below. Later non-consecutive
            // field-2 records come back through this case and are appended to whatever list obj
            // holds at that point.
            System.Collections.Generic.List<goldenknightorigin_common.StatDepthData> arrayVal0 = obj.StatDepthDatas;
            if((object) arrayVal0 == null) arrayVal0 = new System.Collections.Generic.List<goldenknightorigin_common.StatDepthData>();
            // The field number is captured so that TryReadFieldHeader continues the loop only
            // while the next header is the same field. Any other header is left unread for the
            // outer switch.
            int num0 = reader.FieldNumber;
            do {
                ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
                // A null is passed so each element is a fresh StatDepthData rather than a merge
                // into an existing one.
                goldenknightorigin_common.StatDepthData newItem0 = Read((goldenknightorigin_common.StatDepthData)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token0, reader);
                arrayVal0.Add(newItem0);
            } while(reader.TryReadFieldHeader(num0));
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatData(), reader);
            // Unrecognised field numbers are not discarded. They are stored in the object's
            // extension data, which the matching Write appends back out.
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    // An empty message, such as a sub-message of length zero, still yields a new empty object, so
    // this method never returns null.
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatData(), reader);
    return obj;
}
/// <summary>
/// Writes a StatDepthData: Depth is field 1 as a varint and StatValue is field 2 as a 32-bit float.
/// Each is written only when its Specified flag is set, and extension data follows.
/// </summary>
private static void Write(goldenknightorigin_common.StatDepthData obj, ProtoBuf.ProtoWriter writer)
{
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.StatDepthData)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.StatDepthData), obj.GetType());
    if((obj.DepthSpecified & true)) {
        uint val0 = obj.Depth;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    if((obj.StatValueSpecified & true)) {
        float val1 = obj.StatValue;
        // Fixed32 stores the float as exactly four little-endian bytes whatever its value,
        // preceded by key byte 21 ((2 << 3) | 5).
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
        ProtoBuf.ProtoWriter.WriteSingle(val1, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads a StatDepthData in the same pattern as the StatData reader, with no nested or repeated
/// fields. A message with no fields returns a new object with both flags false.
/// </summary>
private static goldenknightorigin_common.StatDepthData Read(goldenknightorigin_common.StatDepthData obj, ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatDepthData(), reader);
            uint val0 = reader.ReadUInt32();
            obj.Depth = val0;
            obj.DepthSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatDepthData(), reader);
            // ReadSingle expects the Fixed32 encoding that the writer above uses for field 2.
            float val1 = reader.ReadSingle();
            obj.StatValue = val1;
            obj.StatValueSpecified = true;
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatDepthData(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.StatDepthData(), reader);
    return obj;
}
/// <summary>
/// Writes a TakeDamageData as seven optional scalar fields numbered 1 to 7. Six of them are varint
/// uint32 values and one is a bool, each gated by its own Specified flag, with extension data
/// appended after.
/// </summary>
private static void Write(goldenknightorigin_common.TakeDamageData obj, ProtoBuf.ProtoWriter writer)
{
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.TakeDamageData)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.TakeDamageData), obj.GetType());
    if((obj.CastSuidSpecified & true)) {
        uint val0 = obj.CastSuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // A uint32 varint uses seven bits per byte, so small values stay short. For example, 300
        // becomes the two bytes 0xAC 0x02, and values up to 127 take a single byte.
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    if((obj.CastCurrentHpSpecified & true)) {
        uint val1 = obj.CastCurrentHp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    }
    if((obj.TargetsuidSpecified & true)) {
        uint val2 = obj.Targetsuid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    if((obj.DamageSpecified & true)) {
        uint val3 = obj.Damage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val3, writer);
    }
    if((obj.IsCriSpecified & true)) {
        bool val4 = obj.IsCri;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        // A bool is written as a varint 0 or 1, so field 5 with IsCri true is the bytes 40 and 1.
        ProtoBuf.ProtoWriter.WriteBoolean(val4, writer);
    }
    if((obj.TargetCurrentHpSpecified & true)) {
        uint val5 = obj.TargetCurrentHp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val5, writer);
    }
    if((obj.TargetMaxHpSpecified & true)) {
        uint val6 = obj.TargetMaxHp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val6, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads a TakeDamageData field by field, setting each value and its Specified flag together.
/// Fields absent from the input keep whatever they held in a caller-supplied obj, or their defaults
/// in a new one.
/// </summary>
private static goldenknightorigin_common.TakeDamageData Read(goldenknightorigin_common.TakeDamageData obj, ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            uint val0 = reader.ReadUInt32();
            obj.CastSuid = val0;
            obj.CastSuidSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            uint val1 = reader.ReadUInt32();
            obj.CastCurrentHp = val1;
            obj.CastCurrentHpSpecified = true;
            continue;
        case 3:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            uint val2 = reader.ReadUInt32();
            obj.Targetsuid = val2;
            obj.TargetsuidSpecified = true;
            continue;
        case 4:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            uint val3 = reader.ReadUInt32();
            obj.Damage = val3;
            obj.DamageSpecified = true;
            continue;
        case 5:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            // The bool is read from the varint that the writer produced for field 5.
            bool val4 = reader.ReadBoolean();
            obj.IsCri = val4;
            obj.IsCriSpecified = true;
            continue;
        case 6:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            uint val5 = reader.ReadUInt32();
            obj.TargetCurrentHp = val5;
            obj.TargetCurrentHpSpecified = true;
            continue;
        case 7:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            uint val6 = reader.ReadUInt32();
            obj.TargetMaxHp = val6;
            obj.TargetMaxHpSpecified = true;
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    // Returns a new object when the input had no fields, so callers never see null.
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TakeDamageData(), reader);
    return obj;
}
/// <summary>
/// Writes a TogetherGachaInfo as three optional varint uint32 fields, numbered 1 to 3, followed by
/// extension data.
/// </summary>
private static void Write(goldenknightorigin_common.TogetherGachaInfo obj, ProtoBuf.ProtoWriter writer)
{
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.TogetherGachaInfo)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.TogetherGachaInfo), obj.GetType());
    if((obj.IdxSpecified & true)) {
        uint val0 = obj.Idx;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    if((obj.NowCountSpecified & true)) {
        uint val1 = obj.NowCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    }
    if((obj.TotalCountSpecified & true)) {
        uint val2 = obj.TotalCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads a TogetherGachaInfo. Each known field sets its value and flag, and any other field number
/// goes to extension data.
/// </summary>
private static goldenknightorigin_common.TogetherGachaInfo Read(goldenknightorigin_common.TogetherGachaInfo obj, ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TogetherGachaInfo(), reader);
            uint val0 = reader.ReadUInt32();
            obj.Idx = val0;
            obj.IdxSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TogetherGachaInfo(), reader);
            uint val1 = reader.ReadUInt32();
            obj.NowCount = val1;
            obj.NowCountSpecified = true;
            continue;
        case 3:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TogetherGachaInfo(), reader);
            uint val2 = reader.ReadUInt32();
            obj.TotalCount = val2;
            obj.TotalCountSpecified = true;
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TogetherGachaInfo(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TogetherGachaInfo(), reader);
    return obj;
}
/// <summary>
/// Writes a TowerOfGodFloorRankingInfo. It holds two scalars, Level (field 1) and MyRanking (field
/// 3), and two kinds of nested TowerOfGodRankingInfo: a single one in field 2 and a list in field
/// 4. Field order on output is 1, 2, 3, 4, and then extension data.
/// </summary>
private static void Write(goldenknightorigin_common.TowerOfGodFloorRankingInfo obj, ProtoBuf.ProtoWriter writer)
{
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.TowerOfGodFloorRankingInfo)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.TowerOfGodFloorRankingInfo), obj.GetType());
    if((obj.LevelSpecified & true)) {
        uint val0 = obj.Level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    // The single nested record has no Specified flag, so its presence is decided only by whether
    // it is null.
    if((obj.MyRankingData != null)) {
        goldenknightorigin_common.TowerOfGodRankingInfo val1 = obj.MyRankingData;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoWriter.StartSubItem(val1, writer);
        // Overload resolution sends this call to the TowerOfGodRankingInfo writer, and it is
        // wrapped in its own length-delimited sub-item.
        Write(val1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token0, writer);
    }
    if((obj.MyRankingSpecified & true)) {
        uint val2 = obj.MyRanking;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    // Like the StatData list, each ranking entry is its own field-4 record. A null or empty list
    // writes nothing.
    if((obj.listTowerOfGodRankingInfo != null)) {
        System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo> arrayVal0 = obj.listTowerOfGodRankingInfo;
        System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo>.Enumerator iterVal0 = arrayVal0.GetEnumerator();
        while (iterVal0.MoveNext()) {
            goldenknightorigin_common.TowerOfGodRankingInfo val3 = iterVal0.Current;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(val3, writer);
            Write(val3, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
        }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads a TowerOfGodFloorRankingInfo. Scalars overwrite, the field-2 record merges into any
/// existing instance, and field-4 records are read into a list one sub-message at a time.
/// </summary>
private static goldenknightorigin_common.TowerOfGodFloorRankingInfo Read(goldenknightorigin_common.TowerOfGodFloorRankingInfo obj, ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodFloorRankingInfo(), reader);
            uint val0 = reader.ReadUInt32();
            obj.Level = val0;
            obj.LevelSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodFloorRankingInfo(), reader);
            // The current MyRankingData is passed in so that a second field-2 record merges into
            // the same instance. Fields missing from the later record keep their earlier values.
            goldenknightorigin_common.TowerOfGodRankingInfo subBuilder0 = obj.MyRankingData;
            ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(reader);
            goldenknightorigin_common.TowerOfGodRankingInfo val1 = Read(subBuilder0, reader);
            ProtoBuf.ProtoReader.EndSubItem(token0, reader);
            // The nested Read always returns an object, so in practice this assignment always
            // happens. When a new instance was created, it replaces the null.
            if((val1 != null)) obj.MyRankingData = val1;
            continue;
        case 3:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodFloorRankingInfo(), reader);
            uint val2 = reader.ReadUInt32();
            obj.MyRanking = val2;
            obj.MyRankingSpecified = true;
            continue;
        case 4:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodFloorRankingInfo(), reader);
            System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo> arrayVal0 = obj.listTowerOfGodRankingInfo;
            if((object) arrayVal0 == null) arrayVal0 = new System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo>();
            int num0 = reader.FieldNumber;
            do {
                ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(reader);
                // Each list entry starts from null, so entries never share or merge state with one
                // another.
                goldenknightorigin_common.TowerOfGodRankingInfo newItem0 = Read((goldenknightorigin_common.TowerOfGodRankingInfo)null, reader);
                ProtoBuf.ProtoReader.EndSubItem(token1, reader);
                arrayVal0.Add(newItem0);
            } while(reader.TryReadFieldHeader(num0));
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodFloorRankingInfo(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodFloorRankingInfo(), reader);
    return obj;
}
/// <summary>
/// Writes a TowerOfGodRankingInfo: Ranking is field 1, NickName is field 2 as a UTF-8 string, and
/// TotalDamage is field 3, with extension data appended after.
/// </summary>
private static void Write(goldenknightorigin_common.TowerOfGodRankingInfo obj, ProtoBuf.ProtoWriter writer)
{
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.TowerOfGodRankingInfo)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.TowerOfGodRankingInfo), obj.GetType());
    if((obj.RankingSpecified & true)) {
        uint val0 = obj.Ranking;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    // NickName is written only when its flag is set and the string is not null. A flagged null is
    // therefore skipped rather than passed to WriteString, and an empty string is still written as
    // a zero-length field.
    if(((obj.NickNameSpecified && (!(false || ((object) obj.NickName == null)))) & true)) {
        string val1 = obj.NickName;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val1, writer);
    }
    if((obj.TotalDamageSpecified & true)) {
        uint val2 = obj.TotalDamage;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val2, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads a TowerOfGodRankingInfo. For the string field, the value is assigned only when non-null,
/// while the flag is set in every case.
/// </summary>
private static goldenknightorigin_common.TowerOfGodRankingInfo Read(goldenknightorigin_common.TowerOfGodRankingInfo obj, ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRankingInfo(), reader);
            uint val0 = reader.ReadUInt32();
            obj.Ranking = val0;
            obj.RankingSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRankingInfo(), reader);
            string val1 = reader.ReadString();
            // If ReadString yields null, the existing NickName is kept, but NickNameSpecified
            // still becomes true. The next Write then depends on that kept value being non-null.
            if((!(false || (val1 == null)))) obj.NickName = val1;
            obj.NickNameSpecified = true;
            continue;
        case 3:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRankingInfo(), reader);
            uint val2 = reader.ReadUInt32();
            obj.TotalDamage = val2;
            obj.TotalDamageSpecified = true;
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRankingInfo(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRankingInfo(), reader);
    return obj;
}
/// <summary>
/// Writes a TowerOfGodRewardData as two optional varint uint32 fields, AccountGsn (field 1) and
/// RewardCount (field 2), followed by extension data.
/// </summary>
private static void Write(goldenknightorigin_common.TowerOfGodRewardData obj, ProtoBuf.ProtoWriter writer)
{
    if((object) obj.GetType() != (object) typeof(goldenknightorigin_common.TowerOfGodRewardData)) ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.TowerOfGodRewardData), obj.GetType());
    if((obj.AccountGsnSpecified & true)) {
        uint val0 = obj.AccountGsn;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val0, writer);
    }
    if((obj.RewardCountSpecified & true)) {
        uint val1 = obj.RewardCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteUInt32(val1, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
}
/// <summary>
/// Reads a TowerOfGodRewardData, setting each known field with its flag and sending unknown field
/// numbers to extension data.
/// </summary>
private static goldenknightorigin_common.TowerOfGodRewardData Read(goldenknightorigin_common.TowerOfGodRewardData obj, ProtoBuf.ProtoReader reader)
{
    int num;
    while((num = reader.ReadFieldHeader()) > 0) {
        switch (num) {
        case 1:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRewardData(), reader);
            uint val0 = reader.ReadUInt32();
            obj.AccountGsn = val0;
            obj.AccountGsnSpecified = true;
            continue;
        case 2:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRewardData(), reader);
            uint val1 = reader.ReadUInt32();
            obj.RewardCount = val1;
            obj.RewardCountSpecified = true;
            continue;
        default:
            if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRewardData(), reader);
            reader.AppendExtensionData(obj);
            continue;
        }
    }
    // As in the other readers, a message with no fields still produces a new object rather than
    // null.
    if((object) obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.TowerOfGodRewardData(), reader);
    return obj;
}
}
