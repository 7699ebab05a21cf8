/*
 * Static Write and Read overload pairs encode and decode four protobuf message types: UnitData,
 * UserStoreData, the gameinfo UserData and NotiChangeCharState. Write emits a scalar only when its
 * Specified flag is set. It writes lists and nested messages as length-delimited sub-items through
 * the matching overloads, then appends any retained extension data. Read loops over field headers
 * until the reader reports the end, dispatches on field number and creates the instance lazily,
 * registering it with NoteObject. Unknown fields are kept as extension data, so a later Write
 * emits them again. Every StartSubItem must be closed by an EndSubItem with its own token, on both
 * the write and the read side.
 */
using System;
using System.Collections.Generic;
public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Encodes a UnitData as fields 1 to 25 in ascending order. The field number and wire type of
  /// each header must match the case in the UnitData Read below, or decoding will put values into
  /// the wrong members.
  /// </summary>
  private static void Write(goldenknightorigin_common.UnitData obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact UnitData type is accepted. A derived instance throws here rather than being
    // written as a base UnitData and losing its extra members.
    if(obj.GetType()!=typeof(goldenknightorigin_common.UnitData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.UnitData), obj.GetType());
    // Each scalar goes through its Specified flag, not through a comparison with a default value.
    // A flagged zero is therefore still written, and an unflagged non-zero value is left out.
    if(((global::goldenknightorigin_common.UnitData)obj).GsnSpecified)
    {
      uint num = ((global::goldenknightorigin_common.UnitData)obj).Gsn;
      // The header packs the field number with the wire type: (1 << 3) | 0 = 8, which is one byte.
      // The varint body grows with the value; for example, 300 encodes as the two bytes 0xAC 0x02.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).IdSpecified)
    {
      uint num1 = ((global::goldenknightorigin_common.UnitData)obj).Id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).LevelSpecified)
    {
      uint num2 = ((global::goldenknightorigin_common.UnitData)obj).Level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).AwakenSpecified)
    {
      uint num3 = ((global::goldenknightorigin_common.UnitData)obj).Awaken;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).GradeSpecified)
    {
      uint num4 = ((global::goldenknightorigin_common.UnitData)obj).Grade;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num4, writer);
    }
    // The list has no Specified flag. A null list and an empty list both produce no bytes, so a
    // reader sees the same thing for either.
    global::System.Collections.Generic.List<goldenknightorigin_common.StatData> listStatData = ((global::goldenknightorigin_common.UnitData)obj).listStatData;
    if(listStatData != null)
    {
    global::System.Collections.Generic.List<goldenknightorigin_common.StatData> list = listStatData;
      // Each element gets its own header with field 6, so the repeated field is written unpacked.
      // Three stats give three separate tag, length and body blocks.
      foreach(goldenknightorigin_common.StatData item in list)
      {
        // The header (6 << 3) | 2 = 50 marks a length-delimited field. StartSubItem opens the
        // nested block, and its token must reach EndSubItem after the element's own Write has run,
        // so the writer can close that block's length.
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write((goldenknightorigin_common.StatData) item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // The buff list is handled the same way as the stat list, but under field 7 (tag 58). The
    // StatData and BuffStatData overloads must stay distinct, because the cast picks which nested
    // Write runs.
    global::System.Collections.Generic.List<goldenknightorigin_common.BuffStatData> listBuffStatData = ((global::goldenknightorigin_common.UnitData)obj).listBuffStatData;
    if(listBuffStatData != null)
    {
    global::System.Collections.Generic.List<goldenknightorigin_common.BuffStatData> list1 = listBuffStatData;
      foreach(goldenknightorigin_common.BuffStatData item1 in list1)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoWriter.StartSubItem(item1, writer);
        Write((goldenknightorigin_common.BuffStatData) item1, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)obj).SuidSpecified)
    {
      uint num5 = ((global::goldenknightorigin_common.UnitData)obj).Suid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num5, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).TeamIdSpecified)
    {
      uint num6 = ((global::goldenknightorigin_common.UnitData)obj).TeamId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num6, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).MainTypeSpecified)
    {
      // A boolean is written as a varint of 0 or 1 under a Variant header. A flagged false still
      // costs two bytes: tag 80 followed by 0.
      bool flag = ((global::goldenknightorigin_common.UnitData)obj).MainType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).ActiveTypeSpecified)
    {
      bool flag1 = ((global::goldenknightorigin_common.UnitData)obj).ActiveType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteBoolean(flag1, writer);
    }
    // The nested position is written only when the reference is non-null. No Specified flag
    // applies, so its presence on the wire depends only on null.
    goldenknightorigin_common.PositionData infoPositionData = ((global::goldenknightorigin_common.UnitData)obj).infoPositionData;
    if(infoPositionData != null)
    {
      // Field 12 with the String wire type gives tag (12 << 3) | 2 = 98. The nested PositionData
      // Write fills the bytes between StartSubItem and EndSubItem.
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(infoPositionData, writer);
      Write((goldenknightorigin_common.PositionData) infoPositionData, writer);
      ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).CurrentStateSpecified)
    {
      uint num7 = ((global::goldenknightorigin_common.UnitData)obj).CurrentState;
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num7, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).CurrentComboSpecified)
    {
      uint num8 = ((global::goldenknightorigin_common.UnitData)obj).CurrentCombo;
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num8, writer);
    }
    // A string needs both its flag and a non-null value. A flagged null NickName writes nothing,
    // and Read then leaves NickNameSpecified unset.
    if(((global::goldenknightorigin_common.UnitData)obj).NickNameSpecified)
    {
      string nickName = ((global::goldenknightorigin_common.UnitData)obj).NickName;
      if(nickName != null)
      {
        // (15 << 3) | 2 = 122 still fits in one tag byte. From field 16 on, the tags are 130 or
        // more and take two varint bytes.
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(nickName, writer);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)obj).GuildNameSpecified)
    {
      string guildName = ((global::goldenknightorigin_common.UnitData)obj).GuildName;
      if(guildName != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(guildName, writer);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)obj).GuildGsnSpecified)
    {
      uint num9 = ((global::goldenknightorigin_common.UnitData)obj).GuildGsn;
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num9, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).ExpSpecified)
    {
      uint num10 = ((global::goldenknightorigin_common.UnitData)obj).Exp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num10, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).TranscendSpecified)
    {
      uint num11 = ((global::goldenknightorigin_common.UnitData)obj).Transcend;
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num11, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).SkillLevelSpecified)
    {
      // SkillLevel is carried as one string field, not a numeric or repeated one. Its content is
      // passed through unchanged.
      string skillLevel = ((global::goldenknightorigin_common.UnitData)obj).SkillLevel;
      if(skillLevel != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(skillLevel, writer);
      }
    }
    if(((global::goldenknightorigin_common.UnitData)obj).MaxHpSpecified)
    {
      uint num12 = ((global::goldenknightorigin_common.UnitData)obj).MaxHp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num12, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).CurrentHpSpecified)
    {
      uint num13 = ((global::goldenknightorigin_common.UnitData)obj).CurrentHp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num13, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).DefSpecified)
    {
      uint num14 = ((global::goldenknightorigin_common.UnitData)obj).Def;
      ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num14, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).AttriButeDcreAtkSpecified)
    {
      uint num15 = ((global::goldenknightorigin_common.UnitData)obj).AttriButeDcreAtk;
      ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num15, writer);
    }
    if(((global::goldenknightorigin_common.UnitData)obj).UnitTypeSpecified)
    {
      uint num16 = ((global::goldenknightorigin_common.UnitData)obj).UnitType;
      // The highest field number is 25, so the tag is (25 << 3) | 0 = 200. That is above 127, so
      // this header takes two bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num16, writer);
    }
    // Unknown fields that Read captured are appended after all known fields. This keeps data from
    // newer senders when a message is read and written again.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Reads a UnitData. When obj is non-null, the stream is merged into that instance: scalars
  /// present in the stream overwrite, and absent ones keep their old value and Specified flag. When
  /// obj is null, an instance is created on the first field.
  /// </summary>
  private static goldenknightorigin_common.UnitData Read(goldenknightorigin_common.UnitData obj, ProtoBuf.ProtoReader reader)
  {
    // The loop ends when ReadFieldHeader returns 0, which happens at the end of this message or
    // sub-item. Fields may arrive in any order, and a field number that is repeated overwrites the
    // earlier value.
    int num;
    while((num = reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          // Every case repeats this lazy creation, because any field may be the first one to
          // arrive. NoteObject registers the new instance with the reader as soon as it exists,
          // before any of its members are filled.
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // The wire value is read as 32 bits, to match WriteUInt32 in Write. Setting the
          // Specified flag afterwards is what makes a later Write emit the field again.
          uint num1 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Gsn = num1;
          ((global::goldenknightorigin_common.UnitData)obj).GsnSpecified = true;
          continue;
        case 2:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num2 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Id = num2;
          ((global::goldenknightorigin_common.UnitData)obj).IdSpecified = true;
          continue;
        case 3:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num3 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Level = num3;
          ((global::goldenknightorigin_common.UnitData)obj).LevelSpecified = true;
          continue;
        case 4:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num4 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Awaken = num4;
          ((global::goldenknightorigin_common.UnitData)obj).AwakenSpecified = true;
          continue;
        case 5:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num5 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Grade = num5;
          ((global::goldenknightorigin_common.UnitData)obj).GradeSpecified = true;
          continue;
        case 6:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // Incoming elements are appended to whatever listStatData already holds, without
          // clearing it. When the member is null, a fresh List is created locally.
          List<goldenknightorigin_common.StatData> list = ((global::goldenknightorigin_common.UnitData)obj).listStatData;
          if(list==null) list = new global::System.Collections.Generic.List<goldenknightorigin_common.StatData>();
          // The current field number is saved so that the loop below can recognise the next header
          // of the same repeated field.
          int fieldNumber = reader.FieldNumber;
          // The do-while reads at least one element, because a header for field 6 has already been
          // consumed. TryReadFieldHeader consumes the next header only when it is field 6 again.
          // Five adjacent stat items are therefore read in one pass, and a later non-adjacent item
          // re-enters this case through the switch.
          do
          {
            List<goldenknightorigin_common.StatData> value = list;
          // Each element is decoded from null, so every item gets its own new StatData instance
          // rather than merging into a previous one. The sub-item token confines that Read to the
          // element's length.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); goldenknightorigin_common.StatData value1 = Read((goldenknightorigin_common.StatData) null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          value.Add(value1);
          } while(reader.TryReadFieldHeader(fieldNumber)) ;
          continue;
        case 7:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          List<goldenknightorigin_common.BuffStatData> list1 = ((global::goldenknightorigin_common.UnitData)obj).listBuffStatData;
          if(list1==null) list1 = new global::System.Collections.Generic.List<goldenknightorigin_common.BuffStatData>();
          // Same pattern as field 6. Adjacent field 7 headers are drained by TryReadFieldHeader,
          // and each BuffStatData is read fresh from null.
          int fieldNumber1 = reader.FieldNumber;
          do
          {
            List<goldenknightorigin_common.BuffStatData> value2 = list1;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(reader); goldenknightorigin_common.BuffStatData value3 = Read((goldenknightorigin_common.BuffStatData) null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, reader);
          value2.Add(value3);
          } while(reader.TryReadFieldHeader(fieldNumber1)) ;
          continue;
        case 8:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num6 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Suid = num6;
          ((global::goldenknightorigin_common.UnitData)obj).SuidSpecified = true;
          continue;
        case 9:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num7 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).TeamId = num7;
          ((global::goldenknightorigin_common.UnitData)obj).TeamIdSpecified = true;
          continue;
        case 10:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          bool flag = reader.ReadBoolean();
          ((global::goldenknightorigin_common.UnitData)obj).MainType = flag;
          ((global::goldenknightorigin_common.UnitData)obj).MainTypeSpecified = true;
          continue;
        case 11:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          bool flag1 = reader.ReadBoolean();
          ((global::goldenknightorigin_common.UnitData)obj).ActiveType = flag1;
          ((global::goldenknightorigin_common.UnitData)obj).ActiveTypeSpecified = true;
          continue;
        case 12:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // Unlike list elements, the position is merged: the existing infoPositionData is passed
          // into its Read. Fields inside the sub-item update that instance, and fields it lacks
          // are left untouched.
          goldenknightorigin_common.PositionData infoPositionData = ((global::goldenknightorigin_common.UnitData)obj).infoPositionData;
          global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader); goldenknightorigin_common.PositionData positionData = Read(infoPositionData, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          goldenknightorigin_common.PositionData value4 = positionData;
          // The result replaces the member only when it is non-null. A sub-item read through the
          // null path still returns a new instance, so the member ends up set even for an empty
          // nested message.
          if(value4!=null) ((global::goldenknightorigin_common.UnitData)obj).infoPositionData = value4;
          continue;
        case 13:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num8 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).CurrentState = num8;
          ((global::goldenknightorigin_common.UnitData)obj).CurrentStateSpecified = true;
          continue;
        case 14:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num9 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).CurrentCombo = num9;
          ((global::goldenknightorigin_common.UnitData)obj).CurrentComboSpecified = true;
          continue;
        case 15:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // A null result keeps the previous NickName, yet the Specified flag is set either way.
          // Field 15 is treated as present whenever its header is seen.
          string @string = reader.ReadString();
          if(@string!=null) ((global::goldenknightorigin_common.UnitData)obj).NickName = @string;
          ((global::goldenknightorigin_common.UnitData)obj).NickNameSpecified = true;
          continue;
        case 16:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // GuildName follows the same rule as NickName: the value is replaced only when non-null,
          // and the flag is always set.
          string string1 = reader.ReadString();
          if(string1!=null) ((global::goldenknightorigin_common.UnitData)obj).GuildName = string1;
          ((global::goldenknightorigin_common.UnitData)obj).GuildNameSpecified = true;
          continue;
        case 17:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num10 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).GuildGsn = num10;
          ((global::goldenknightorigin_common.UnitData)obj).GuildGsnSpecified = true;
          continue;
        case 18:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num11 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Exp = num11;
          ((global::goldenknightorigin_common.UnitData)obj).ExpSpecified = true;
          continue;
        case 19:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num12 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Transcend = num12;
          ((global::goldenknightorigin_common.UnitData)obj).TranscendSpecified = true;
          continue;
        case 20:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // SkillLevel also keeps its old text on a null read while still setting
          // SkillLevelSpecified.
          string string2 = reader.ReadString();
          if(string2!=null) ((global::goldenknightorigin_common.UnitData)obj).SkillLevel = string2;
          ((global::goldenknightorigin_common.UnitData)obj).SkillLevelSpecified = true;
          continue;
        case 21:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num13 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).MaxHp = num13;
          ((global::goldenknightorigin_common.UnitData)obj).MaxHpSpecified = true;
          continue;
        case 22:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num14 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).CurrentHp = num14;
          ((global::goldenknightorigin_common.UnitData)obj).CurrentHpSpecified = true;
          continue;
        case 23:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num15 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).Def = num15;
          ((global::goldenknightorigin_common.UnitData)obj).DefSpecified = true;
          continue;
        case 24:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num16 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).AttriButeDcreAtk = num16;
          ((global::goldenknightorigin_common.UnitData)obj).AttriButeDcreAtkSpecified = true;
          continue;
        case 25:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num17 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UnitData)obj).UnitType = num17;
          ((global::goldenknightorigin_common.UnitData)obj).UnitTypeSpecified = true;
          continue;
        // Any field number outside 1 to 25 is stored through AppendExtensionData, keyed to this
        // instance. Its bytes are consumed here, so the loop can go on to the next header.
        default:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UnitData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          continue;
      }
    // A message with no fields at all still yields an instance. For example, a zero-length
    // sub-item ends the loop at once and reaches this point with obj null, so Read never returns
    // null.
    if(obj==null)
    {
      obj = new global::goldenknightorigin_common.UnitData();
      ProtoBuf.ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes a UserStoreData as three fields. Field 3 is the only string, and fields 1 and 2 are
  /// 32-bit varints.
  /// </summary>
  private static void Write(goldenknightorigin_common.UserStoreData obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact UserStoreData type can be written; a derived type throws here.
    if(obj.GetType()!=typeof(goldenknightorigin_common.UserStoreData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_common.UserStoreData), obj.GetType());
    // Presence is decided only by the flags, so a flagged BuyCnt of 0 is still written as tag 16
    // followed by 0.
    if(((global::goldenknightorigin_common.UserStoreData)obj).StoreIdSpecified)
    {
      uint num = ((global::goldenknightorigin_common.UserStoreData)obj).StoreId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
    }
    if(((global::goldenknightorigin_common.UserStoreData)obj).BuyCntSpecified)
    {
      uint num1 = ((global::goldenknightorigin_common.UserStoreData)obj).BuyCnt;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    // BuyDT is written only when it is both flagged and non-null, under tag (3 << 3) | 2 = 26. Its
    // text is passed through as it stands.
    if(((global::goldenknightorigin_common.UserStoreData)obj).BuyDTSpecified)
    {
      string buyDT = ((global::goldenknightorigin_common.UserStoreData)obj).BuyDT;
      if(buyDT != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(buyDT, writer);
      }
    }
    // Unknown fields kept by the UserStoreData Read are written back after fields 1 to 3.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes a UserStoreData by the same loop, and can merge into an existing instance when obj is
  /// non-null. Only fields that appear in the stream change, and the rest keep their values and
  /// flags.
  /// </summary>
  private static goldenknightorigin_common.UserStoreData Read(goldenknightorigin_common.UserStoreData obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // ReadUInt32 mirrors the WriteUInt32 used for StoreId. Changing the width on one side
          // alone would break round-tripping.
          uint num1 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UserStoreData)obj).StoreId = num1;
          ((global::goldenknightorigin_common.UserStoreData)obj).StoreIdSpecified = true;
          continue;
        case 2:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num2 = reader.ReadUInt32();
          ((global::goldenknightorigin_common.UserStoreData)obj).BuyCnt = num2;
          ((global::goldenknightorigin_common.UserStoreData)obj).BuyCntSpecified = true;
          continue;
        case 3:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // A null string leaves the previous BuyDT in place but still marks BuyDTSpecified, the
          // same as the UnitData strings.
          string @string = reader.ReadString();
          if(@string!=null) ((global::goldenknightorigin_common.UserStoreData)obj).BuyDT = @string;
          ((global::goldenknightorigin_common.UserStoreData)obj).BuyDTSpecified = true;
          continue;
        // Field numbers other than 1 to 3 go to extension data, which creates the instance first
        // if this is the first field seen.
        default:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_common.UserStoreData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          continue;
      }
    // An empty stream still produces a fresh, registered UserStoreData with every flag clear.
    if(obj==null)
    {
      obj = new global::goldenknightorigin_common.UserStoreData();
      ProtoBuf.ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes the gameinfo UserData as fields 1 to 7. Two of them, Exp and MainHeroCuid, are 64-bit.
  /// </summary>
  private static void Write(goldenknightorigin_gameinfo.UserData obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact gameinfo UserData type is accepted; a subclass throws here.
    if(obj.GetType()!=typeof(goldenknightorigin_gameinfo.UserData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_gameinfo.UserData), obj.GetType());
    if(((global::goldenknightorigin_gameinfo.UserData)obj).AccountJobSpecified)
    {
      uint num = ((global::goldenknightorigin_gameinfo.UserData)obj).AccountJob;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num, writer);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)obj).ExpSpecified)
    {
      // Exp uses WriteUInt64 rather than 32 bits, so values above 4294967295 survive. For example,
      // 4294967296 (2^32) needs 33 bits and encodes as a five-byte varint.
      ulong exp = ((global::goldenknightorigin_gameinfo.UserData)obj).Exp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt64(exp, writer);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)obj).StageTypeSpecified)
    {
      uint num1 = ((global::goldenknightorigin_gameinfo.UserData)obj).StageType;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num1, writer);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)obj).StageIdSpecified)
    {
      uint num2 = ((global::goldenknightorigin_gameinfo.UserData)obj).StageId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num2, writer);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)obj).ChannelSpecified)
    {
      uint num3 = ((global::goldenknightorigin_gameinfo.UserData)obj).Channel;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(num3, writer);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)obj).MainHeroCuidSpecified)
    {
      // MainHeroCuid is also 64-bit. The ReadUInt64 in case 6 below must keep the same width.
      ulong mainHeroCuid = ((global::goldenknightorigin_gameinfo.UserData)obj).MainHeroCuid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt64(mainHeroCuid, writer);
    }
    if(((global::goldenknightorigin_gameinfo.UserData)obj).HeroMissionExpSpecified)
    {
      // HeroMissionExp is 32-bit, unlike the 64-bit Exp in field 2, so the two experience values
      // cannot share a width assumption.
      uint heroMissionExp = ((global::goldenknightorigin_gameinfo.UserData)obj).HeroMissionExp;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteUInt32(heroMissionExp, writer);
    }
    // Extension data captured on read is appended after field 7.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes the gameinfo UserData by dispatching on field number. If obj is non-null, only the
  /// fields present in the stream are updated and their flags set.
  /// </summary>
  private static goldenknightorigin_gameinfo.UserData Read(goldenknightorigin_gameinfo.UserData obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num1 = reader.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)obj).AccountJob = num1;
          ((global::goldenknightorigin_gameinfo.UserData)obj).AccountJobSpecified = true;
          continue;
        case 2:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // Reads 64 bits to match WriteUInt64. Reading with ReadUInt32 instead would fail for
          // values above the 32-bit range.
          ulong num2 = reader.ReadUInt64();
          ((global::goldenknightorigin_gameinfo.UserData)obj).Exp = num2;
          ((global::goldenknightorigin_gameinfo.UserData)obj).ExpSpecified = true;
          continue;
        case 3:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num3 = reader.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)obj).StageType = num3;
          ((global::goldenknightorigin_gameinfo.UserData)obj).StageTypeSpecified = true;
          continue;
        case 4:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num4 = reader.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)obj).StageId = num4;
          ((global::goldenknightorigin_gameinfo.UserData)obj).StageIdSpecified = true;
          continue;
        case 5:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num5 = reader.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)obj).Channel = num5;
          ((global::goldenknightorigin_gameinfo.UserData)obj).ChannelSpecified = true;
          continue;
        case 6:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // MainHeroCuid is read at 64 bits, the same width as Exp in case 2.
          ulong num6 = reader.ReadUInt64();
          ((global::goldenknightorigin_gameinfo.UserData)obj).MainHeroCuid = num6;
          ((global::goldenknightorigin_gameinfo.UserData)obj).MainHeroCuidSpecified = true;
          continue;
        case 7:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          uint num7 = reader.ReadUInt32();
          ((global::goldenknightorigin_gameinfo.UserData)obj).HeroMissionExp = num7;
          ((global::goldenknightorigin_gameinfo.UserData)obj).HeroMissionExpSpecified = true;
          continue;
        // Fields outside 1 to 7 are stored as extension data, so a newer sender's fields survive a
        // read and write round trip.
        default:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_gameinfo.UserData();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          continue;
      }
    // Even with no fields read, the caller receives a new registered UserData rather than null.
    if(obj==null)
    {
      obj = new global::goldenknightorigin_gameinfo.UserData();
      ProtoBuf.ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Encodes a NotiChangeCharState, which carries only the repeated listChangeStateData field. A
  /// null or empty list leaves just the extension data.
  /// </summary>
  private static void Write(goldenknightorigin_messages.NotiChangeCharState obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact NotiChangeCharState type can be written; a derived type throws here.
    if(obj.GetType()!=typeof(goldenknightorigin_messages.NotiChangeCharState)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiChangeCharState), obj.GetType());
    global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData> listChangeStateData = ((global::goldenknightorigin_messages.NotiChangeCharState)obj).listChangeStateData;
    if(listChangeStateData != null)
    {
    global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData> list = listChangeStateData;
      foreach(goldenknightorigin_common.ChangeStateData item in list)
      {
        // Each element is written under field 1 with tag (1 << 3) | 2 = 10 as its own sub-item,
        // unpacked. Two state changes give two tag, length and body blocks.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
        Write((goldenknightorigin_common.ChangeStateData) item, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Any retained unknown fields follow the list entries.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
  }
  /// <summary>
  /// Decodes a NotiChangeCharState by reading field 1 repeatedly. Other field numbers are kept as
  /// extension data.
  /// </summary>
  private static goldenknightorigin_messages.NotiChangeCharState Read(goldenknightorigin_messages.NotiChangeCharState obj, ProtoBuf.ProtoReader reader)
  {
    int num;
    while((num = reader.ReadFieldHeader())>0)
      switch(num)
      {
        case 1:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_messages.NotiChangeCharState();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          // New elements are appended to the existing listChangeStateData contents. When that
          // member is null, a local List is created instead.
          List<goldenknightorigin_common.ChangeStateData> list = ((global::goldenknightorigin_messages.NotiChangeCharState)obj).listChangeStateData;
          if(list==null) list = new global::System.Collections.Generic.List<goldenknightorigin_common.ChangeStateData>();
          int fieldNumber = reader.FieldNumber;
          // At least one element is read, for the header already consumed. TryReadFieldHeader(1)
          // then keeps pulling adjacent field 1 entries, each decoded from null into a new
          // ChangeStateData.
          do
          {
            List<goldenknightorigin_common.ChangeStateData> value = list;
          // Each element's Read is confined to its sub-item by the token, and EndSubItem must run
          // before the next header is tried.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader); goldenknightorigin_common.ChangeStateData value1 = Read((goldenknightorigin_common.ChangeStateData) null, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          value.Add(value1);
          } while(reader.TryReadFieldHeader(fieldNumber)) ;
          continue;
        default:
          if(obj==null)
          {
            obj = new global::goldenknightorigin_messages.NotiChangeCharState();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
          continue;
      }
    // A message with no entries still returns a new, registered NotiChangeCharState whose list
    // member was never touched.
    if(obj==null)
    {
      obj = new global::goldenknightorigin_messages.NotiChangeCharState();
      ProtoBuf.ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
}
