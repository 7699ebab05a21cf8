/*
 * Serializes and deserializes several request and response message types in the protobuf wire
 * format, as part of a TypeModel subclass. Each message type gets a static Write that emits its
 * set fields in ascending field-number order. Each also gets a static Read that loops over field
 * headers from a ProtoReader and fills an instance it creates on first need. A Specified flag
 * beside each scalar field decides whether Write emits it, and Read sets that flag whenever it
 * stores a value. Nested messages and list items are wrapped in paired StartSubItem/EndSubItem
 * calls and handed to other Read/Write overloads of this class. Unknown field numbers are kept as
 * extension data when reading and emitted again after the known fields when writing.
 */
using System;
using ProtoBuf.Meta;


public sealed partial class FunMessageSerializer : TypeModel
{
    #region Read goldenknightorigin_messages.ReqStoreBuy
    /// <summary>
    /// Fills the given instance, or a new one if null is passed, from the reader's current message.
    /// It returns when ReadFieldHeader yields zero, which marks the end of the message or of the
    /// enclosing sub-item. The result is never null.
    /// </summary>
    private static goldenknightorigin_messages.ReqStoreBuy Read(goldenknightorigin_messages.ReqStoreBuy instance, ProtoBuf.ProtoReader source)
    {
            int num;
            // ReadFieldHeader returns the field number of the next key, so the switch dispatches
            // on field numbers, not on raw tag bytes. For example, the single key byte 0x08
            // decodes to field 1 with wire type Variant.
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The instance is created lazily, on the first field seen, so that a
                        // caller-supplied object is merged into rather than replaced. Every case
                        // repeats this check because any field may arrive first.
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqStoreBuy();
                            // Registers the new object with the reader as soon as it exists,
                            // before any of its fields are read, so the reader's object tracking
                            // sees it in creation order.
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.StoreId = source.ReadUInt32();
                        // Setting the flag right after the value is what lets the matching Write
                        // send this field again, even when the value is 0.
                        instance.StoreIdSpecified = true;
                        break;
                    // Any field number not handled above is stored on the instance as extension
                    // data instead of being skipped. A later Write can then send it on unchanged.
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqStoreBuy();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        // Reached with a null instance only when the message had no fields at all, such as a
        // zero-length body. The caller then still gets an empty object with every Specified flag
        // false.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ReqStoreBuy();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ReqTakeDamage
    /// <summary>
    /// Writes only the fields whose Specified flag is true, in field order 1 to 4. The exact-type
    /// check rejects subclasses through ThrowUnexpectedSubtype, because only this type's fields
    /// would be written. The instance must not be null, since GetType on null throws
    /// NullReferenceException.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqTakeDamage instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ReqTakeDamage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqTakeDamage), type);
        }
        // A field left unspecified produces no bytes at all, so a reader sees it as absent rather
        // than as zero. As an example of the key, field 3 with wire type Variant is encoded as (3
        // << 3) | 0 = 24. A Damage of 300 then follows as the two varint bytes 0xAC 0x02.
        if (instance.CasterSuidSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CasterSuid, dest);
        }
        if (instance.TargetSuidSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.TargetSuid, dest);
        }
        if (instance.DamageSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Damage, dest);
        }
        if (instance.isCriSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            // The boolean goes out as a varint of 0 or 1 under key (4 << 3) | 0 = 32. It is read
            // back with ReadBoolean.
            ProtoBuf.ProtoWriter.WriteBoolean(instance.isCri, dest);
        }
        // Extension data collected by Read is appended after the known fields, so unknown fields
        // survive a read-then-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ReqTakeDamage
    private static goldenknightorigin_messages.ReqTakeDamage Read(goldenknightorigin_messages.ReqTakeDamage instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTakeDamage();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.CasterSuid = source.ReadUInt32();
                        instance.CasterSuidSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTakeDamage();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.TargetSuid = source.ReadUInt32();
                        instance.TargetSuidSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTakeDamage();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Damage = source.ReadUInt32();
                        instance.DamageSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTakeDamage();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Pairs with WriteBoolean above. The Specified flag is set even when the
                        // value read is false, so the field is written again later.
                        instance.isCri = source.ReadBoolean();
                        instance.isCriSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTakeDamage();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ReqTakeDamage();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ReqTowerOfGodStoreBuy
    /// <summary>
    /// Same pattern as the other single-field writers: an exact type check, then field 1 only if
    /// StoreIdSpecified, then any extension data.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqTowerOfGodStoreBuy instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ReqTowerOfGodStoreBuy))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqTowerOfGodStoreBuy), type);
        }
        if (instance.StoreIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.StoreId, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ReqTowerOfGodStoreBuy
    /// <summary>
    /// Mirrors the ReqStoreBuy reader field for field. Field 1 fills StoreId and marks it
    /// specified, and every other field number goes to extension data.
    /// </summary>
    private static goldenknightorigin_messages.ReqTowerOfGodStoreBuy Read(goldenknightorigin_messages.ReqTowerOfGodStoreBuy instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTowerOfGodStoreBuy();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.StoreId = source.ReadUInt32();
                        instance.StoreIdSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqTowerOfGodStoreBuy();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ReqTowerOfGodStoreBuy();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ReqUseBuff
    /// <summary>
    /// Writes up to eleven fields in number order. Most fields are varint UInt32 values, with a
    /// float at field 4, a boolean at field 5 and a string at field 6. Each field is gated by its
    /// own Specified flag.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqUseBuff instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ReqUseBuff))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqUseBuff), type);
        }
        if (instance.CasterSuidSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CasterSuid, dest);
        }
        if (instance.TargetSuidSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.TargetSuid, dest);
        }
        if (instance.BuffIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.BuffId, dest);
        }
        if (instance.BuffValueSpecified)
        {
            // BuffValue uses Fixed32, so it always takes four bytes after its key (4 << 3) | 5 =
            // 37. The Read side must use ReadSingle for field 4 to match this wire type.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(instance.BuffValue, dest);
        }
        if (instance.SuccessSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(instance.Success, dest);
        }
        // The string field needs both the flag and a non-null value. If BuffMsgSpecified is true
        // but BuffMsg is null, nothing is written for field 6, and a reader will leave its flag
        // false.
        if (instance.BuffMsgSpecified)
        {
            String val = instance.BuffMsg;
            if (val != null)
            {
                // Wire type String is the length-delimited type, so the key is (6 << 3) | 2 = 50,
                // followed by the byte length and then the string's bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(val, dest);
            }
        }
        if (instance.UnitIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.UnitId, dest);
        }
        if (instance.SkillIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.SkillId, dest);
        }
        if (instance.NotiIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.NotiId, dest);
        }
        if (instance.BuffTypeSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.BuffType, dest);
        }
        if (instance.BuffTimeSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.BuffTime, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ReqUseBuff
    /// <summary>
    /// Reads the eleven known fields of ReqUseBuff into the instance. Every other field number goes
    /// to extension data. Field numbers here must stay in step with the Write method above, or
    /// values land in the wrong properties.
    /// </summary>
    private static goldenknightorigin_messages.ReqUseBuff Read(goldenknightorigin_messages.ReqUseBuff instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.CasterSuid = source.ReadUInt32();
                        instance.CasterSuidSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.TargetSuid = source.ReadUInt32();
                        instance.TargetSuidSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.BuffId = source.ReadUInt32();
                        instance.BuffIdSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Reads four bytes as a float, matching the Fixed32 wire type used by
                        // Write for field 4.
                        instance.BuffValue = source.ReadSingle();
                        instance.BuffValueSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Success = source.ReadBoolean();
                        instance.SuccessSpecified = true;
                        break;
                    case 6:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A null result leaves any existing BuffMsg untouched, but the flag below
                        // is still set. An empty string is stored as given.
                        var msg = source.ReadString();
                        if (msg != null)
                            instance.BuffMsg = msg;
                        instance.BuffMsgSpecified = true;
                        break;
                    case 7:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.UnitId = source.ReadUInt32();
                        instance.UnitIdSpecified = true;
                        break;
                    case 8:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.SkillId = source.ReadUInt32();
                        instance.SkillIdSpecified = true;
                        break;
                    case 9:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.NotiId = source.ReadUInt32();
                        instance.NotiIdSpecified = true;
                        break;
                    case 10:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.BuffType = source.ReadUInt32();
                        instance.BuffTypeSpecified = true;
                        break;
                    case 11:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.BuffTime = source.ReadUInt32();
                        instance.BuffTimeSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseBuff();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ReqUseBuff();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ReqUsePotion
    /// <summary>
    /// Writes the item id as field 1 and the quick slot as field 2, each only when its Specified
    /// flag is set, then any extension data.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqUsePotion instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ReqUsePotion))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqUsePotion), type);
        }
        if (instance.ItemIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.ItemId, dest);
        }
        if (instance.QuickSlotSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.QuickSlot, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ReqUsePotion
    /// <summary>
    /// Fills ItemId from field 1 and QuickSlot from field 2, setting each flag. Other field numbers
    /// are kept as extension data.
    /// </summary>
    private static goldenknightorigin_messages.ReqUsePotion Read(goldenknightorigin_messages.ReqUsePotion instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUsePotion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.ItemId = source.ReadUInt32();
                        instance.ItemIdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUsePotion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.QuickSlot = source.ReadUInt32();
                        instance.QuickSlotSpecified = true;
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUsePotion();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ReqUsePotion();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ReqUseSkill
    /// <summary>
    /// Writes two scalar fields and then the SkillTargetDatas list as repeated field 3. A null list
    /// writes nothing for field 3, and an empty list writes nothing either.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ReqUseSkill instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ReqUseSkill))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqUseSkill), type);
        }
        if (instance.CasterSuidSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CasterSuid, dest);
        }
        if (instance.SkillRangeSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.SkillRange, dest);
        }
        if (instance.SkillTargetDatas != null)
        {
            // Each list element is written as its own length-delimited entry under the same field
            // number 3. The number of entries is not written; it comes from how many field-3 keys
            // the reader finds.
            foreach (var skillTargetData in instance.SkillTargetDatas)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // The token returned here must be passed to the matching EndSubItem, which closes
                // this element's length-delimited block. The nested Write call must run between
                // the two.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(skillTargetData, dest);
                Write(skillTargetData, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ReqUseSkill
    /// <summary>
    /// Reads CasterSuid and SkillRange as scalars, and field 3 as a run of SkillTargetData
    /// sub-messages. Other field numbers go to extension data.
    /// </summary>
    private static goldenknightorigin_messages.ReqUseSkill Read(goldenknightorigin_messages.ReqUseSkill instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseSkill();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.CasterSuid = source.ReadUInt32();
                        instance.CasterSuidSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseSkill();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.SkillRange = source.ReadUInt32();
                        instance.SkillRangeSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseSkill();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Starts from the instance's existing list when there is one, so elements
                        // are added after any already present. A new list is made only when the
                        // property is null.
                        var list = instance.SkillTargetDatas;
                        if (list == null)
                            list = new System.Collections.Generic.List<goldenknightorigin_common.SkillTargetData>();
                        // The current field number is remembered so the loop below keeps reading
                        // only while the following key has that same number.
                        var field = source.FieldNumber;
                        // Reads one element per pass. TryReadFieldHeader consumes the next key
                        // only if it matches the remembered field. A different field number
                        // therefore ends the run and is left for the outer while loop. If field 3
                        // appears again later, non-adjacent, this case runs again.
                        do {
                            {
                                var token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes the SkillTargetData reader create a fresh
                                // element for each entry, so elements never share one object.
                                var item = Read((goldenknightorigin_common.SkillTargetData)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                list.Add(item);
                            }
                        } while(source.TryReadFieldHeader(field));
                        break;
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ReqUseSkill();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ReqUseSkill();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ResChangeLeader
    /// <summary>
    /// Writes the new and previous leader data as nested messages in fields 1 and 2. A null
    /// property is skipped rather than written as an empty message.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ResChangeLeader instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ResChangeLeader))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResChangeLeader), type);
        }
        if (instance.NewLeaderUnitData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // Opens a length-delimited block for the nested message. The paired EndSubItem must
            // receive this same token after the nested Write finishes.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance.NewLeaderUnitData, dest);
            Write(instance.NewLeaderUnitData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        if (instance.PrevLeaderUnitData != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(instance.PrevLeaderUnitData, dest);
            Write(instance.PrevLeaderUnitData, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ResChangeLeader
    /// <summary>
    /// Reads fields 1 and 2 as nested messages, and keeps other field numbers as extension data.
    /// The braces around each case keep the obj, token and val locals separate between the two
    /// cases.
    /// </summary>
    private static goldenknightorigin_messages.ResChangeLeader Read(goldenknightorigin_messages.ResChangeLeader instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                    {
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeLeader();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // The existing nested object is handed to the nested Read, so repeated
                        // occurrences of field 1 merge into one object instead of replacing it.
                        var obj = instance.NewLeaderUnitData;
                        // StartSubItem limits the nested Read to this sub-message's bytes.
                        // EndSubItem, called with the same token, returns the reader to the outer
                        // message.
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var val = Read(obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // The nested Read is only replaced into the property when it returns an
                        // object, so a null result keeps the previous value.
                        if (val != null) instance.NewLeaderUnitData = val;
                        break;
                    }
                    case 2:
                    {
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeLeader();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        var obj = instance.PrevLeaderUnitData;
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var val = Read(obj, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (val != null) instance.PrevLeaderUnitData = val;
                        break;
                    }
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeLeader();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ResChangeLeader();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

    #region Write goldenknightorigin_messages.ResChangeQuickSlot
    /// <summary>
    /// Writes five quick-slot item ids as fields 1 to 5, one per slot number, in that order. Each
    /// id is written only if its own Specified flag is set. For example, with only slots 2 and 5
    /// set, just the keys 16 and 40 appear, each followed by its varint id.
    /// </summary>
    private static void Write(goldenknightorigin_messages.ResChangeQuickSlot instance, ProtoBuf.ProtoWriter dest)
    {
        var type = instance.GetType();
        if (type != typeof(goldenknightorigin_messages.ResChangeQuickSlot))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResChangeQuickSlot), type);
        }
        if (instance.Slot1_ItemIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Slot1_ItemId, dest);
        }
        if (instance.Slot2_ItemIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Slot2_ItemId, dest);
        }
        if (instance.Slot3_ItemIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Slot3_ItemId, dest);
        }
        if (instance.Slot4_ItemIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Slot4_ItemId, dest);
        }
        if (instance.Slot5_ItemIdSpecified)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Slot5_ItemId, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    #endregion

    #region Read goldenknightorigin_messages.ResChangeQuickSlot
    /// <summary>
    /// Fills SlotN_ItemId from field N for N from 1 to 5 and sets the matching flag. A slot absent
    /// from the input keeps its previous value and flag.
    /// </summary>
    private static goldenknightorigin_messages.ResChangeQuickSlot Read(goldenknightorigin_messages.ResChangeQuickSlot instance, ProtoBuf.ProtoReader source)
    {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Slot1_ItemId = source.ReadUInt32();
                        instance.Slot1_ItemIdSpecified = true;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Slot2_ItemId = source.ReadUInt32();
                        instance.Slot2_ItemIdSpecified = true;
                        break;
                    case 3:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Slot3_ItemId = source.ReadUInt32();
                        instance.Slot3_ItemIdSpecified = true;
                        break;
                    case 4:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Slot4_ItemId = source.ReadUInt32();
                        instance.Slot4_ItemIdSpecified = true;
                        break;
                    case 5:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.Slot5_ItemId = source.ReadUInt32();
                        instance.Slot5_ItemIdSpecified = true;
                        break;
                    // Field numbers above 5, or any other unknown number, are stored as extension
                    // data rather than mapped to a slot.
                    default:
                        if (instance == null)
                        {
                            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
        // An input with no fields still yields a new, empty ResChangeQuickSlot, so callers never
        // receive null from this method.
        if (instance == null)
        {
            instance = new goldenknightorigin_messages.ResChangeQuickSlot();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    #endregion

}
