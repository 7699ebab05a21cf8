public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(goldenknightorigin_messages.NotiChangeLeader instance, ProtoBuf.ProtoWriter writer)
    {
        // The type check is exact, not an is-check. Any instance of a derived class is rejected
        // through ThrowUnexpectedSubtype, so only fields this writer knows about are ever written
        // for the declared type.
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiChangeLeader))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiChangeLeader), ((object)instance).GetType());
        }
        global::goldenknightorigin_common.UnitData tmpNewLeaderUnitData = instance.NewLeaderUnitData;
        // A null leader is left out entirely rather than written as an empty sub-message. A reader
        // of this output then leaves its own NewLeaderUnitData untouched.
        if (tmpNewLeaderUnitData != null)
        {
            // Field 1 with wire type String (protobuf wire type 2, length-delimited) gives the
            // header byte (1 << 3) | 2 = 0x0A. Nested messages need this wire type because their
            // bytes are preceded by a length.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
            // sub-message's length prefix. The token returned here must be handed to the matching
            // EndSubItem after the nested fields are written.
            global::ProtoBuf.SubItemToken token_NewLeaderUnitData = global::ProtoBuf.ProtoWriter.StartSubItem(tmpNewLeaderUnitData, writer);
            // Overload resolution selects the UnitData Write of this partial class, which writes
            // the leader's own fields inside the bracket.
            Write(tmpNewLeaderUnitData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_NewLeaderUnitData, writer);
        }
        global::goldenknightorigin_common.UnitData tmpPrevLeaderUnitData = instance.PrevLeaderUnitData;
        if (tmpPrevLeaderUnitData != null)
        {
            // Same pattern as field 1, with header byte (2 << 3) | 2 = 0x12. Fields go out in
            // ascending number order; the Read below dispatches by number, so it accepts any
            // order.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token_PrevLeaderUnitData = global::ProtoBuf.ProtoWriter.StartSubItem(tmpPrevLeaderUnitData, writer);
            Write(tmpPrevLeaderUnitData, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token_PrevLeaderUnitData, writer);
        }
        // Extension data goes out after the known fields, so unknown fields that a Read kept are
        // re-emitted and survive a round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Decodes fields until ReadFieldHeader returns 0, which marks the end of the current message
    /// or sub-item. A non-null instance argument is merged into. A null one is replaced by a new
    /// object, created at the first field or after the loop, so the result is never null.
    /// </summary>
    private static goldenknightorigin_messages.NotiChangeLeader Read(goldenknightorigin_messages.NotiChangeLeader instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // Fields may arrive in any order, and a repeated singular field is processed again; for
        // the sub-messages here a later occurrence merges into the earlier one.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is built only once a field is seen. NoteObject registers it with
                    // the reader right away, before any nested Read runs, so the parent is known
                    // to the reader before its children.
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiChangeLeader();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // StartSubItem reads the length prefix and bounds the reader to it. The nested
                    // Read's ReadFieldHeader then returns 0 at the end of the UnitData bytes, not
                    // at the end of the outer message.
                    global::ProtoBuf.SubItemToken token_NewLeaderUnitData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing the current NewLeaderUnitData lets a second field-1 entry merge into
                    // the object already decoded. On the first occurrence the property is null in
                    // a new instance, and the nested Read creates a fresh UnitData.
                    global::goldenknightorigin_common.UnitData tmpNewLeaderUnitData = Read(instance.NewLeaderUnitData, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_NewLeaderUnitData, reader);
                    // The value is assigned back because the nested Read may have created a new
                    // object. The null check keeps the existing value if none came back.
                    if (tmpNewLeaderUnitData != null)
                        instance.NewLeaderUnitData = tmpNewLeaderUnitData;
                    // continue returns to the header loop; each case ends this way, so control
                    // never falls into the next case.
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiChangeLeader();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    global::ProtoBuf.SubItemToken token_PrevLeaderUnitData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // As with field 1, the previous leader is merged into any PrevLeaderUnitData
                    // already present on the instance.
                    global::goldenknightorigin_common.UnitData tmpPrevLeaderUnitData = Read(instance.PrevLeaderUnitData, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(token_PrevLeaderUnitData, reader);
                    if (tmpPrevLeaderUnitData != null)
                        instance.PrevLeaderUnitData = tmpPrevLeaderUnitData;
                    continue;
                // Unknown field numbers are not discarded. AppendExtensionData copies the raw
                // field into the instance's extension store, and the matching Write re-emits it
                // after the known fields.
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiChangeLeader();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached only when the loop saw no field at all, for example a zero-length payload. An
        // empty message still decodes to a new, registered instance holding its defaults.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiChangeLeader();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// A field is written only when its Specified flag is set, so a value left at its default
    /// without the flag produces no bytes. This is how the message tells an absent field from an
    /// explicit zero.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiChatting instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiChatting))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiChatting), ((object)instance).GetType());
        }
        // Suid is a varint: field 1 with wire type Variant gives header 0x08. A value of 300 is
        // encoded as 0xAC 0x02: seven bits per byte, low group first, high bit set on every byte
        // but the last.
        if (instance.SuidSpecified)
        {
            uint tmpSuid = instance.Suid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpSuid, writer);
        }
        // Both the flag and a non-null string are needed. A flagged but null ChattingInfo writes
        // nothing, so field 2 is simply absent from the output.
        if (instance.ChattingInfoSpecified)
        {
            string tmpChattingInfo = instance.ChattingInfo;
            if (tmpChattingInfo != null)
            {
                // Strings are length-delimited: header 0x12, then the UTF-8 byte count as a
                // varint, then the bytes. "hi" becomes 0x12 0x02 0x68 0x69.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmpChattingInfo, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Mirrors the NotiChatting Write. Each recognised field sets both its value and its Specified
    /// flag, so a decoded message written back carries the same fields.
    /// </summary>
    private static goldenknightorigin_messages.NotiChatting Read(goldenknightorigin_messages.NotiChatting instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiChatting();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The varint is read as an unsigned 32-bit value. Raising SuidSpecified
                    // records that field 1 was present even when it carried 0.
                    uint tmpSuid = reader.ReadUInt32();
                    instance.Suid = tmpSuid;
                    instance.SuidSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiChatting();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string tmpChattingInfo = reader.ReadString();
                    // The flag is raised whether or not the string was assigned. It therefore
                    // records that field 2 appeared on the wire, not that ChattingInfo is
                    // non-null.
                    if (tmpChattingInfo != null)
                        instance.ChattingInfo = tmpChattingInfo;
                    instance.ChattingInfoSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiChatting();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // As in NotiChangeLeader, a body with no fields still yields a fresh, registered
        // NotiChatting.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiChatting();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Writes a repeated field in unpacked form: each list element becomes its own field-1 entry
    /// with its own header and length prefix, in list order. A null or empty list writes no
    /// entries.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiEnemyStatUpdate instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiEnemyStatUpdate))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiEnemyStatUpdate), ((object)instance).GetType());
        }
        System.Collections.Generic.List<global::goldenknightorigin_common.EnemyStatUpdatePacketData> tmpinfoEnemyStatUpdatePacketData = instance.infoEnemyStatUpdatePacketData;
        if (tmpinfoEnemyStatUpdatePacketData != null)
        {
            // Elements are written in list order, and the Read below appends entries in arrival
            // order, so their sequence is kept on the wire.
            foreach (global::goldenknightorigin_common.EnemyStatUpdatePacketData item in tmpinfoEnemyStatUpdatePacketData)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                // Each element gets its own token and its own length prefix; nothing is shared
                // between elements.
                global::ProtoBuf.SubItemToken token_infoEnemyStatUpdatePacketData = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_infoEnemyStatUpdatePacketData, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Decodes a repeated sub-message field. Consecutive field-1 entries are consumed in one pass
    /// by the inner do-while. Entries separated by other fields re-enter case 1 through the outer
    /// loop.
    /// </summary>
    private static goldenknightorigin_messages.NotiEnemyStatUpdate Read(goldenknightorigin_messages.NotiEnemyStatUpdate instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiEnemyStatUpdate();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Starts from the instance's current list when it has one, so entries decoded
                    // here are appended after the items it already holds.
                    System.Collections.Generic.List<global::goldenknightorigin_common.EnemyStatUpdatePacketData> tmpinfoEnemyStatUpdatePacketData = instance.infoEnemyStatUpdatePacketData;
                    if (tmpinfoEnemyStatUpdatePacketData == null)
                    {
                        tmpinfoEnemyStatUpdatePacketData = new System.Collections.Generic.List<global::goldenknightorigin_common.EnemyStatUpdatePacketData>();
                    }
                    // reader.FieldNumber is the number of the header just read, 1 in this case.
                    // Saving it lets TryReadFieldHeader look for further entries of the same
                    // field.
                    int num = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token_infoEnemyStatUpdatePacketData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is decoded from a null seed, so every element is a new
                        // EnemyStatUpdatePacketData. Singular sub-messages in NotiChangeLeader
                        // behave differently: they merge into the existing object.
                        global::goldenknightorigin_common.EnemyStatUpdatePacketData item = Read((global::goldenknightorigin_common.EnemyStatUpdatePacketData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_infoEnemyStatUpdatePacketData, reader);
                        // TryReadFieldHeader consumes the next header only if it has the same
                        // field number; otherwise it leaves it for the outer ReadFieldHeader. For
                        // input fields 1, 1, 5, 1: the first two are read in one pass, 5 goes to
                        // default, and the last 1 re-enters case 1.
                        tmpinfoEnemyStatUpdatePacketData.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiEnemyStatUpdate();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Unknown fields are kept as extension data, as in NotiChangeLeader.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty payload yields a new, registered instance; in that case no list is touched.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiEnemyStatUpdate();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Same unpacked repeated layout as NotiEnemyStatUpdate, with UnitData elements under field 1.
    /// Each element goes through the same UnitData overload used for the leaders in
    /// NotiChangeLeader.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiEnterStageChar instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiEnterStageChar))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiEnterStageChar), ((object)instance).GetType());
        }
        System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> tmplistUnitData = instance.listUnitData;
        if (tmplistUnitData != null)
        {
            foreach (global::goldenknightorigin_common.UnitData item in tmplistUnitData)
            {
                // Header 0x0A precedes every element, so a list of three units produces three
                // field-1 entries, each with its own length prefix.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_listUnitData = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_listUnitData, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Same decoding scheme as NotiEnemyStatUpdate: the instance is created lazily at the first
    /// field, consecutive field-1 entries are read in one pass, and unknown fields are kept.
    /// </summary>
    private static goldenknightorigin_messages.NotiEnterStageChar Read(goldenknightorigin_messages.NotiEnterStageChar instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiEnterStageChar();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // An existing list is reused, so entries from a later, separate run of field 1
                    // are appended to it rather than replacing it.
                    System.Collections.Generic.List<global::goldenknightorigin_common.UnitData> tmplistUnitData = instance.listUnitData;
                    if (tmplistUnitData == null)
                    {
                        tmplistUnitData = new System.Collections.Generic.List<global::goldenknightorigin_common.UnitData>();
                    }
                    int num = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token_listUnitData = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Null seed, so each entry is a new UnitData. The bounds set by
                        // StartSubItem stop the nested Read at the end of this entry's bytes.
                        global::goldenknightorigin_common.UnitData item = Read((global::goldenknightorigin_common.UnitData)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_listUnitData, reader);
                        // Items are added in the order they arrive, matching the order the Write
                        // emitted them.
                        tmplistUnitData.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiEnterStageChar();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Fields other than 1 are stored as extension data for the matching Write to
                    // re-emit.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields still returns a new instance, registered with the reader like
        // the other branches.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiEnterStageChar();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Four independent uint fields, numbered 1 to 4, each gated by its own Specified flag, so any
    /// subset may be written. An instance with no flags set and no extension data produces no
    /// bytes.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiGetRewardItem instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiGetRewardItem))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiGetRewardItem), ((object)instance).GetType());
        }
        if (instance.ItemTypeSpecified)
        {
            uint tmpItemType = instance.ItemType;
            // Header 0x08 for field 1. Fields 2, 3 and 4 below use 0x10, 0x18 and 0x20, since a
            // varint header is (field << 3) | 0.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpItemType, writer);
        }
        if (instance.ItemGroupSpecified)
        {
            uint tmpItemGroup = instance.ItemGroup;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpItemGroup, writer);
        }
        if (instance.ItemIdSpecified)
        {
            uint tmpItemId = instance.ItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpItemId, writer);
        }
        if (instance.ItemCountSpecified)
        {
            uint tmpItemCount = instance.ItemCount;
            // An ItemCount of 0 is still written when ItemCountSpecified is true, as 0x20 0x00,
            // which separates an explicit zero from an absent count.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpItemCount, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Each case copies its value and raises the matching Specified flag, so every field present in
    /// the input ends up flagged on the returned instance.
    /// </summary>
    private static goldenknightorigin_messages.NotiGetRewardItem Read(goldenknightorigin_messages.NotiGetRewardItem instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetRewardItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpItemType = reader.ReadUInt32();
                    instance.ItemType = tmpItemType;
                    instance.ItemTypeSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetRewardItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // If field 2 appears twice, the second ItemGroup overwrites the first; the
                    // last occurrence of a singular scalar wins.
                    uint tmpItemGroup = reader.ReadUInt32();
                    instance.ItemGroup = tmpItemGroup;
                    instance.ItemGroupSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetRewardItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpItemId = reader.ReadUInt32();
                    // ItemIdSpecified is raised only after the value is stored, so the flag never
                    // marks a field whose value was not set.
                    instance.ItemId = tmpItemId;
                    instance.ItemIdSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetRewardItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpItemCount = reader.ReadUInt32();
                    instance.ItemCount = tmpItemCount;
                    instance.ItemCountSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetRewardItem();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Field numbers above 4, or any other unknown number, land here and are
                    // preserved as extension data.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // Zero fields read: the returned instance is new, has no Specified flags raised by this
        // method, and is registered with the reader.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiGetRewardItem();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Seven optional fields: six uint varints and one string at field 6, each written only when
    /// its Specified flag is set. TargetNickName must also be non-null to be written.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiGetTogetherGacha instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiGetTogetherGacha))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiGetTogetherGacha), ((object)instance).GetType());
        }
        if (instance.GachaIdxSpecified)
        {
            uint tmpGachaIdx = instance.GachaIdx;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpGachaIdx, writer);
        }
        if (instance.NowCountSpecified)
        {
            uint tmpNowCount = instance.NowCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // NowCount uses header (2 << 3) | 0 = 0x10, and a count of 5 is a single byte, 0x05,
            // since values below 128 fit in one varint byte.
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpNowCount, writer);
        }
        if (instance.GameModeSpecified)
        {
            uint tmpGameMode = instance.GameMode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpGameMode, writer);
        }
        if (instance.GetItemIdSpecified)
        {
            uint tmpGetItemId = instance.GetItemId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpGetItemId, writer);
        }
        if (instance.GetItemCountSpecified)
        {
            uint tmpGetItemCount = instance.GetItemCount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpGetItemCount, writer);
        }
        if (instance.TargetNickNameSpecified)
        {
            string tmpTargetNickName = instance.TargetNickName;
            if (tmpTargetNickName != null)
            {
                // Field 6 is length-delimited, with header (6 << 3) | 2 = 0x32, followed by the
                // UTF-8 byte count and the bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmpTargetNickName, writer);
            }
        }
        if (instance.TotalGoldSpecified)
        {
            uint tmpTotalGold = instance.TotalGold;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            // Field 7 has header (7 << 3) | 0 = 0x38. A TotalGold of 1000 is written as 0x38 0xE8
            // 0x07.
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpTotalGold, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Decoding mirrors the NotiGetTogetherGacha Write field by field. Any field number outside 1
    /// to 7 is kept as extension data.
    /// </summary>
    private static goldenknightorigin_messages.NotiGetTogetherGacha Read(goldenknightorigin_messages.NotiGetTogetherGacha instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpGachaIdx = reader.ReadUInt32();
                    instance.GachaIdx = tmpGachaIdx;
                    instance.GachaIdxSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpNowCount = reader.ReadUInt32();
                    instance.NowCount = tmpNowCount;
                    instance.NowCountSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpGameMode = reader.ReadUInt32();
                    instance.GameMode = tmpGameMode;
                    instance.GameModeSpecified = true;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpGetItemId = reader.ReadUInt32();
                    instance.GetItemId = tmpGetItemId;
                    instance.GetItemIdSpecified = true;
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpGetItemCount = reader.ReadUInt32();
                    instance.GetItemCount = tmpGetItemCount;
                    instance.GetItemCountSpecified = true;
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    string tmpTargetNickName = reader.ReadString();
                    // As in NotiChatting, TargetNickNameSpecified is raised even when no string
                    // was assigned, so it reflects presence on the wire.
                    if (tmpTargetNickName != null)
                        instance.TargetNickName = tmpTargetNickName;
                    instance.TargetNickNameSpecified = true;
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // TotalGold is read as an unsigned value, so the bytes 0xE8 0x07 decode back
                    // to 1000.
                    uint tmpTotalGold = reader.ReadUInt32();
                    instance.TotalGold = tmpTotalGold;
                    instance.TotalGoldSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty body still yields a fresh, registered NotiGetTogetherGacha.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiGetTogetherGacha();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Two uint fields and one bool, each gated by its Specified flag, then any preserved unknown
    /// fields.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiGuildTowerClear instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiGuildTowerClear))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiGuildTowerClear), ((object)instance).GetType());
        }
        if (instance.NextDelaySpecified)
        {
            uint tmpNextDelay = instance.NextDelay;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpNextDelay, writer);
        }
        if (instance.LevelSpecified)
        {
            uint tmpLevel = instance.Level;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpLevel, writer);
        }
        if (instance.AddRewardSpecified)
        {
            bool tmpAddReward = instance.AddReward;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            // WriteBoolean encodes true as varint 1 and false as 0. A flagged false AddReward is
            // therefore still sent, as 0x18 0x00.
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmpAddReward, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Same lazy-creation and dispatch scheme as the other Read methods, with field 3 decoded as a
    /// bool.
    /// </summary>
    private static goldenknightorigin_messages.NotiGuildTowerClear Read(goldenknightorigin_messages.NotiGuildTowerClear instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerClear();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpNextDelay = reader.ReadUInt32();
                    instance.NextDelay = tmpNextDelay;
                    instance.NextDelaySpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerClear();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpLevel = reader.ReadUInt32();
                    instance.Level = tmpLevel;
                    instance.LevelSpecified = true;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerClear();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // ReadBoolean turns the varint written by WriteBoolean back into a bool, and
                    // AddRewardSpecified records that field 3 was present even when it was false.
                    bool tmpAddReward = reader.ReadBoolean();
                    instance.AddReward = tmpAddReward;
                    instance.AddRewardSpecified = true;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerClear();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // Unknown fields are kept for re-emission by the matching Write.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiGuildTowerClear();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    /// <summary>
    /// Mixes a scalar and a repeated sub-message. DeadEnemyGroup goes out first as field 1, then
    /// each EnemyInfo as its own field-2 entry with header 0x12.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiGuildTowerEnemyStatChange instance, ProtoBuf.ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(goldenknightorigin_messages.NotiGuildTowerEnemyStatChange))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiGuildTowerEnemyStatChange), ((object)instance).GetType());
        }
        if (instance.DeadEnemyGroupSpecified)
        {
            uint tmpDeadEnemyGroup = instance.DeadEnemyGroup;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(tmpDeadEnemyGroup, writer);
        }
        System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> tmplistEnemyInfo = instance.listEnemyInfo;
        // A null list is skipped. Each element is written with its own length prefix through the
        // EnemyInfo overload.
        if (tmplistEnemyInfo != null)
        {
            foreach (global::goldenknightorigin_common.EnemyInfo item in tmplistEnemyInfo)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token_listEnemyInfo = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token_listEnemyInfo, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Combines both decoding styles: field 1 is a flagged scalar, and field 2 is a repeated
    /// sub-message read in runs of consecutive entries.
    /// </summary>
    private static goldenknightorigin_messages.NotiGuildTowerEnemyStatChange Read(goldenknightorigin_messages.NotiGuildTowerEnemyStatChange instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerEnemyStatChange();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    uint tmpDeadEnemyGroup = reader.ReadUInt32();
                    instance.DeadEnemyGroup = tmpDeadEnemyGroup;
                    instance.DeadEnemyGroupSpecified = true;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerEnemyStatChange();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    // The instance's current list is used when present, so field-2 entries
                    // accumulate across separate runs.
                    System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo> tmplistEnemyInfo = instance.listEnemyInfo;
                    if (tmplistEnemyInfo == null)
                    {
                        tmplistEnemyInfo = new System.Collections.Generic.List<global::goldenknightorigin_common.EnemyInfo>();
                    }
                    // num is 2 here, so the inner loop gathers only consecutive field-2 entries; a
                    // field-1 header between them ends the pass and goes through the outer loop.
                    int num = reader.FieldNumber;
                    do
                    {
                        global::ProtoBuf.SubItemToken token_listEnemyInfo = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each EnemyInfo entry starts from a null seed and is decoded within the
                        // bounds set by StartSubItem.
                        global::goldenknightorigin_common.EnemyInfo item = Read((global::goldenknightorigin_common.EnemyInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token_listEnemyInfo, reader);
                        tmplistEnemyInfo.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new goldenknightorigin_messages.NotiGuildTowerEnemyStatChange();
                        ProtoBuf.ProtoReader.NoteObject(instance, reader);
                    }
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields returns a new, registered NotiGuildTowerEnemyStatChange rather
        // than null.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.NotiGuildTowerEnemyStatChange();
            ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
