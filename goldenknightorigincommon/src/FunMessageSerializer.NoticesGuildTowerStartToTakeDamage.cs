/*
 * Encodes and decodes game notification messages in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, inside a TypeModel subclass. Write overloads emit a
 * message's fields in ascending field-number order, skipping unflagged scalars and null
 * references. Read overloads loop over field headers until the stream or enclosing sub-item ends.
 * Nested messages and list entries are handed to the overloads for their own types, each wrapped
 * in a length-prefixed sub-item. Unknown fields met while reading are kept as extension data and
 * written back at the end of each Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class FunMessageSerializer : TypeModel {

    /// <summary>
    /// Assumes instance is non-null, because the first statement dereferences it. Emits fields 1 to
    /// 3 in order, then any unknown fields retained from an earlier Read.
    /// </summary>
    private static void Write(goldenknightorigin_messages.NotiGuildTowerStart instance, ProtoWriter dest)
    {
        // Rejects derived types, since the field layout below covers only the exact declared type.
        // A subclass would otherwise lose its extra members without notice, so
        // ThrowUnexpectedSubtype raises instead.
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiGuildTowerStart))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiGuildTowerStart), instance.GetType());
        // Whether Level goes out depends only on the flag, not on the value, so a flagged zero is
        // still written. For example, Level 300 becomes the tag byte 0x08 (field 1 shifted left
        // three bits, wire type 0) followed by the varint bytes 0xAC 0x02.
        if (instance.LevelSpecified)
        {
            uint val = instance.Level;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        // A null list and an empty list both write nothing. Each element becomes its own field-2
        // record rather than one packed block, which matches how the reader below collects
        // repeated entries.
        if (instance.listUnitData != null)
        {
            List<goldenknightorigin_common.UnitData> members = instance.listUnitData;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.UnitData tmp = members[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves the length prefix for the nested UnitData, and EndSubItem
                // fills it in once the recursive Write has produced the bytes. The two calls must
                // stay paired around every nested Write.
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // EnemyInfo entries follow all UnitData entries under field 3, and element order within
        // each list is kept on the wire.
        if (instance.listEnemyInfo != null)
        {
            List<goldenknightorigin_common.EnemyInfo> members = instance.listEnemyInfo;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.EnemyInfo tmp = members[i];
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Places the retained unknown fields after every known field.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Merges into instance when one is passed; otherwise it creates a message only once the first
    /// field is seen. It returns the possibly new object, so callers must use the return value
    /// rather than their argument.
    /// </summary>
    private static goldenknightorigin_messages.NotiGuildTowerStart Read(goldenknightorigin_messages.NotiGuildTowerStart instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields 0 at the end of the stream or of the enclosing sub-item, which
        // ends the loop. Fields may arrive in any order, and a repeated Level record overwrites
        // the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new object with the reader right after
                    // construction, before its contents are read. The same lazy-create step
                    // appears in each branch, so whichever field comes first creates the message.
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiGuildTowerStart(); ProtoReader.NoteObject(instance, source); }
                    { uint newVal = source.ReadUInt32(); instance.Level = newVal; instance.LevelSpecified = true; }
                    break;
                case 2:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiGuildTowerStart(); ProtoReader.NoteObject(instance, source); }
                    // Starts from the list already on the instance when there is one, so merging
                    // into an existing message appends to it instead of clearing it.
                    List<goldenknightorigin_common.UnitData> tmpinstance = instance.listUnitData;
                    if (tmpinstance == null) tmpinstance = new List<goldenknightorigin_common.UnitData>();
                    // The field number is captured so the do-while can consume consecutive records
                    // with the same number in one pass. For example, three back-to-back field-2
                    // records become three Add calls, and a different number hands control back to
                    // the outer switch.
                    int tmpfield = source.FieldNumber;
                    do {
                        goldenknightorigin_common.UnitData newItem;
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so each record yields a new
                        // UnitData rather than merging into the previous one. The token limits the
                        // nested Read to this record's length.
                        newItem = Read((goldenknightorigin_common.UnitData)null, source);
                        ProtoReader.EndSubItem(tmptoken, source);
                        tmpinstance.Add(newItem);
                    } while (source.TryReadFieldHeader(tmpfield));
                    break;
                case 3:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiGuildTowerStart(); ProtoReader.NoteObject(instance, source); }
                    List<goldenknightorigin_common.EnemyInfo> tmpinstance2 = instance.listEnemyInfo;
                    if (tmpinstance2 == null) tmpinstance2 = new List<goldenknightorigin_common.EnemyInfo>();
                    // Same repeated-record draining as field 2, with its own captured field number
                    // so the two lists never mix.
                    int tmpfield2 = source.FieldNumber;
                    do {
                        goldenknightorigin_common.EnemyInfo newItem;
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        newItem = Read((goldenknightorigin_common.EnemyInfo)null, source);
                        ProtoReader.EndSubItem(tmptoken, source);
                        tmpinstance2.Add(newItem);
                    } while (source.TryReadFieldHeader(tmpfield2));
                    break;
                // Unknown field numbers are not discarded; they are stored as extension data on
                // the instance, which the matching Write appends again.
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiGuildTowerStart(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty payload never enters the loop, so a fresh, registered message is returned
        // instead of null.
        if (instance == null) { instance = new goldenknightorigin_messages.NotiGuildTowerStart(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiHpRegen instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiHpRegen))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiHpRegen), instance.GetType());
        // Single repeated field: each HpRegenData is written as a separate length-delimited
        // field-1 record. A null or empty list leaves only the extension data.
        if (instance.listHpRegenData != null)
        {
            List<goldenknightorigin_common.HpRegenData> members = instance.listHpRegenData;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.HpRegenData tmp = members[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiHpRegen Read(goldenknightorigin_messages.NotiHpRegen instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiHpRegen(); ProtoReader.NoteObject(instance, source); }
                    List<goldenknightorigin_common.HpRegenData> tmpinstance = instance.listHpRegenData;
                    if (tmpinstance == null) tmpinstance = new List<goldenknightorigin_common.HpRegenData>();
                    // Consecutive field-1 records are drained here before the outer loop reads the
                    // next header.
                    int tmpfield = source.FieldNumber;
                    do {
                        goldenknightorigin_common.HpRegenData newItem;
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        newItem = Read((goldenknightorigin_common.HpRegenData)null, source);
                        ProtoReader.EndSubItem(tmptoken, source);
                        tmpinstance.Add(newItem);
                    } while (source.TryReadFieldHeader(tmpfield));
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiHpRegen(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiHpRegen(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiLeaveStageChar instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiLeaveStageChar))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiLeaveStageChar), instance.GetType());
        // Each Suid goes out as its own varint with a field-1 header, not as one packed block. For
        // Suid 5 that is the bytes 0x08 0x05.
        if (instance.Suid != null)
        {
            List<uint> members = instance.Suid;
            for (int i = 0; i < members.Count; i++)
            {
                uint tmp = members[i];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteUInt32(tmp, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiLeaveStageChar Read(goldenknightorigin_messages.NotiLeaveStageChar instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiLeaveStageChar(); ProtoReader.NoteObject(instance, source); }
                    List<uint> tmpinstance = instance.Suid;
                    if (tmpinstance == null) tmpinstance = new List<uint>();
                    // Accepts both encodings of a repeated uint. Varint wire type means one value
                    // per field header, while wire type String means a packed run of varints
                    // sharing a single length prefix.
                    if (source.WireType != WireType.String)
                    {
                        int tmpfield = source.FieldNumber;
                        do {
                            uint newItem;
                            newItem = source.ReadUInt32();
                            tmpinstance.Add(newItem);
                        } while (source.TryReadFieldHeader(tmpfield));
                    }
                    else
                    {
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        // HasSubValue stays true until the packed sub-item's length is used up.
                        // For a packed payload of bytes 0x03 0x81 0x01, the loop adds 3 and then
                        // 129 (1 plus 1 shifted left seven bits).
                        while (ProtoReader.HasSubValue(WireType.Variant, source))
                        {
                            uint newItem;
                            newItem = source.ReadUInt32();
                            tmpinstance.Add(newItem);
                        }
                        // Pops the packed run's length limit before the outer field loop
                        // continues. Without it, later fields would be read as if inside the run.
                        ProtoReader.EndSubItem(tmptoken, source);
                    }
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiLeaveStageChar(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiLeaveStageChar(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiNotTargetCharacter instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiNotTargetCharacter))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiNotTargetCharacter), instance.GetType());
        // Only a flagged Suid is written. An unflagged message serializes to its extension data
        // alone, which may be zero bytes.
        if (instance.SuidSpecified)
        {
            uint val = instance.Suid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiNotTargetCharacter Read(goldenknightorigin_messages.NotiNotTargetCharacter instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Reading field 1 sets both the value and its Specified flag, so a decoded message
                // writes the field back even when the value is zero.
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiNotTargetCharacter(); ProtoReader.NoteObject(instance, source); }
                    { uint newVal = source.ReadUInt32(); instance.Suid = newVal; instance.SuidSpecified = true; }
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiNotTargetCharacter(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiNotTargetCharacter(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiRemoveBuff instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiRemoveBuff))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiRemoveBuff), instance.GetType());
        if (instance.TargetSuidSpecified)
        {
            uint val = instance.TargetSuid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        // TargetSuid and BuffId are independent: either may be present without the other, and each
        // is guarded by its own flag.
        if (instance.BuffIdSpecified)
        {
            uint val = instance.BuffId;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiRemoveBuff Read(goldenknightorigin_messages.NotiRemoveBuff instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Fields 1 and 2 may arrive in either order. Each case sets its value and flag, and a
            // later duplicate overwrites the earlier one.
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRemoveBuff(); ProtoReader.NoteObject(instance, source); }
                    { uint newVal = source.ReadUInt32(); instance.TargetSuid = newVal; instance.TargetSuidSpecified = true; }
                    break;
                case 2:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRemoveBuff(); ProtoReader.NoteObject(instance, source); }
                    { uint newVal = source.ReadUInt32(); instance.BuffId = newVal; instance.BuffIdSpecified = true; }
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRemoveBuff(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiRemoveBuff(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiRespawnMonster instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiRespawnMonster))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiRespawnMonster), instance.GetType());
        // Same lists as the guild tower start message, but shifted down one field number: UnitData
        // is field 1 and EnemyInfo is field 2 here. The two readers are therefore not
        // interchangeable.
        if (instance.listUnitData != null)
        {
            List<goldenknightorigin_common.UnitData> members = instance.listUnitData;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.UnitData tmp = members[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (instance.listEnemyInfo != null)
        {
            List<goldenknightorigin_common.EnemyInfo> members = instance.listEnemyInfo;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.EnemyInfo tmp = members[i];
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiRespawnMonster Read(goldenknightorigin_messages.NotiRespawnMonster instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRespawnMonster(); ProtoReader.NoteObject(instance, source); }
                    List<goldenknightorigin_common.UnitData> tmpinstance = instance.listUnitData;
                    if (tmpinstance == null) tmpinstance = new List<goldenknightorigin_common.UnitData>();
                    // Drains consecutive field-1 UnitData records, with field 2 handled the same
                    // way below.
                    int tmpfield = source.FieldNumber;
                    do {
                        goldenknightorigin_common.UnitData newItem;
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        newItem = Read((goldenknightorigin_common.UnitData)null, source);
                        ProtoReader.EndSubItem(tmptoken, source);
                        tmpinstance.Add(newItem);
                    } while (source.TryReadFieldHeader(tmpfield));
                    break;
                case 2:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRespawnMonster(); ProtoReader.NoteObject(instance, source); }
                    List<goldenknightorigin_common.EnemyInfo> tmpinstance2 = instance.listEnemyInfo;
                    if (tmpinstance2 == null) tmpinstance2 = new List<goldenknightorigin_common.EnemyInfo>();
                    int tmpfield2 = source.FieldNumber;
                    do {
                        goldenknightorigin_common.EnemyInfo newItem;
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        newItem = Read((goldenknightorigin_common.EnemyInfo)null, source);
                        ProtoReader.EndSubItem(tmptoken, source);
                        tmpinstance2.Add(newItem);
                    } while (source.TryReadFieldHeader(tmpfield2));
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRespawnMonster(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiRespawnMonster(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiRevival instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiRevival))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiRevival), instance.GetType());
        // A single nested UnitData, not a list. A null reference means field 1 is omitted
        // entirely.
        if (instance.RevivalUnitData != null)
        {
            goldenknightorigin_common.UnitData tmp = instance.RevivalUnitData;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiRevival Read(goldenknightorigin_messages.NotiRevival instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRevival(); ProtoReader.NoteObject(instance, source); }
                    // The current RevivalUnitData is handed to the nested Read as its merge
                    // target. A second field-1 record, or a merge into an existing message, then
                    // targets the object already held.
                    goldenknightorigin_common.UnitData tmp = instance.RevivalUnitData;
                    SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                    goldenknightorigin_common.UnitData tmpres = Read(tmp, source);
                    ProtoReader.EndSubItem(tmptoken, source);
                    goldenknightorigin_common.UnitData tmpkey = tmpres;
                    // The result is stored back only when non-null, so an existing value stays
                    // untouched otherwise.
                    if (tmpkey != null) instance.RevivalUnitData = tmpkey;
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRevival(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiRevival(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiRewardFieldReward instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiRewardFieldReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiRewardFieldReward), instance.GetType());
        // An optional nested message under field 1, written with the same paired sub-item calls as
        // the other nested values.
        if (instance.infoRewardFieldRewardData != null)
        {
            goldenknightorigin_common.RewardFieldRewardData tmp = instance.infoRewardFieldRewardData;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiRewardFieldReward Read(goldenknightorigin_messages.NotiRewardFieldReward instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRewardFieldReward(); ProtoReader.NoteObject(instance, source); }
                    // Follows the same merge-then-assign steps as RevivalUnitData above.
                    goldenknightorigin_common.RewardFieldRewardData tmp = instance.infoRewardFieldRewardData;
                    SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                    goldenknightorigin_common.RewardFieldRewardData tmpres = Read(tmp, source);
                    ProtoReader.EndSubItem(tmptoken, source);
                    goldenknightorigin_common.RewardFieldRewardData tmpkey = tmpres;
                    if (tmpkey != null) instance.infoRewardFieldRewardData = tmpkey;
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiRewardFieldReward(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiRewardFieldReward(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiTakeDamage instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiTakeDamage))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiTakeDamage), instance.GetType());
        // Each TakeDamageData is its own field-1 record, and list order is wire order.
        if (instance.listTakeDamageData != null)
        {
            List<goldenknightorigin_common.TakeDamageData> members = instance.listTakeDamageData;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.TakeDamageData tmp = members[i];
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static goldenknightorigin_messages.NotiTakeDamage Read(goldenknightorigin_messages.NotiTakeDamage instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiTakeDamage(); ProtoReader.NoteObject(instance, source); }
                    List<goldenknightorigin_common.TakeDamageData> tmpinstance = instance.listTakeDamageData;
                    if (tmpinstance == null) tmpinstance = new List<goldenknightorigin_common.TakeDamageData>();
                    int tmpfield = source.FieldNumber;
                    do {
                        goldenknightorigin_common.TakeDamageData newItem;
                        SubItemToken tmptoken = ProtoReader.StartSubItem(source);
                        // A null target gives each damage record its own new object.
                        newItem = Read((goldenknightorigin_common.TakeDamageData)null, source);
                        ProtoReader.EndSubItem(tmptoken, source);
                        tmpinstance.Add(newItem);
                    } while (source.TryReadFieldHeader(tmpfield));
                    break;
                default:
                    if (instance == null) { instance = new goldenknightorigin_messages.NotiTakeDamage(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) { instance = new goldenknightorigin_messages.NotiTakeDamage(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(goldenknightorigin_messages.NotiTowerOfGodClear instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(goldenknightorigin_messages.NotiTowerOfGodClear))
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiTowerOfGodClear), instance.GetType());
        // Combines a nested PositionData (field 1), two flagged varints (fields 2 and 3) and a
        // repeated reward list (field 4), emitted in that numeric order. For example, with only
        // NextDelay 10 and Level 2 flagged and both references null, the output is 0x10 0x0A 0x18
        // 0x02 plus any extension data.
        if (instance.infoPosition != null)
        {
            goldenknightorigin_common.PositionData tmp = instance.infoPosition;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
            Write(tmp, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.NextDelaySpecified)
        {
            uint val = instance.NextDelay;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.LevelSpecified)
        {
            uint val = instance.Level;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val, dest);
        }
        if (instance.listTowerOfGodRewardData != null)
        {
            List<goldenknightorigin_common.TowerOfGodRewardData> members = instance.listTowerOfGodRewardData;
            for (int i = 0; i < members.Count; i++)
            {
                goldenknightorigin_common.TowerOfGodRewardData tmp = members[i];
                // Each reward becomes its own length-delimited field-4 record.
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Extension data comes last, as in the other writers here.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
