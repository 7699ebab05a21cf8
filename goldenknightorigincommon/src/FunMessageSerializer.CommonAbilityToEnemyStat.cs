// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
// ReSharper disable UnusedMember.Local
// ReSharper disable UnusedVariable
// ReSharper disable PartialTypeWithSinglePart
// ReSharper disable PartialMethodWithSinglePart
// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_SimpleTypes
// ReSharper disable SuggestVarOrType_Elsewhere
// ReSharper disable RedundantUsingDirective
// ReSharper disable SuggestVarOrType_BuiltInTypes
// ReSharper disable RedundantBaseConstructorCall
// ReSharper disable UseNameofExpression
// ReSharper disable RedundantNameQualifier

#pragma warning disable CS0137, CS0169, CS0219, CS1591, CS0612
#pragma warning disable 618

using goldenknightorigin_common;


public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Maps a raw wire integer to an AbilityType. Codes are sparse, with gaps between 118 and 120,
    /// between 130 and 205, and between 300 and 10001. Any code without a case here throws, so a new ability code sent by a peer fails
    /// the whole message until a case is added.
    /// </summary>
    private static goldenknightorigin_common.AbilityType Read(goldenknightorigin_common.AbilityType instance, ProtoBuf.ProtoReader source) {
        // The default value is returned only if the default branch does not throw, because each
        // listed case overwrites it before the break.
        goldenknightorigin_common.AbilityType value = default;
        // The code arrives as a signed 32-bit varint: 101 to 127 fit in one byte after the field
        // header, while 130, 205 to 300, 900, 901, 10001 and 10002 each take two bytes, since
        // 10002 is still below 16384.
        int raw = source.ReadInt32();
        switch (raw) {
            // Each case maps one wire number to one enum member by name rather than casting, so
            // the wire numbers and the enum's own underlying values are linked only through this
            // table; changing a member's value in the enum does not change what is read here.
            case 101: value = goldenknightorigin_common.AbilityType.Attack; break;
            case 102: value = goldenknightorigin_common.AbilityType.Defence; break;
            case 103: value = goldenknightorigin_common.AbilityType.MaxHp; break;
            case 104: value = goldenknightorigin_common.AbilityType.AttackRate; break;
            case 105: value = goldenknightorigin_common.AbilityType.DefenceRate; break;
            case 106: value = goldenknightorigin_common.AbilityType.MaxHpRate; break;
            case 107: value = goldenknightorigin_common.AbilityType.CriticalChance; break;
            case 108: value = goldenknightorigin_common.AbilityType.CriticalDamageRate; break;
            case 109: value = goldenknightorigin_common.AbilityType.AtkSpeedRate; break;
            case 110: value = goldenknightorigin_common.AbilityType.HpRegen; break;
            case 111: value = goldenknightorigin_common.AbilityType.IceAttack; break;
            case 112: value = goldenknightorigin_common.AbilityType.FireAttack; break;
            case 113: value = goldenknightorigin_common.AbilityType.MetalAttack; break;
            case 114: value = goldenknightorigin_common.AbilityType.PoisonAttack; break;
            case 115: value = goldenknightorigin_common.AbilityType.NatureAttack; break;
            case 116: value = goldenknightorigin_common.AbilityType.HolyAttack; break;
            case 117: value = goldenknightorigin_common.AbilityType.DarkAttack; break;
            case 118: value = goldenknightorigin_common.AbilityType.MoveSpeed; break;
            case 120: value = goldenknightorigin_common.AbilityType.SkillCoolTime; break;
            // Case 900 and 901 sit between 130 and 205 in the text, but C# switch matching does
            // not depend on case order, so their placement changes nothing.
            case 130: value = goldenknightorigin_common.AbilityType.AtkSpeed; break;
            case 900: value = goldenknightorigin_common.AbilityType.AtkRange; break;
            case 901: value = goldenknightorigin_common.AbilityType.AtkAngle; break;
            case 205: value = goldenknightorigin_common.AbilityType.AllResist; break;
            // The resist codes 251 to 258 and the success-rate codes 271 to 278 run in the same
            // order at an offset of 20, e.g. FreezeResist is 252 and FreezeSuccessRate is 272,
            // which keeps paired entries easy to line up when adding one.
            case 251: value = goldenknightorigin_common.AbilityType.KnockBackResist; break;
            case 252: value = goldenknightorigin_common.AbilityType.FreezeResist; break;
            case 253: value = goldenknightorigin_common.AbilityType.MetResist; break;
            case 254: value = goldenknightorigin_common.AbilityType.ConfusionResist; break;
            case 255: value = goldenknightorigin_common.AbilityType.StunResist; break;
            case 256: value = goldenknightorigin_common.AbilityType.DownResist; break;
            case 257: value = goldenknightorigin_common.AbilityType.FlyResist; break;
            case 258: value = goldenknightorigin_common.AbilityType.StoneCurseResist; break;
            case 271: value = goldenknightorigin_common.AbilityType.KnockBackSuccessRate; break;
            case 272: value = goldenknightorigin_common.AbilityType.FreezeSuccessRate; break;
            case 273: value = goldenknightorigin_common.AbilityType.MetSuccessRate; break;
            case 274: value = goldenknightorigin_common.AbilityType.ConfusionSuccessRate; break;
            case 275: value = goldenknightorigin_common.AbilityType.StunSuccessRate; break;
            case 276: value = goldenknightorigin_common.AbilityType.DownSuccessRate; break;
            case 277: value = goldenknightorigin_common.AbilityType.FlySuccessRate; break;
            case 278: value = goldenknightorigin_common.AbilityType.StoneCurseSuccessRate; break;
            case 300: value = goldenknightorigin_common.AbilityType.HpRegenDelayRate; break;
            // Codes 10001 and 10002 lie far above the rest, so a raw value such as 10003 falls
            // through to the default branch like any unlisted code.
            case 10001: value = goldenknightorigin_common.AbilityType.AttriButeAtk; break;
            case 10002: value = goldenknightorigin_common.AbilityType.AttriButeDcreAtk; break;
            // Raw values such as 0, 119, 121 or any negative number reach this branch, as does any
            // code not listed above.
            default: source.ThrowEnumException(typeof(goldenknightorigin_common.AbilityType), raw); break;
        }
        return value;
    }

    /// <summary>
    /// Each field is written only when its Specified flag is true, so an unset StatType or
    /// StatValue is absent from the wire rather than sent as zero, and the matching Read sets the
    /// flags back, keeping presence intact across a round trip.
    /// </summary>
    private static void Write(goldenknightorigin_common.BuffStatData instance, ProtoBuf.ProtoWriter dest) {
        // The exact type is compared rather than using "is", so an instance of a subclass is
        // rejected instead of being written with only the base fields.
        if (((object)instance).GetType() != typeof(goldenknightorigin_common.BuffStatData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.BuffStatData), ((object)instance).GetType());
        if (instance.StatTypeSpecified) {
            // The field header for field 1 with varint wire type is the single byte 0x08; a
            // StatType of 5 then costs one more byte, while 300 costs two.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.StatType, dest);
        }
        if (instance.StatValueSpecified) {
            // Fixed32 stores the float as exactly four bytes whatever its value, so this field
            // always costs five bytes including its header byte 0x15.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(instance.StatValue, dest);
        }
        // Fields that Read did not recognise and stored through AppendExtensionData are written
        // back after the known fields, so unknown data survives a read followed by a write.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads header after header until ReadFieldHeader returns zero or less at the end of the
    /// message or sub-item; a non-null instance is merged into, so fields missing from the wire
    /// keep their earlier values.
    /// </summary>
    private static goldenknightorigin_common.BuffStatData Read(goldenknightorigin_common.BuffStatData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The object is created on first need and registered with the reader through
                    // NoteObject before any field is assigned to it.
                    if (instance == null) {
                        var newtemp1 = new goldenknightorigin_common.BuffStatData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp1, source);
                        instance = newtemp1;
                    }
                    // A repeated field 1 simply overwrites the earlier value, so the last
                    // occurrence on the wire wins.
                    instance.StatType = source.ReadUInt32();
                    instance.StatTypeSpecified = true;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        var newtemp2 = new goldenknightorigin_common.BuffStatData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp2, source);
                        instance = newtemp2;
                    }
                    instance.StatValue = source.ReadSingle();
                    instance.StatValueSpecified = true;
                    break;
                }
                // Unknown field numbers are kept on the instance rather than skipped, which is
                // what lets Write replay them through AppendExtensionData.
                default: {
                    if (instance == null) {
                        var newtemp3 = new goldenknightorigin_common.BuffStatData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp3, source);
                        instance = newtemp3;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty message with no fields at all still produces a fresh object, so this method
        // does not return null even when called with a null instance.
        if (instance == null) {
            var newtemp4 = new goldenknightorigin_common.BuffStatData();
            ProtoBuf.ProtoReader.NoteObject(newtemp4, source);
            instance = newtemp4;
        }
        return instance;
    }

    /// <summary>
    /// Same flag-gated pattern as the writer above, plus a repeated float list in field 3 and a
    /// nested message in field 4, written in field-number order.
    /// </summary>
    private static void Write(goldenknightorigin_common.ChangeStateData instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(goldenknightorigin_common.ChangeStateData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.ChangeStateData), ((object)instance).GetType());
        if (instance.nSuidSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.nSuid, dest);
        }
        if (instance.nStateSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.nState, dest);
        }
        // A null list writes nothing, and an empty list also writes nothing because the loop runs
        // zero times, so both look the same to a reader.
        System.Collections.Generic.List<float> list = instance.listData;
        if (list != null)
            for (int index = 0, count = list.Count; index < count; ++index) {
                // The unpacked encoding gives each element its own header: three floats cost 3 ×
                // (1 header byte + 4 data bytes) = 15 bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
                ProtoBuf.ProtoWriter.WriteSingle(list[index], dest);
            }
        // infoPosition has no Specified flag; being null is the only thing that leaves field 4 off
        // the wire.
        var value = instance.infoPosition;
        if (value != null) {
            // WireType.String here means length-delimited; StartSubItem and EndSubItem bracket the
            // nested message so its length prefix can be filled in, and the token from
            // StartSubItem must be the one handed to EndSubItem.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            var token = ProtoBuf.ProtoWriter.StartSubItem(value, dest);
            // Overload resolution on infoPosition's static type selects the Write for that type,
            // which writes the nested fields inside the open sub-item.
            Write(value, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// The Read counterpart of the writer above; fields may arrive in any order and are dispatched
    /// by number, with list elements and the nested message merged into what the instance already
    /// holds.
    /// </summary>
    private static goldenknightorigin_common.ChangeStateData Read(goldenknightorigin_common.ChangeStateData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        var newtemp5 = new goldenknightorigin_common.ChangeStateData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp5, source);
                        instance = newtemp5;
                    }
                    instance.nSuid = source.ReadUInt32();
                    instance.nSuidSpecified = true;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        var newtemp6 = new goldenknightorigin_common.ChangeStateData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp6, source);
                        instance = newtemp6;
                    }
                    instance.nState = source.ReadUInt32();
                    instance.nStateSpecified = true;
                    break;
                }
                case 3: {
                    if (instance == null) {
                        var newtemp7 = new goldenknightorigin_common.ChangeStateData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp7, source);
                        instance = newtemp7;
                    }
                    System.Collections.Generic.List<float> vals = instance.listData;
                    if (vals == null)
                        vals = new System.Collections.Generic.List<float>();
                    // packable, ReadPackedSingle, packedWireType Fixed32 (5), expectedWireType String (2) 
                    if (source.WireType == ProtoBuf.WireType.String) {
                        // In the packed form one length-delimited block holds back-to-back
                        // four-byte floats, and HasSubValue stops at the end of that block, e.g. a
                        // block length of 12 yields three floats.
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Fixed32, source))
                            vals.Add(source.ReadSingle());
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                    } else {
                        // In the unpacked form the field number is kept so that consecutive
                        // elements with the same header are read in one go.
                        int fieldNumber1 = source.FieldNumber;
                        do
                            vals.Add(source.ReadSingle());
                        while (source.TryReadFieldHeader(fieldNumber1));
                    }
                    break;
                }
                case 4: {
                    if (instance == null) {
                        var newtemp8 = new goldenknightorigin_common.ChangeStateData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp8, source);
                        instance = newtemp8;
                    }
                    // The current infoPosition is passed in so a nested message merges into the
                    // existing object; a second occurrence of field 4 merges into the first
                    // instead of replacing it.
                    var value = instance.infoPosition;
                    // The nested read must sit between StartSubItem and EndSubItem so it stops at
                    // the sub-message's length boundary and does not run on into this message's
                    // remaining fields.
                    var token = ProtoBuf.ProtoReader.StartSubItem(source);
                    var newVal = Read(value, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                // Assigning the result back covers the case where infoPosition was null and the
                // nested Read created a new object.
                if (newVal != null) instance.infoPosition = newVal;
                    break;
                }
                default: {
                    if (instance == null) {
                        var newtemp9 = new goldenknightorigin_common.ChangeStateData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp9, source);
                        instance = newtemp9;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null) {
            var newtemp10 = new goldenknightorigin_common.ChangeStateData();
            ProtoBuf.ProtoReader.NoteObject(newtemp10, source);
            instance = newtemp10;
        }
        return instance;
    }

    /// <summary>
    /// Same flag-gated layout: two uint varints, a four-byte float for Hp and a string for
    /// LastSaveDT, then any stored unknown fields.
    /// </summary>
    private static void Write(goldenknightorigin_common.ContentsSaveHpData instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(goldenknightorigin_common.ContentsSaveHpData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.ContentsSaveHpData), ((object)instance).GetType());
        if (instance.ContentsTypeSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.ContentsType, dest);
        }
        if (instance.UnitGsnSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.UnitGsn, dest);
        }
        if (instance.HpSpecified) {
            // Hp uses Fixed32, so its header byte is 0x1D and the value always takes four bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, dest);
            ProtoBuf.ProtoWriter.WriteSingle(instance.Hp, dest);
        }
        // The string needs both its flag set and a non-null value; with the flag set but a null
        // string nothing is written, and a reader then sees the field as absent and leaves its
        // flag false.
        if (instance.LastSaveDTSpecified) {
            var value = instance.LastSaveDT;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // The string is written with a varint length prefix, then its content.
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four fields by number and stores any others as extension data; a non-null instance
    /// keeps the values of fields that are not on the wire.
    /// </summary>
    private static goldenknightorigin_common.ContentsSaveHpData Read(goldenknightorigin_common.ContentsSaveHpData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        var newtemp11 = new goldenknightorigin_common.ContentsSaveHpData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp11, source);
                        instance = newtemp11;
                    }
                    instance.ContentsType = source.ReadUInt32();
                    instance.ContentsTypeSpecified = true;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        var newtemp12 = new goldenknightorigin_common.ContentsSaveHpData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp12, source);
                        instance = newtemp12;
                    }
                    instance.UnitGsn = source.ReadUInt32();
                    instance.UnitGsnSpecified = true;
                    break;
                }
                case 3: {
                    if (instance == null) {
                        var newtemp13 = new goldenknightorigin_common.ContentsSaveHpData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp13, source);
                        instance = newtemp13;
                    }
                    instance.Hp = source.ReadSingle();
                    instance.HpSpecified = true;
                    break;
                }
                case 4: {
                    if (instance == null) {
                        var newtemp14 = new goldenknightorigin_common.ContentsSaveHpData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp14, source);
                        instance = newtemp14;
                    }
                    // The null check keeps an existing LastSaveDT when ReadString yields null,
                    // while the flag below is set whenever field 4 appears on the wire.
                    var newVal = source.ReadString();
                    if (newVal != null) instance.LastSaveDT = newVal;
                    instance.LastSaveDTSpecified = true;
                    break;
                }
                default: {
                    if (instance == null) {
                        var newtemp15 = new goldenknightorigin_common.ContentsSaveHpData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp15, source);
                        instance = newtemp15;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null) {
            var newtemp16 = new goldenknightorigin_common.ContentsSaveHpData();
            ProtoBuf.ProtoReader.NoteObject(newtemp16, source);
            instance = newtemp16;
        }
        return instance;
    }

    /// <summary>
    /// All eleven fields are uint32 varints, each gated by its own flag; for example, a CurrentHp
    /// of 300 is written as the header byte 0x50 (10 &lt;&lt; 3 | 0) followed by 0xAC 0x02.
    /// </summary>
    private static void Write(goldenknightorigin_common.EnemyInfo instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(goldenknightorigin_common.EnemyInfo))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.EnemyInfo), ((object)instance).GetType());
        // Field numbers 1 to 11 follow the order of the checks here, so fields are written in
        // ascending number order.
        if (instance.PropertySpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Property, dest);
        }
        if (instance.AtkSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Atk, dest);
        }
        if (instance.DefSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Def, dest);
        }
        if (instance.MoveSpeedSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.MoveSpeed, dest);
        }
        if (instance.DiedAbilityIdSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.DiedAbilityId, dest);
        }
        if (instance.CriChanceSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CriChance, dest);
        }
        if (instance.CriDamageSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CriDamage, dest);
        }
        if (instance.HpRegenSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.HpRegen, dest);
        }
        if (instance.SuidSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Suid, dest);
        }
        if (instance.CurrentHpSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CurrentHp, dest);
        }
        if (instance.MaxHpSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            // MaxHp uses header byte 0x58 (11 << 3); field numbers up to 15 keep a one-byte
            // header, while a 16th field would need two bytes.
            ProtoBuf.ProtoWriter.WriteUInt32(instance.MaxHp, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the eleven varint fields in any order they arrive; every case sets the value and
    /// then its Specified flag, so presence is read back exactly as the writer recorded it.
    /// </summary>
    private static goldenknightorigin_common.EnemyInfo Read(goldenknightorigin_common.EnemyInfo instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        var newtemp17 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp17, source);
                        instance = newtemp17;
                    }
                    // ReadUInt32 takes the varint as unsigned, so a value above int.MaxValue
                    // written by the matching writer comes back unchanged.
                    instance.Property = source.ReadUInt32();
                    instance.PropertySpecified = true;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        var newtemp18 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp18, source);
                        instance = newtemp18;
                    }
                    instance.Atk = source.ReadUInt32();
                    instance.AtkSpecified = true;
                    break;
                }
                case 3: {
                    if (instance == null) {
                        var newtemp19 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp19, source);
                        instance = newtemp19;
                    }
                    instance.Def = source.ReadUInt32();
                    instance.DefSpecified = true;
                    break;
                }
                case 4: {
                    if (instance == null) {
                        var newtemp20 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp20, source);
                        instance = newtemp20;
                    }
                    instance.MoveSpeed = source.ReadUInt32();
                    instance.MoveSpeedSpecified = true;
                    break;
                }
                case 5: {
                    if (instance == null) {
                        var newtemp21 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp21, source);
                        instance = newtemp21;
                    }
                    instance.DiedAbilityId = source.ReadUInt32();
                    instance.DiedAbilityIdSpecified = true;
                    break;
                }
                case 6: {
                    if (instance == null) {
                        var newtemp22 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp22, source);
                        instance = newtemp22;
                    }
                    instance.CriChance = source.ReadUInt32();
                    instance.CriChanceSpecified = true;
                    break;
                }
                case 7: {
                    if (instance == null) {
                        var newtemp23 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp23, source);
                        instance = newtemp23;
                    }
                    instance.CriDamage = source.ReadUInt32();
                    instance.CriDamageSpecified = true;
                    break;
                }
                case 8: {
                    if (instance == null) {
                        var newtemp24 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp24, source);
                        instance = newtemp24;
                    }
                    instance.HpRegen = source.ReadUInt32();
                    instance.HpRegenSpecified = true;
                    break;
                }
                case 9: {
                    if (instance == null) {
                        var newtemp25 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp25, source);
                        instance = newtemp25;
                    }
                    instance.Suid = source.ReadUInt32();
                    instance.SuidSpecified = true;
                    break;
                }
                case 10: {
                    if (instance == null) {
                        var newtemp26 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp26, source);
                        instance = newtemp26;
                    }
                    instance.CurrentHp = source.ReadUInt32();
                    instance.CurrentHpSpecified = true;
                    break;
                }
                case 11: {
                    if (instance == null) {
                        var newtemp27 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp27, source);
                        instance = newtemp27;
                    }
                    instance.MaxHp = source.ReadUInt32();
                    instance.MaxHpSpecified = true;
                    break;
                }
                // Field numbers 12 and above, or 0 paired with a stray header, are not matched
                // here and are stored as extension data.
                default: {
                    if (instance == null) {
                        var newtemp28 = new goldenknightorigin_common.EnemyInfo();
                        ProtoBuf.ProtoReader.NoteObject(newtemp28, source);
                        instance = newtemp28;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An EnemyInfo message with no fields still yields a new object with every Specified flag
        // false.
        if (instance == null) {
            var newtemp29 = new goldenknightorigin_common.EnemyInfo();
            ProtoBuf.ProtoReader.NoteObject(newtemp29, source);
            instance = newtemp29;
        }
        return instance;
    }

    /// <summary>
    /// Mirrors the writers above for a record of three uint varints and one string; the string
    /// needs both its flag and a non-null value to be written.
    /// </summary>
    private static void Write(goldenknightorigin_common.EnemyStatUpdatePacketData instance, ProtoBuf.ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(goldenknightorigin_common.EnemyStatUpdatePacketData))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.EnemyStatUpdatePacketData), ((object)instance).GetType());
        if (instance.SuidSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.Suid, dest);
        }
        if (instance.CurrentHpSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CurrentHp, dest);
        }
        if (instance.CurrentStateSpecified) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteUInt32(instance.CurrentState, dest);
        }
        if (instance.KillAttackerNickNameSpecified) {
            // A flag set over a null nickname writes nothing, so the peer reads the field as
            // absent, not as an empty string.
            var value = instance.KillAttackerNickName;
            if (value != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the four fields by number; a repeated field overwrites the earlier value, and unknown
    /// numbers go to extension data.
    /// </summary>
    private static goldenknightorigin_common.EnemyStatUpdatePacketData Read(goldenknightorigin_common.EnemyStatUpdatePacketData instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        var newtemp30 = new goldenknightorigin_common.EnemyStatUpdatePacketData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp30, source);
                        instance = newtemp30;
                    }
                    instance.Suid = source.ReadUInt32();
                    instance.SuidSpecified = true;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        var newtemp31 = new goldenknightorigin_common.EnemyStatUpdatePacketData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp31, source);
                        instance = newtemp31;
                    }
                    instance.CurrentHp = source.ReadUInt32();
                    instance.CurrentHpSpecified = true;
                    break;
                }
                case 3: {
                    if (instance == null) {
                        var newtemp32 = new goldenknightorigin_common.EnemyStatUpdatePacketData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp32, source);
                        instance = newtemp32;
                    }
                    instance.CurrentState = source.ReadUInt32();
                    instance.CurrentStateSpecified = true;
                    break;
                }
                case 4: {
                    if (instance == null) {
                        var newtemp33 = new goldenknightorigin_common.EnemyStatUpdatePacketData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp33, source);
                        instance = newtemp33;
                    }
                    // The flag is set whenever field 4 appears, even if ReadString gives null and
                    // the earlier nickname is kept.
                    var newVal = source.ReadString();
                    if (newVal != null) instance.KillAttackerNickName = newVal;
                    instance.KillAttackerNickNameSpecified = true;
                    break;
                }
                default: {
                    if (instance == null) {
                        var newtemp34 = new goldenknightorigin_common.EnemyStatUpdatePacketData();
                        ProtoBuf.ProtoReader.NoteObject(newtemp34, source);
                        instance = newtemp34;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // As in the other readers, an empty message produces a fresh object rather than null.
        if (instance == null) {
            var newtemp35 = new goldenknightorigin_common.EnemyStatUpdatePacketData();
            ProtoBuf.ProtoReader.NoteObject(newtemp35, source);
            instance = newtemp35;
        }
        return instance;
    }

    /// <summary>
    /// Unlike the record writers above, this method writes the field-1 header itself, so it emits a
    /// complete field rather than a bare value.
    /// </summary>
    private static void Write(goldenknightorigin_common.eStageType value, ProtoBuf.ProtoWriter dest) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Members map to wire numbers 0 through 5 through explicit cases, so reordering or
        // renumbering the enum does not change the wire form.
        switch (value) {
            // TOWN is written as header 0x08 followed by 0x00, two bytes in total; the other five
            // members also take one byte each for their value.
            case goldenknightorigin_common.eStageType.TOWN: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case goldenknightorigin_common.eStageType.COLOSSEUM: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case goldenknightorigin_common.eStageType.GUILD_TOWN: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            case goldenknightorigin_common.eStageType.REWARDFIELD: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case goldenknightorigin_common.eStageType.TOWER_OF_GOD: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case goldenknightorigin_common.eStageType.GUILD_TOWER: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            // A value with no case here, such as an integer cast to eStageType outside the listed
            // members, is reported through ThrowEnumException instead of being written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value); break;
        }
    }
}
