using System;
using System.Collections.Generic;
public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes a UnitData as protobuf fields 1 to 25 in ascending order, followed by any unknown
  /// fields kept from an earlier read. Each field number here must match its case in the Read
  /// below. Renumbering a field breaks exchange with peers that still use the old number.
  /// </summary>
  private static void Write(goldenknightorigin_common.UnitData a, ProtoBuf.ProtoWriter b)
  {
    // Only the exact UnitData type is accepted. A subclass instance throws here instead of being
    // written without its extra members.
    if(a.GetType()!=typeof(goldenknightorigin_common.UnitData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.UnitData), a.GetType());
    // A scalar is written only when its Specified flag is set. An unset field is left out of the
    // stream rather than sent as zero, and the reader then leaves its Specified flag false.
    if(((global::goldenknightorigin_common.UnitData)a).GsnSpecified)
    {
      uint num = ((global::goldenknightorigin_common.UnitData)a).Gsn;
      // Unsigned values use varint encoding: 0 to 127 take one byte, and 300 takes two (0xAC
      // 0x02). The header for field 1 as a varint is (1 << 3) | 0 = 8.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).IdSpecified)
    {
      uint num1 = ((global::goldenknightorigin_common.UnitData)a).Id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num1, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).LevelSpecified)
    {
      uint num2 = ((global::goldenknightorigin_common.UnitData)a).Level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num2, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).AwakenSpecified)
    {
      uint num3 = ((global::goldenknightorigin_common.UnitData)a).Awaken;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num3, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).GradeSpecified)
    {
      uint num4 = ((global::goldenknightorigin_common.UnitData)a).Grade;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num4, b);
    }
    // A null list writes nothing, and so does an empty list, so the reader cannot tell the two
    // apart.
    global::System.Collections.Generic.List<goldenknightorigin_common.StatData> listStatData = ((global::goldenknightorigin_common.UnitData)a).listStatData;
    if(listStatData != null)
    {
    global::System.Collections.Generic.List<goldenknightorigin_common.StatData> list = listStatData;
      foreach(goldenknightorigin_common.StatData item in list)
      {
        // Repeated messages are not packed. Every element gets its own length-delimited header,
        // here (6 << 3) | 2 = 50.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
        Write((goldenknightorigin_common.StatData) item, b);
        // EndSubItem must get the token returned by the matching StartSubItem. It closes the
        // element's length prefix, and a mismatched pair misaligns every byte that follows.
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    global::System.Collections.Generic.List<goldenknightorigin_common.BuffStatData> listBuffStatData = ((global::goldenknightorigin_common.UnitData)a).listBuffStatData;
    if(listBuffStatData != null)
    {
    global::System.Collections.Generic.List<goldenknightorigin_common.BuffStatData> list1 = listBuffStatData;
      foreach(goldenknightorigin_common.BuffStatData item1 in list1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(item1, b);
        Write((goldenknightorigin_common.BuffStatData) item1, b);
        ProtoBuf.ProtoWriter.EndSubItem(token1, b);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)a).SuidSpecified)
    {
      uint num5 = ((global::goldenknightorigin_common.UnitData)a).Suid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num5, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).TeamIdSpecified)
    {
      uint num6 = ((global::goldenknightorigin_common.UnitData)a).TeamId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num6, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).MainTypeSpecified)
    {
      bool flag = ((global::goldenknightorigin_common.UnitData)a).MainType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteBoolean(flag, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).ActiveTypeSpecified)
    {
      bool flag1 = ((global::goldenknightorigin_common.UnitData)a).ActiveType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteBoolean(flag1, b);
    }
    goldenknightorigin_common.PositionData infoPositionData = ((global::goldenknightorigin_common.UnitData)a).infoPositionData;
    if(infoPositionData != null)
    {
      // The header for field 12 is (12 << 3) | 2 = 98, which still fits in one byte.
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(infoPositionData, b);
      Write((goldenknightorigin_common.PositionData) infoPositionData, b);
      ProtoBuf.ProtoWriter.EndSubItem(token2, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).CurrentStateSpecified)
    {
      uint num7 = ((global::goldenknightorigin_common.UnitData)a).CurrentState;
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num7, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).CurrentComboSpecified)
    {
      uint num8 = ((global::goldenknightorigin_common.UnitData)a).CurrentCombo;
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num8, b);
    }
    // A string marked as specified but holding null is skipped, so after a round trip its
    // Specified flag comes back false.
    if(((global::goldenknightorigin_common.UnitData)a).NickNameSpecified)
    {
      string nickName = ((global::goldenknightorigin_common.UnitData)a).NickName;
      if(nickName != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b); ProtoBuf.ProtoWriter.WriteString(nickName, b);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)a).GuildNameSpecified)
    {
      string guildName = ((global::goldenknightorigin_common.UnitData)a).GuildName;
      if(guildName != null)
      {
        // From field 16 on, the header takes two bytes: (16 << 3) | 2 = 130 is above the one-byte
        // limit of 127, while field 15 gives 122.
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b); ProtoBuf.ProtoWriter.WriteString(guildName, b);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)a).GuildGsnSpecified)
    {
      uint num9 = ((global::goldenknightorigin_common.UnitData)a).GuildGsn;
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num9, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).ExpSpecified)
    {
      uint num10 = ((global::goldenknightorigin_common.UnitData)a).Exp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num10, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).TranscendSpecified)
    {
      uint num11 = ((global::goldenknightorigin_common.UnitData)a).Transcend;
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num11, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).SkillLevelSpecified)
    {
      string skillLevel = ((global::goldenknightorigin_common.UnitData)a).SkillLevel;
      if(skillLevel != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, b); ProtoBuf.ProtoWriter.WriteString(skillLevel, b);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)a).MaxHpSpecified)
    {
      uint num12 = ((global::goldenknightorigin_common.UnitData)a).MaxHp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num12, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).CurrentHpSpecified)
    {
      uint num13 = ((global::goldenknightorigin_common.UnitData)a).CurrentHp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num13, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).DefSpecified)
    {
      uint num14 = ((global::goldenknightorigin_common.UnitData)a).Def;
      ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num14, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).AttriButeDcreAtkSpecified)
    {
      uint num15 = ((global::goldenknightorigin_common.UnitData)a).AttriButeDcreAtk;
      ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num15, b);
    }
    if(((global::goldenknightorigin_common.UnitData)a).UnitTypeSpecified)
    {
      uint num16 = ((global::goldenknightorigin_common.UnitData)a).UnitType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num16, b);
    }
    // Unknown fields captured by Read are written last, after all known fields, so fields this
    // model does not know survive a read-write cycle.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
  }
  /// <summary>
  /// Reads a UnitData. When a is non-null, the stream is merged into that instance: scalars present
  /// in the stream overwrite, and absent ones keep their old value and Specified flag. When a is
  /// null, an instance is created on the first field.
  /// </summary>
  private static goldenknightorigin_common.UnitData Read(goldenknightorigin_common.UnitData a, ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends the
    // loop. Fields may arrive in any order.
    while((num = b.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            // The new instance is registered with the reader as soon as it exists, before any
            // field is stored into it.
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // If the same scalar field number appears twice, the later value overwrites the earlier
          // one.
          uint num1 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Gsn = num1;
          ((global::goldenknightorigin_common.UnitData)a).GsnSpecified = true;
          continue;
        case 2:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num2 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Id = num2;
          ((global::goldenknightorigin_common.UnitData)a).IdSpecified = true;
          continue;
        case 3:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num3 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Level = num3;
          ((global::goldenknightorigin_common.UnitData)a).LevelSpecified = true;
          continue;
        case 4:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num4 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Awaken = num4;
          ((global::goldenknightorigin_common.UnitData)a).AwakenSpecified = true;
          continue;
        case 5:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num5 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Grade = num5;
          ((global::goldenknightorigin_common.UnitData)a).GradeSpecified = true;
          continue;
        case 6:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // When the object already holds a list, new items are appended to it rather than
          // replacing it.
          List<goldenknightorigin_common.StatData> list = ((global::goldenknightorigin_common.UnitData)a).listStatData;
          if(list==null) list = new global::System.Collections.Generic.List<goldenknightorigin_common.StatData>();
          int fieldNumber = b.FieldNumber;
          // The do-while takes a run of adjacent entries with the same field number in one pass.
          // Entries of this field that come later, after other fields, enter this case again.
          do
          {
            List<goldenknightorigin_common.StatData> value = list;
          // Each element is read into a fresh instance and never merged into an existing element.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b); goldenknightorigin_common.StatData value1 = Read((goldenknightorigin_common.StatData) null, b);
          global::ProtoBuf.ProtoReader.EndSubItem(token, b);
          value.Add(value1);
          } while(b.TryReadFieldHeader(fieldNumber)) ;
          continue;
        case 7:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          List<goldenknightorigin_common.BuffStatData> list1 = ((global::goldenknightorigin_common.UnitData)a).listBuffStatData;
          if(list1==null) list1 = new global::System.Collections.Generic.List<goldenknightorigin_common.BuffStatData>();
          int fieldNumber1 = b.FieldNumber;
          do
          {
            List<goldenknightorigin_common.BuffStatData> value2 = list1;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(b); goldenknightorigin_common.BuffStatData value3 = Read((goldenknightorigin_common.BuffStatData) null, b);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, b);
          value2.Add(value3);
          } while(b.TryReadFieldHeader(fieldNumber1)) ;
          continue;
        case 8:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num6 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Suid = num6;
          ((global::goldenknightorigin_common.UnitData)a).SuidSpecified = true;
          continue;
        case 9:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num7 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).TeamId = num7;
          ((global::goldenknightorigin_common.UnitData)a).TeamIdSpecified = true;
          continue;
        case 10:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          bool flag = b.ReadBoolean();
          ((global::goldenknightorigin_common.UnitData)a).MainType = flag;
          ((global::goldenknightorigin_common.UnitData)a).MainTypeSpecified = true;
          continue;
        case 11:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          bool flag1 = b.ReadBoolean();
          ((global::goldenknightorigin_common.UnitData)a).ActiveType = flag1;
          ((global::goldenknightorigin_common.UnitData)a).ActiveTypeSpecified = true;
          continue;
        case 12:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          goldenknightorigin_common.PositionData infoPositionData = ((global::goldenknightorigin_common.UnitData)a).infoPositionData;
          // Unlike list elements, the position sub-message is merged into the existing
          // PositionData when there is one. A partial position in the stream therefore keeps that
          // object's other fields.
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(b); goldenknightorigin_common.PositionData positionData = Read(infoPositionData, b);
          global::ProtoBuf.ProtoReader.EndSubItem(token2, b);
          goldenknightorigin_common.PositionData value4 = positionData;
          // Only a non-null result replaces the stored reference.
          if(value4!=null) ((global::goldenknightorigin_common.UnitData)a).infoPositionData = value4;
          continue;
        case 13:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num8 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).CurrentState = num8;
          ((global::goldenknightorigin_common.UnitData)a).CurrentStateSpecified = true;
          continue;
        case 14:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num9 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).CurrentCombo = num9;
          ((global::goldenknightorigin_common.UnitData)a).CurrentComboSpecified = true;
          continue;
        case 15:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // The Specified flag below is set whether or not the string was assigned.
          string @string = b.ReadString();
          if(@string!=null) ((global::goldenknightorigin_common.UnitData)a).NickName = @string;
          ((global::goldenknightorigin_common.UnitData)a).NickNameSpecified = true;
          continue;
        case 16:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          string string1 = b.ReadString();
          if(string1!=null) ((global::goldenknightorigin_common.UnitData)a).GuildName = string1;
          ((global::goldenknightorigin_common.UnitData)a).GuildNameSpecified = true;
          continue;
        case 17:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num10 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).GuildGsn = num10;
          ((global::goldenknightorigin_common.UnitData)a).GuildGsnSpecified = true;
          continue;
        case 18:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num11 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Exp = num11;
          ((global::goldenknightorigin_common.UnitData)a).ExpSpecified = true;
          continue;
        case 19:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num12 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Transcend = num12;
          ((global::goldenknightorigin_common.UnitData)a).TranscendSpecified = true;
          continue;
        case 20:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          string string2 = b.ReadString();
          if(string2!=null) ((global::goldenknightorigin_common.UnitData)a).SkillLevel = string2;
          ((global::goldenknightorigin_common.UnitData)a).SkillLevelSpecified = true;
          continue;
        case 21:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num13 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).MaxHp = num13;
          ((global::goldenknightorigin_common.UnitData)a).MaxHpSpecified = true;
          continue;
        case 22:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num14 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).CurrentHp = num14;
          ((global::goldenknightorigin_common.UnitData)a).CurrentHpSpecified = true;
          continue;
        case 23:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num15 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).Def = num15;
          ((global::goldenknightorigin_common.UnitData)a).DefSpecified = true;
          continue;
        case 24:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num16 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).AttriButeDcreAtk = num16;
          ((global::goldenknightorigin_common.UnitData)a).AttriButeDcreAtkSpecified = true;
          continue;
        case 25:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num17 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)a).UnitType = num17;
          ((global::goldenknightorigin_common.UnitData)a).UnitTypeSpecified = true;
          continue;
        // Every field number not listed above ends up here. Its raw data is stored as extension
        // data on the object so that Write can emit it again.
        default:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible)a);
          continue;
      }
    // A message with no fields still yields a new instance, so this method never returns null.
    if(a==null)
    {
      a = new global::goldenknightorigin_common.UnitData();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
  /// <summary>
  /// Writes store purchase data: StoreId as field 1, BuyCnt as field 2 and BuyDT as field 3. BuyDT
  /// travels as plain text, and nothing here parses or checks its format.
  /// </summary>
  private static void Write(goldenknightorigin_common.UserStoreData a, ProtoBuf.ProtoWriter b)
  {
    // As with UnitData, a subclass instance throws rather than being written as the base type.
    if(a.GetType()!=typeof(goldenknightorigin_common.UserStoreData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.UserStoreData), a.GetType());
    if(((global::goldenknightorigin_common.UserStoreData)a).StoreIdSpecified)
    {
      uint num = ((global::goldenknightorigin_common.UserStoreData)a).StoreId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num, b);
    }
    if(((global::goldenknightorigin_common.UserStoreData)a).BuyCntSpecified)
    {
      uint num1 = ((global::goldenknightorigin_common.UserStoreData)a).BuyCnt;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num1, b);
    }
    if(((global::goldenknightorigin_common.UserStoreData)a).BuyDTSpecified)
    {
      string buyDT = ((global::goldenknightorigin_common.UserStoreData)a).BuyDT;
      if(buyDT != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b); ProtoBuf.ProtoWriter.WriteString(buyDT, b);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
  }
  /// <summary>
  /// Follows the same rules as the UnitData reader: it merges into a non-null instance, keeps
  /// unknown fields, and returns a new empty instance for an empty message.
  /// </summary>
  private static goldenknightorigin_common.UserStoreData Read(goldenknightorigin_common.UserStoreData a, ProtoBuf.ProtoReader b)
  {
    int num;
    while((num = b.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num1 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UserStoreData)a).StoreId = num1;
          ((global::goldenknightorigin_common.UserStoreData)a).StoreIdSpecified = true;
          continue;
        case 2:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num2 = b.ReadUInt32();
          ((global::goldenknightorigin_common.UserStoreData)a).BuyCnt = num2;
          ((global::goldenknightorigin_common.UserStoreData)a).BuyCntSpecified = true;
          continue;
        case 3:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          string @string = b.ReadString();
          if(@string!=null) ((global::goldenknightorigin_common.UserStoreData)a).BuyDT = @string;
          ((global::goldenknightorigin_common.UserStoreData)a).BuyDTSpecified = true;
          continue;
        default:
          if(a==null)
          {
            a = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible)a);
          continue;
      }
    if(a==null)
    {
      a = new global::goldenknightorigin_common.UserStoreData();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
  /// <summary>
  /// Exp (field 2) and MainHeroCuid (field 6) are 64-bit here, unlike the 32-bit UnitData.Exp. A
  /// value such as 5,000,000,000 exceeds 4,294,967,295 and takes five varint bytes.
  /// </summary>
  private static void Write(goldenknightorigin_gameinfo.UserData a, ProtoBuf.ProtoWriter b)
  {
    if(a.GetType()!=typeof(goldenknightorigin_gameinfo.UserData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_gameinfo.UserData), a.GetType());
    if(((global::goldenknightorigin_gameinfo.UserData)a).AccountJobSpecified)
    {
      uint num = ((global::goldenknightorigin_gameinfo.UserData)a).AccountJob;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num, b);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)a).ExpSpecified)
    {
      ulong exp = ((global::goldenknightorigin_gameinfo.UserData)a).Exp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt64(exp, b);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)a).StageTypeSpecified)
    {
      uint num1 = ((global::goldenknightorigin_gameinfo.UserData)a).StageType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num1, b);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)a).StageIdSpecified)
    {
      uint num2 = ((global::goldenknightorigin_gameinfo.UserData)a).StageId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num2, b);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)a).ChannelSpecified)
    {
      uint num3 = ((global::goldenknightorigin_gameinfo.UserData)a).Channel;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(num3, b);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)a).MainHeroCuidSpecified)
    {
      ulong mainHeroCuid = ((global::goldenknightorigin_gameinfo.UserData)a).MainHeroCuid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt64(mainHeroCuid, b);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)a).HeroMissionExpSpecified)
    {
      uint heroMissionExp = ((global::goldenknightorigin_gameinfo.UserData)a).HeroMissionExp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b); ProtoBuf.ProtoWriter.WriteUInt32(heroMissionExp, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
  }
  private static goldenknightorigin_gameinfo.UserData Read(goldenknightorigin_gameinfo.UserData a, ProtoBuf.ProtoReader b)
  {
    int num;
    while((num = b.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num1 = b.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)a).AccountJob = num1;
          ((global::goldenknightorigin_gameinfo.UserData)a).AccountJobSpecified = true;
          continue;
        case 2:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // This read must stay 64-bit to match WriteUInt64. A 32-bit field could not hold values
          // above 4,294,967,295.
          ulong num2 = b.ReadUInt64();
          ((global::goldenknightorigin_gameinfo.UserData)a).Exp = num2;
          ((global::goldenknightorigin_gameinfo.UserData)a).ExpSpecified = true;
          continue;
        case 3:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num3 = b.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)a).StageType = num3;
          ((global::goldenknightorigin_gameinfo.UserData)a).StageTypeSpecified = true;
          continue;
        case 4:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num4 = b.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)a).StageId = num4;
          ((global::goldenknightorigin_gameinfo.UserData)a).StageIdSpecified = true;
          continue;
        case 5:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num5 = b.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)a).Channel = num5;
          ((global::goldenknightorigin_gameinfo.UserData)a).ChannelSpecified = true;
          continue;
        case 6:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          // Stays 64-bit for the same reason, matching the WriteUInt64 of MainHeroCuid.
          ulong num6 = b.ReadUInt64();
          ((global::goldenknightorigin_gameinfo.UserData)a).MainHeroCuid = num6;
          ((global::goldenknightorigin_gameinfo.UserData)a).MainHeroCuidSpecified = true;
          continue;
        case 7:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          uint num7 = b.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)a).HeroMissionExp = num7;
          ((global::goldenknightorigin_gameinfo.UserData)a).HeroMissionExpSpecified = true;
          continue;
        default:
          if(a==null)
          {
            a = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible)a);
          continue;
      }
    if(a==null)
    {
      a = new global::goldenknightorigin_gameinfo.UserData();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
  /// <summary>
  /// The notification carries one repeated field, number 1, of ChangeStateData entries. Each entry
  /// is its own sub-message with header (1 &lt;&lt; 3) | 2 = 10, followed by any kept unknown
  /// fields.
  /// </summary>
  private static void Write(goldenknightorigin_messages.NotiChangeCharState a, ProtoBuf.ProtoWriter b)
  {
    if(a.GetType()!=typeof(goldenknightorigin_messages.NotiChangeCharState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiChangeCharState), a.GetType());
    // A null or empty list writes no entries, so the message then holds only extension data, if
    // any.
    global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData> listChangeStateData = ((global::goldenknightorigin_messages.NotiChangeCharState)a).listChangeStateData;
    if(listChangeStateData != null)
    {
    global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData> list = listChangeStateData;
      foreach(goldenknightorigin_common.ChangeStateData item in list)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, b);
        Write((goldenknightorigin_common.ChangeStateData) item, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
  }
  /// <summary>
  /// Entries are appended to an existing listChangeStateData when the object already has one. Each
  /// entry is read into a fresh instance.
  /// </summary>
  private static goldenknightorigin_messages.NotiChangeCharState Read(goldenknightorigin_messages.NotiChangeCharState a, ProtoBuf.ProtoReader b)
  {
    int num;
    while((num = b.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(a==null)
          {
            a = new global::goldenknightorigin_messages.NotiChangeCharState();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          List<goldenknightorigin_common.ChangeStateData> list = ((global::goldenknightorigin_messages.NotiChangeCharState)a).listChangeStateData;
          if(list==null) list = new global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData>();
          int fieldNumber = b.FieldNumber;
          do
          {
            List<goldenknightorigin_common.ChangeStateData> value = list;
          // The token returned by StartSubItem must be passed back to EndSubItem so the reader
          // resumes just after this entry's bytes.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b); goldenknightorigin_common.ChangeStateData value1 = Read((goldenknightorigin_common.ChangeStateData) null, b);
          global::ProtoBuf.ProtoReader.EndSubItem(token, b);
          value.Add(value1);
          } while(b.TryReadFieldHeader(fieldNumber)) ;
          continue;
        default:
          if(a==null)
          {
            a = new global::goldenknightorigin_messages.NotiChangeCharState();
            ProtoBuf.ProtoReader.NoteObject(a, b);
          }
          b.AppendExtensionData((ProtoBuf.IExtensible)a);
          continue;
      }
    // A stream with no fields still produces a new instance, never null.
    if(a==null)
    {
      a = new global::goldenknightorigin_messages.NotiChangeCharState();
      ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
}
