/*
 * Serializes a set of game enums and small messages in protobuf wire format through static Write
 * and Read overloads, chosen by the static type of the first argument. Enum writers emit field 1
 * as a varint holding a fixed wire number per member; enum readers take only the varint value and
 * map it back, raising on any number not listed. Message writers reject subclasses, emit a field
 * only when its Specified flag is set, frame nested messages as length-prefixed sub-items and
 * append stored unknown fields last. Message readers loop over field headers, create the target
 * lazily, set the Specified flag of each field they read and keep unknown fields as extension
 * data.
 */
#pragma warning disable CS1591, CS0612, CS3021
    using global::System;
    public sealed partial class FunMessageSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Wire values 0 through 5 map one-to-one to TOWN, COLOSSEUM, GUILD_TOWN, REWARDFIELD,
        /// TOWER_OF_GOD and GUILD_TOWER, in that order. The val argument only serves as the return
        /// slot and is overwritten by any matched case. A value such as 6 or -1 reaches the default
        /// branch and raises an enum exception instead of returning val unchanged.
        /// </summary>
        static goldenknightorigin_common.eStageType Read(goldenknightorigin_common.eStageType val, global::ProtoBuf.ProtoReader source)
        {
            // Only the value is read here, so the caller must already have consumed the field
            // header; a call made at a header position would take the tag as the value.
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: val = global::goldenknightorigin_common.eStageType.TOWN; break;
                case 1: val = global::goldenknightorigin_common.eStageType.COLOSSEUM; break;
                case 2: val = global::goldenknightorigin_common.eStageType.GUILD_TOWN; break;
                case 3: val = global::goldenknightorigin_common.eStageType.REWARDFIELD; break;
                case 4: val = global::goldenknightorigin_common.eStageType.TOWER_OF_GOD; break;
                case 5: val = global::goldenknightorigin_common.eStageType.GUILD_TOWER; break;
                default: source.ThrowEnumException(typeof(goldenknightorigin_common.eStageType), value); break;
            }
            return val;
        }
        /// <summary>
        /// Each state goes out as field 1 with its own wire number, and the numbers are not
        /// consecutive (0, 3, 8, 18, 4, 7, 10, 14, 16, 6 in case order). Any number changed or
        /// added here must be changed or added identically in the matching Read below, or the state
        /// will not survive a round trip.
        /// </summary>
        static void Write(goldenknightorigin_common.eUnitState obj, global::ProtoBuf.ProtoWriter dest)
        {
            // The header goes out before the value is chosen, so when the default branch raises
            // for an unmapped state, the output already holds a tag with no value after it.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (obj)
             {
                case global::goldenknightorigin_common.eUnitState.UnitState_Idle: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Move: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_MoveToNext: global::ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
                // AttackReady uses 18, the largest number here; it still fits in one varint byte
                // because every value below 128 does.
                case global::goldenknightorigin_common.eUnitState.UnitState_AttackReady: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Attack: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Skill: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Stun: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Dying: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Dodge: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
                case global::goldenknightorigin_common.eUnitState.UnitState_Dash: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
            }
        }
        /// <summary>
        /// This is the inverse of the writer above, so each wire number returns the state that
        /// writes it: 18 gives UnitState_AttackReady and 6 gives UnitState_Dash. Numbers in the
        /// gaps, such as 1, 2 or 5, are not accepted and raise an enum exception.
        /// </summary>
        static goldenknightorigin_common.eUnitState Read(goldenknightorigin_common.eUnitState val, global::ProtoBuf.ProtoReader source)
        {
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: val = global::goldenknightorigin_common.eUnitState.UnitState_Idle; break;
                case 3: val = global::goldenknightorigin_common.eUnitState.UnitState_Move; break;
                case 8: val = global::goldenknightorigin_common.eUnitState.UnitState_MoveToNext; break;
                case 18: val = global::goldenknightorigin_common.eUnitState.UnitState_AttackReady; break;
                case 4: val = global::goldenknightorigin_common.eUnitState.UnitState_Attack; break;
                case 7: val = global::goldenknightorigin_common.eUnitState.UnitState_Skill; break;
                case 10: val = global::goldenknightorigin_common.eUnitState.UnitState_Stun; break;
                case 14: val = global::goldenknightorigin_common.eUnitState.UnitState_Dying; break;
                case 16: val = global::goldenknightorigin_common.eUnitState.UnitState_Dodge; break;
                case 6: val = global::goldenknightorigin_common.eUnitState.UnitState_Dash; break;
                default: source.ThrowEnumException(typeof(goldenknightorigin_common.eUnitState), value); break;
            }
            return val;
        }
        /// <summary>
        /// Unit, Npc and Boss go out as 1, 2 and 3, and no member is written as 0.
        /// </summary>
        static void Write(goldenknightorigin_common.eUnitType obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (obj)
             {
                case global::goldenknightorigin_common.eUnitType.Unit: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
                case global::goldenknightorigin_common.eUnitType.Npc: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
                case global::goldenknightorigin_common.eUnitType.Boss: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
            }
        }
        /// <summary>
        /// Only 1, 2 and 3 are accepted; a zero on the wire, which the writer above never produces,
        /// falls to the default branch and raises.
        /// </summary>
        static goldenknightorigin_common.eUnitType Read(goldenknightorigin_common.eUnitType val, global::ProtoBuf.ProtoReader source)
        {
            int value = source.ReadInt32();
            switch (value)
            {
                case 1: val = global::goldenknightorigin_common.eUnitType.Unit; break;
                case 2: val = global::goldenknightorigin_common.eUnitType.Npc; break;
                case 3: val = global::goldenknightorigin_common.eUnitType.Boss; break;
                default: source.ThrowEnumException(typeof(goldenknightorigin_common.eUnitType), value); break;
            }
            return val;
        }
        /// <summary>
        /// Emits up to four fields in field-number order: Level (1) and MyRanking (3) as unsigned
        /// varints gated by their Specified flags, MyRankingData (2) as one nested message when
        /// non-null, and each entry of listGuildTowerRankingInfo as a separate field 4 sub-message.
        /// </summary>
        static void Write(goldenknightorigin_common.GuildTowerFloorRankingInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact declared type is written; a subclass instance goes to
            // ThrowUnexpectedSubtype, so a derived object is never serialized as if it were the
            // base. The other message writers below apply the same check.
            global::System.Type type = obj.GetType();
            if (type != typeof(global::goldenknightorigin_common.GuildTowerFloorRankingInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::goldenknightorigin_common.GuildTowerFloorRankingInfo), type);
            }
            global::System.Collections.Generic.List<goldenknightorigin_common.GuildTowerRankingInfo> listGuildTowerRankingInfo;
            // The flag, not the value, decides presence: a Level of 0 is still written when
            // LevelSpecified is true, and a nonzero Level is left out when it is false.
            if (obj.LevelSpecified)
            {
                var __val = obj.Level;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                // For example, a Level of 300 is written as header byte 08 followed by the two
                // varint bytes AC 02.
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            var myRankingData = obj.MyRankingData;
            // Unlike the scalar fields, the nested message has no Specified flag, so a null
            // reference is the only way to leave field 2 out.
            if (myRankingData != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem frame the nested bytes with the length prefix that
                // WireType.String requires; the token has to reach the matching EndSubItem before
                // any other field is written.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(myRankingData, writer);
                    // Overload resolution picks the writer for MyRankingData's declared type,
                    // which then applies its own type check and Specified rules inside this frame.
                    Write(myRankingData, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }

            if (obj.MyRankingSpecified)
            {
                var __val = obj.MyRanking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            listGuildTowerRankingInfo = obj.listGuildTowerRankingInfo;
            // A null list and an empty list both write nothing for field 4, so a reader cannot
            // tell the two apart.
            if (listGuildTowerRankingInfo != null)
            {
                foreach (var item in listGuildTowerRankingInfo)
                {
                    // Each element gets its own header and length-prefixed frame, because packed
                    // encoding applies only to scalar types; a list of two entries gives two field
                    // 4 records.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // A null element is not skipped here; if the call is reached, Write throws
                        // at obj.GetType().
                        Write(item, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields captured by an earlier Read are written after the known ones, so they
            // survive a read-then-write pass through this code.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the stream or of
        /// the enclosing sub-item. A non-null obj has the fields merged into it; with a null obj,
        /// an instance is created on the first field and registered with the reader through
        /// NoteObject.
        /// </summary>
        static goldenknightorigin_common.GuildTowerFloorRankingInfo Read(goldenknightorigin_common.GuildTowerFloorRankingInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            // Fields may arrive in any order and may repeat; two field 1 records, for example,
            // leave the last value in Level.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerFloorRankingInfo(), source);
                        obj.Level = source.ReadUInt32();
                        // Setting the flag lets a later Write emit the field again, even when the
                        // value read was 0.
                        obj.LevelSpecified = true;
                        break;
                    case 2:
                    {
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerFloorRankingInfo(), source);
                        // The current MyRankingData is handed to the nested Read so that the
                        // nested reader can fill the existing instance instead of always starting
                        // from a new one.
                        var __obj = obj.MyRankingData;
                        // The token limits the nested read to the length prefix, and it has to be
                        // passed to EndSubItem before the outer loop reads its next header.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var __value = Read(__obj, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Read always returns an instance; the check only guards the assignment.
                        if (__value != null) obj.MyRankingData = __value;
                    }
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerFloorRankingInfo(), source);
                        obj.MyRanking = source.ReadUInt32();
                        obj.MyRankingSpecified = true;
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerFloorRankingInfo(), source);
                        var listGuildTowerRankingInfo = obj.listGuildTowerRankingInfo;
                        if (listGuildTowerRankingInfo == null) listGuildTowerRankingInfo = new global::System.Collections.Generic.List<goldenknightorigin_common.GuildTowerRankingInfo>();
                        // The field number is saved so that the do-while can keep taking adjacent
                        // field 4 records without going back through the outer switch; a field 4
                        // record that comes after some other field enters this case again later.
                        int listGuildTowerRankingInfoFieldNumber = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // A null target is passed, so each element is read into a fresh
                            // instance and never merged with the previous one.
                            var __item = global::FunMessageSerializer.Read((goldenknightorigin_common.GuildTowerRankingInfo) null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // The list is only written back to the object if it was already
                            // non-null. A list created above is filled here and then dropped.
                            listGuildTowerRankingInfo.Add(__item);
                        }
                        while (source.TryReadFieldHeader(listGuildTowerRankingInfoFieldNumber));

                        break;
                    default:
                        // Any unmatched field number is stored as extension data on the object
                        // instead of being dropped, and the AppendExtensionData call in Write
                        // emits it again.
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerFloorRankingInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message or a zero-length sub-item still yields a new default instance, so
            // this method never returns null.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerFloorRankingInfo(), source);
            return obj;
        }
        /// <summary>
        /// Writes Ranking (1) and TotalDamage (3) as unsigned varints and NickName (2) as a
        /// length-prefixed UTF-8 string, each only when its Specified flag is set.
        /// </summary>
        static void Write(goldenknightorigin_common.GuildTowerRankingInfo obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::goldenknightorigin_common.GuildTowerRankingInfo))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::goldenknightorigin_common.GuildTowerRankingInfo), type);
            }
            if (obj.RankingSpecified)
            {
                var __val = obj.Ranking;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.NickNameSpecified)
            {
                var __val = obj.NickName;
                // NickNameSpecified alone is not enough: a null NickName is left out even when
                // flagged, so the sender's flag can be true while field 2 never reaches the
                // reader.
                if (__val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    // A nickname of three ASCII letters takes five bytes: one header byte, one
                    // length byte and three data bytes.
                    global::ProtoBuf.ProtoWriter.WriteString(__val, writer);
                }
            }

            if (obj.TotalDamageSpecified)
            {
                var __val = obj.TotalDamage;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                // TotalDamage is an unsigned 32-bit value, so anything up to 4294967295 fits, and
                // the largest values take five varint bytes.
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Follows the same lazy creation, merging and extension-data handling as the floor reader
        /// above, for the three ranking fields.
        /// </summary>
        static goldenknightorigin_common.GuildTowerRankingInfo Read(goldenknightorigin_common.GuildTowerRankingInfo obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerRankingInfo(), source);
                        obj.Ranking = source.ReadUInt32();
                        obj.RankingSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerRankingInfo(), source);
                        {
                            string __value = source.ReadString();
                            // The null check keeps the existing NickName if ReadString yields
                            // null, while the flag below is set either way.
                            if (__value != null) obj.NickName = __value;
                            obj.NickNameSpecified = true;
                            break;
                        }
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerRankingInfo(), source);
                        obj.TotalDamage = source.ReadUInt32();
                        obj.TotalDamageSpecified = true;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerRankingInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty sub-item gets a new default instance here, which is what each field 4
            // element of the floor message receives when its frame has no fields.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.GuildTowerRankingInfo(), source);
            return obj;
        }
        /// <summary>
        /// Two optional unsigned varints, Suid (1) and RegenHp (2), are followed by any stored
        /// unknown fields.
        /// </summary>
        static void Write(goldenknightorigin_common.HpRegenData obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::goldenknightorigin_common.HpRegenData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::goldenknightorigin_common.HpRegenData), type);
            }
            if (obj.SuidSpecified)
            {
                var __val = obj.Suid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.RegenHpSpecified)
            {
                var __val = obj.RegenHp;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                // A RegenHp of 50 is written as header byte 10 and then the single byte 32 in hex,
                // since values under 128 need only one varint byte.
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Either field may be absent, and its Specified flag then keeps whatever the passed-in
        /// object or the default constructor gave it.
        /// </summary>
        static goldenknightorigin_common.HpRegenData Read(goldenknightorigin_common.HpRegenData obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.HpRegenData(), source);
                        obj.Suid = source.ReadUInt32();
                        obj.SuidSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.HpRegenData(), source);
                        obj.RegenHp = source.ReadUInt32();
                        obj.RegenHpSpecified = true;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.HpRegenData(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.HpRegenData(), source);
            return obj;
        }
        /// <summary>
        /// Codes go out as field 1 varints: 0 for Error_None, -1 through -5 for the next five
        /// members, and 9999 for CantPlayTheGame.
        /// </summary>
        static void Write(goldenknightorigin_common.NetError obj, global::ProtoBuf.ProtoWriter dest)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            switch (obj)
             {
                case global::goldenknightorigin_common.NetError.Error_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
                // The enum's negative members are written as their signed values.
                // protobuf-net writes a negative int32 as a ten-byte varint, so these codes cost
                // more bytes on the wire than 0 or 9999.
                case global::goldenknightorigin_common.NetError.GameServerError: global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest); break;
                case global::goldenknightorigin_common.NetError.DBError: global::ProtoBuf.ProtoWriter.WriteInt32(-2, dest); break;
                case global::goldenknightorigin_common.NetError.RedisError: global::ProtoBuf.ProtoWriter.WriteInt32(-3, dest); break;
                case global::goldenknightorigin_common.NetError.ClientNotData: global::ProtoBuf.ProtoWriter.WriteInt32(-4, dest); break;
                case global::goldenknightorigin_common.NetError.ChangeDay: global::ProtoBuf.ProtoWriter.WriteInt32(-5, dest); break;
                // 9999 takes two varint bytes, 8F 4E, after the header byte.
                case global::goldenknightorigin_common.NetError.CantPlayTheGame: global::ProtoBuf.ProtoWriter.WriteInt32(9999, dest); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
            }
        }
        /// <summary>
        /// An unlisted code, such as -6 or 1, raises an enum exception instead of falling back to
        /// Error_None.
        /// </summary>
        static goldenknightorigin_common.NetError Read(goldenknightorigin_common.NetError val, global::ProtoBuf.ProtoReader source)
        {
            int value = source.ReadInt32();
            switch (value)
            {
                case 0: val = global::goldenknightorigin_common.NetError.Error_None; break;
                // The signed wire values map back to the negative members the writer sends. The
                // pairs in the reader and the writer must stay matched, or an error code will not
                // survive a round trip.
                case -1: val = global::goldenknightorigin_common.NetError.GameServerError; break;
                case -2: val = global::goldenknightorigin_common.NetError.DBError; break;
                case -3: val = global::goldenknightorigin_common.NetError.RedisError; break;
                case -4: val = global::goldenknightorigin_common.NetError.ClientNotData; break;
                case -5: val = global::goldenknightorigin_common.NetError.ChangeDay; break;
                case 9999: val = global::goldenknightorigin_common.NetError.CantPlayTheGame; break;
                default: source.ThrowEnumException(typeof(goldenknightorigin_common.NetError), value); break;
            }
            return val;
        }
        /// <summary>
        /// ItemId (1) and ItemCount (2) are optional unsigned varints; an ItemCount of 0 with its
        /// flag set is still sent, which keeps it distinct from a count that is absent.
        /// </summary>
        static void Write(goldenknightorigin_common.NormalItemData obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::goldenknightorigin_common.NormalItemData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::goldenknightorigin_common.NormalItemData), type);
            }
            if (obj.ItemIdSpecified)
            {
                var __val = obj.ItemId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.ItemCountSpecified)
            {
                var __val = obj.ItemCount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Repeated records of the same field overwrite each other, so the count is the last one
        /// read, not a sum.
        /// </summary>
        static goldenknightorigin_common.NormalItemData Read(goldenknightorigin_common.NormalItemData obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.NormalItemData(), source);
                        obj.ItemId = source.ReadUInt32();
                        obj.ItemIdSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.NormalItemData(), source);
                        obj.ItemCount = source.ReadUInt32();
                        obj.ItemCountSpecified = true;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.NormalItemData(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.NormalItemData(), source);
            return obj;
        }
        /// <summary>
        /// x, y, z and angle are written as 32-bit floats with WireType.Fixed32, so each coordinate
        /// that is present costs one header byte plus four bytes whatever its value; x = 1.5 is
        /// written as 0D followed by 00 00 C0 3F in little-endian order.
        /// </summary>
        static void Write(goldenknightorigin_common.PositionData obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::goldenknightorigin_common.PositionData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::goldenknightorigin_common.PositionData), type);
            }
            // Each axis has its own flag, so a position can carry only some of its coordinates,
            // and a coordinate that is not flagged is left out rather than sent as 0.
            if (obj.xSpecified)
            {
                var __val = obj.x;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(__val, writer);
            }

            if (obj.ySpecified)
            {
                var __val = obj.y;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(__val, writer);
            }

            if (obj.zSpecified)
            {
                var __val = obj.z;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(__val, writer);
            }

            if (obj.angleSpecified)
            {
                var __val = obj.angle;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed32, writer);
                global::ProtoBuf.ProtoWriter.WriteSingle(__val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// A coordinate missing from the stream keeps the value the passed-in object or the default
        /// constructor gave it, and its flag stays as it was.
        /// </summary>
        static goldenknightorigin_common.PositionData Read(goldenknightorigin_common.PositionData obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PositionData(), source);
                        obj.x = source.ReadSingle();
                        obj.xSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PositionData(), source);
                        obj.y = source.ReadSingle();
                        obj.ySpecified = true;
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PositionData(), source);
                        obj.z = source.ReadSingle();
                        obj.zSpecified = true;
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PositionData(), source);
                        obj.angle = source.ReadSingle();
                        obj.angleSpecified = true;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PositionData(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PositionData(), source);
            return obj;
        }
        /// <summary>
        /// The five slot item ids map to fields 1 through 5 in slot order; an unset flag leaves
        /// that slot out of the message, while a flagged id of 0 is still sent.
        /// </summary>
        static void Write(goldenknightorigin_common.PotionQuickSlotData obj, global::ProtoBuf.ProtoWriter writer)
        {
            global::System.Type type = obj.GetType();
            if (type != typeof(global::goldenknightorigin_common.PotionQuickSlotData))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::goldenknightorigin_common.PotionQuickSlotData), type);
            }
            if (obj.Slot1_ItemidSpecified)
            {
                var __val = obj.Slot1_Itemid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.Slot2_ItemidSpecified)
            {
                var __val = obj.Slot2_Itemid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.Slot3_ItemidSpecified)
            {
                var __val = obj.Slot3_Itemid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.Slot4_ItemidSpecified)
            {
                var __val = obj.Slot4_Itemid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            if (obj.Slot5_ItemidSpecified)
            {
                var __val = obj.Slot5_Itemid;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteUInt32(__val, writer);
            }

            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field n fills slot n for n from 1 to 5; field 6 or higher is not a slot and goes to
        /// extension data.
        /// </summary>
        static goldenknightorigin_common.PotionQuickSlotData Read(goldenknightorigin_common.PotionQuickSlotData obj, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
                        obj.Slot1_Itemid = source.ReadUInt32();
                        obj.Slot1_ItemidSpecified = true;
                        break;
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
                        obj.Slot2_Itemid = source.ReadUInt32();
                        obj.Slot2_ItemidSpecified = true;
                        break;
                    case 3:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
                        obj.Slot3_Itemid = source.ReadUInt32();
                        obj.Slot3_ItemidSpecified = true;
                        break;
                    case 4:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
                        obj.Slot4_Itemid = source.ReadUInt32();
                        obj.Slot4_ItemidSpecified = true;
                        break;
                    case 5:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
                        obj.Slot5_Itemid = source.ReadUInt32();
                        obj.Slot5_ItemidSpecified = true;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
                        source.AppendExtensionData(obj);
                        break;
                }
            }
            // As in the other readers, a message with no fields still returns a new default
            // instance.
            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new goldenknightorigin_common.PotionQuickSlotData(), source);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021
