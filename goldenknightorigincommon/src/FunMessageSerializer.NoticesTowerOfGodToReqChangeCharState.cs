/*
 * Reads and writes several game notification and request messages in the protobuf wire format
 * through hand-written static Read and Write overloads on a protobuf-net TypeModel. Each Read
 * loops over field headers until its message ends, dispatches on the field number, and stores each
 * value together with its Specified flag. Each Write emits the same fields in ascending number
 * order, but only those whose flag is set or whose reference is non-null. Nested and repeated
 * messages are framed by StartSubItem and EndSubItem around the nested type's own overload, so the
 * field numbers and wire types in each Read and Write pair must match.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class FunMessageSerializer : TypeModel
{
 
  #region NotiTowerOfGodClear

  /// <summary>
  /// Fills obj when the caller passes an existing instance, merging fields into it. When obj is
  /// null, it creates a new instance lazily on the first field it reads.
  /// </summary>
  private static goldenknightorigin_messages.NotiTowerOfGodClear Read(goldenknightorigin_messages.NotiTowerOfGodClear obj, ProtoReader reader)
  {
      // obj2 stays null until a field arrives. Each creation is wrapped in NoteObject so the
      // reader registers the new instance before any nested data is read, which protobuf-net's
      // reference tracking relies on.
      goldenknightorigin_messages.NotiTowerOfGodClear obj2 = obj;
      int num;
      // ReadFieldHeader returns 0 once the enclosing message or sub-item is exhausted, which ends
      // the loop. A positive result is the field number, for example 3 for Level.
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodClear(), reader);
                  // The current position object is handed to the nested Read, so a repeated
                  // occurrence of field 1 merges into the instance already read instead of
                  // replacing it.
                  goldenknightorigin_common.PositionData position = obj2.infoPosition;
                  // The position is length-prefixed. StartSubItem limits the reader to that length
                  // so the nested Read's header loop stops at its end, and EndSubItem restores the
                  // outer limit. Dropping either call would misalign every field read after it.
                  SubItemToken positionToken = ProtoReader.StartSubItem(reader);
                  goldenknightorigin_common.PositionData readPosition = Read(position, reader);
                  ProtoReader.EndSubItem(positionToken, reader);
                  goldenknightorigin_common.PositionData newPosition = readPosition;
                  // The stored position is replaced only when the nested Read produced an object,
                  // so a null result leaves any existing value in place.
                  if (newPosition != null) {
                      obj2.infoPosition = newPosition;
                  }
                  continue;
              case 2:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodClear(), reader);
                  // Read as a varint. For example, 300 arrives as the two bytes AC 02 and comes
                  // back as 300.
                  uint nextDelay = reader.ReadUInt32();
                  obj2.NextDelay = nextDelay;
                  // The flag records that the field was present, so a delay of 0 can be told apart
                  // from an absent one and is written back out by a matching Write.
                  obj2.NextDelaySpecified = true;
                  continue;
              case 3:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodClear(), reader);
                  uint level = reader.ReadUInt32();
                  obj2.Level = level;
                  obj2.LevelSpecified = true;
                  continue;
              case 4:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodClear(), reader);
                  // Repeated message field: every element is its own length-prefixed entry
                  // carrying field number 4.
                  List<goldenknightorigin_common.TowerOfGodRewardData> rewardList = obj2.listTowerOfGodRewardData;
                  if (rewardList == null) {
                      rewardList = new List<goldenknightorigin_common.TowerOfGodRewardData>();
                  }
                  // The current field number is captured so the do/while below can keep consuming
                  // entries that follow immediately with the same number.
                  int rewardField = reader.FieldNumber;
                  do {
                      List<goldenknightorigin_common.TowerOfGodRewardData> rewards = rewardList;
                      {
                          SubItemToken rewardToken = ProtoReader.StartSubItem(reader);
                          // Passing null makes the nested Read build a fresh element for each
                          // entry instead of merging into an earlier one.
                          goldenknightorigin_common.TowerOfGodRewardData reward = Read((goldenknightorigin_common.TowerOfGodRewardData)null, reader);
                          ProtoReader.EndSubItem(rewardToken, reader);
                          rewards.Add(reward);
                      }
                  }
                  while (reader.TryReadFieldHeader(rewardField));
                  continue;
              // Any field number not handled above is stored as extension data on the object, so
              // it can be written back instead of being lost.
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodClear(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      // A zero-length message yields no headers at all, so this line makes sure the caller gets an
      // empty instance rather than null.
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodClear(), reader);
      return obj2;
  }
  #endregion
 
  #region NotiTowerOfGodStart

  /// <summary>
  /// Same lazy-create-and-merge pattern as the other Read overloads: field 1 is a flagged uint, and
  /// fields 2 and 3 are repeated nested messages.
  /// </summary>
  private static goldenknightorigin_messages.NotiTowerOfGodStart Read(goldenknightorigin_messages.NotiTowerOfGodStart obj, ProtoReader reader)
  {
      goldenknightorigin_messages.NotiTowerOfGodStart obj2 = obj;
      int num;
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodStart(), reader);
                  uint level = reader.ReadUInt32();
                  obj2.Level = level;
                  obj2.LevelSpecified = true;
                  continue;
              case 2:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodStart(), reader);
                  // Units are length-delimited entries under field 2, each decoded by the UnitData
                  // overload into a fresh object.
                  List<goldenknightorigin_common.UnitData> unitList = obj2.listUnitData;
                  if (unitList == null) {
                      unitList = new List<goldenknightorigin_common.UnitData>();
                  }
                  // Captured so consecutive field-2 entries are drained in one pass of the
                  // do/while.
                  int unitField = reader.FieldNumber;
                  do {
                      List<goldenknightorigin_common.UnitData> units = unitList;
                      {
                          SubItemToken unitToken = ProtoReader.StartSubItem(reader);
                          goldenknightorigin_common.UnitData unit = Read((goldenknightorigin_common.UnitData)null, reader);
                          ProtoReader.EndSubItem(unitToken, reader);
                          units.Add(unit);
                      }
                  }
                  while (reader.TryReadFieldHeader(unitField));
                  continue;
              case 3:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodStart(), reader);
                  // Enemies follow the same repeated-entry layout under field 3, decoded by the
                  // EnemyInfo overload.
                  List<goldenknightorigin_common.EnemyInfo> enemyList = obj2.listEnemyInfo;
                  if (enemyList == null) {
                      enemyList = new List<goldenknightorigin_common.EnemyInfo>();
                  }
                  int enemyField = reader.FieldNumber;
                  do {
                      List<goldenknightorigin_common.EnemyInfo> enemies = enemyList;
                      {
                          SubItemToken enemyToken = ProtoReader.StartSubItem(reader);
                          goldenknightorigin_common.EnemyInfo enemy = Read((goldenknightorigin_common.EnemyInfo)null, reader);
                          ProtoReader.EndSubItem(enemyToken, reader);
                          enemies.Add(enemy);
                      }
                  }
                  while (reader.TryReadFieldHeader(enemyField));
                  continue;
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodStart(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiTowerOfGodStart(), reader);
      return obj2;
  }
  /// <summary>
  /// Writes fields 1, 2 and 3 in that order, then any extension data. The field numbers and wire
  /// types must match the cases in the Read overload above for a round trip to work.
  /// </summary>
  private static void Write(goldenknightorigin_messages.NotiTowerOfGodStart obj, ProtoWriter writer)
  {
      // This Write knows only the members of this exact type. A derived instance is rejected here
      // instead of having its extra members silently dropped.
      if (obj.GetType() != typeof(goldenknightorigin_messages.NotiTowerOfGodStart)) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiTowerOfGodStart), obj.GetType());
      // Emitted only when flagged. With the flag set, a Level of 0 still costs two bytes: the
      // header 08 and the value 00.
      if (obj.LevelSpecified) {
          uint level = obj.Level;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(level, writer);
      }
      List<goldenknightorigin_common.UnitData> unitList = obj.listUnitData;
      if (unitList != null) {
          List<goldenknightorigin_common.UnitData> units = unitList;
          // Each element gets its own header with the length-delimited String wire type.
          // StartSubItem and EndSubItem bracket the nested Write so the element's byte length
          // becomes its prefix, which is what StartSubItem on the read side expects.
          foreach (goldenknightorigin_common.UnitData unit in units) {
              ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
              SubItemToken unitToken = ProtoWriter.StartSubItem(unit, writer);
              Write(unit, writer);
              ProtoWriter.EndSubItem(unitToken, writer);
          }
      }
      List<goldenknightorigin_common.EnemyInfo> enemyList = obj.listEnemyInfo;
      if (enemyList != null) {
          List<goldenknightorigin_common.EnemyInfo> enemies = enemyList;
          // Enemies use the same framing as units but under field 3, so a reader meets all units
          // before any enemies.
          foreach (goldenknightorigin_common.EnemyInfo enemy in enemies) {
              ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
              SubItemToken enemyToken = ProtoWriter.StartSubItem(enemy, writer);
              Write(enemy, writer);
              ProtoWriter.EndSubItem(enemyToken, writer);
          }
      }
      // Unknown fields kept by Read are appended after all known fields, so their original
      // position among the known fields is not preserved.
      ProtoWriter.AppendExtensionData(obj, writer); 
  }
  #endregion
 
  #region NotiUseBuff

  /// <summary>
  /// Nine scalar fields, each stored with its Specified flag. The uint fields and Success are
  /// varints, BuffValue is a 4-byte float, and BuffMsg is a length-prefixed string.
  /// </summary>
  private static goldenknightorigin_messages.NotiUseBuff Read(goldenknightorigin_messages.NotiUseBuff obj, ProtoReader reader)
  {
      goldenknightorigin_messages.NotiUseBuff obj2 = obj;
      int num;
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  uint casterSuid = reader.ReadUInt32();
                  obj2.CasterSuid = casterSuid;
                  obj2.CasterSuidSpecified = true;
                  continue;
              case 2:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  uint targetSuid = reader.ReadUInt32();
                  obj2.TargetSuid = targetSuid;
                  obj2.TargetSuidSpecified = true;
                  continue;
              case 3:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  uint buffId = reader.ReadUInt32();
                  obj2.BuffId = buffId;
                  obj2.BuffIdSpecified = true;
                  continue;
              case 4:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  // ReadSingle takes 4 little-endian bytes as an IEEE float, matching the Fixed32
                  // wire type that Write uses for field 4.
                  float buffValue = reader.ReadSingle();
                  obj2.BuffValue = buffValue;
                  obj2.BuffValueSpecified = true;
                  continue;
              case 5:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  // The boolean arrives as a varint, 0 for false and 1 for true, matching the
                  // Variant wire type in Write.
                  bool success = reader.ReadBoolean();
                  obj2.Success = success;
                  obj2.SuccessSpecified = true;
                  continue;
              case 6:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  // Decoded from a length-prefixed UTF-8 byte run.
                  string buffMsg = reader.ReadString();
                  if (buffMsg != null) {
                      obj2.BuffMsg = buffMsg;
                  }
                  obj2.BuffMsgSpecified = true;
                  continue;
              case 7:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  uint unitId = reader.ReadUInt32();
                  obj2.UnitId = unitId;
                  obj2.UnitIdSpecified = true;
                  continue;
              case 8:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  uint skillId = reader.ReadUInt32();
                  obj2.SkillId = skillId;
                  obj2.SkillIdSpecified = true;
                  continue;
              case 9:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  uint notiId = reader.ReadUInt32();
                  obj2.NotiId = notiId;
                  obj2.NotiIdSpecified = true;
                  continue;
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseBuff(), reader);
      return obj2;
  }
  /// <summary>
  /// Each field is guarded by its flag, so unflagged fields take no bytes at all. Headers go out in
  /// ascending order from 1 to 9.
  /// </summary>
  private static void Write(goldenknightorigin_messages.NotiUseBuff obj, ProtoWriter writer)
  {
      if (obj.GetType() != typeof(goldenknightorigin_messages.NotiUseBuff)) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiUseBuff), obj.GetType());
      if (obj.CasterSuidSpecified) {
          uint casterSuid = obj.CasterSuid;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(casterSuid, writer);
      }
      if (obj.TargetSuidSpecified) {
          uint targetSuid = obj.TargetSuid;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(targetSuid, writer);
      }
      if (obj.BuffIdSpecified) {
          uint buffId = obj.BuffId;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(buffId, writer);
      }
      if (obj.BuffValueSpecified) {
          float buffValue = obj.BuffValue;
          // Fixed32 writes the float as 4 raw bytes. For example, 1.5f goes out as 00 00 C0 3F
          // after the header byte 25.
          ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
          ProtoWriter.WriteSingle(buffValue, writer);
      }
      if (obj.SuccessSpecified) {
          bool success = obj.Success;
          ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
          ProtoWriter.WriteBoolean(success, writer);
      }
      // A string is written only when it is both flagged and non-null, because a null has no
      // length to prefix.
      string buffMsg = obj.BuffMsg;
      if (obj.BuffMsgSpecified && buffMsg != null) {
          ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
          ProtoWriter.WriteString(buffMsg, writer);
      }
      if (obj.UnitIdSpecified) {
          uint unitId = obj.UnitId;
          ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(unitId, writer);
      }
      if (obj.SkillIdSpecified) {
          uint skillId = obj.SkillId;
          ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(skillId, writer);
      }
      if (obj.NotiIdSpecified) {
          uint notiId = obj.NotiId;
          ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(notiId, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer); 
  }
  #endregion
 
  #region NotiUseSkill

  /// <summary>
  /// Fields 1 and 2 are flagged uints. Field 3 collects SkillTargetData entries, each decoded by
  /// its own overload into a fresh object.
  /// </summary>
  private static goldenknightorigin_messages.NotiUseSkill Read(goldenknightorigin_messages.NotiUseSkill obj, ProtoReader reader)
  {
      goldenknightorigin_messages.NotiUseSkill obj2 = obj;
      int num;
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseSkill(), reader);
                  uint casterSuid = reader.ReadUInt32();
                  obj2.CasterSuid = casterSuid;
                  obj2.CasterSuidSpecified = true;
                  continue;
              case 2:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseSkill(), reader);
                  // Held as an unsigned varint, so the value ranges from 0 to 4294967295 and
                  // cannot be negative.
                  uint casterCurrentHp = reader.ReadUInt32();
                  obj2.CasterCurrentHp = casterCurrentHp;
                  obj2.CasterCurrentHpSpecified = true;
                  continue;
              case 3:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseSkill(), reader);
                  List<goldenknightorigin_common.SkillTargetData> skillTargetList = obj2.SkillTargetDatas;
                  if (skillTargetList == null) {
                      skillTargetList = new List<goldenknightorigin_common.SkillTargetData>();
                  }
                  // Captured so back-to-back field-3 targets are read in one pass before control
                  // returns to the outer switch.
                  int skillTargetField = reader.FieldNumber;
                  do {
                      List<goldenknightorigin_common.SkillTargetData> skillTargets = skillTargetList;
                      {
                          SubItemToken skillTargetToken = ProtoReader.StartSubItem(reader);
                          goldenknightorigin_common.SkillTargetData skillTarget = Read((goldenknightorigin_common.SkillTargetData)null, reader);
                          ProtoReader.EndSubItem(skillTargetToken, reader);
                          skillTargets.Add(skillTarget);
                      }
                  }
                  while (reader.TryReadFieldHeader(skillTargetField));
                  continue;
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseSkill(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.NotiUseSkill(), reader);
      return obj2;
  }
  /// <summary>
  /// Emits caster id, caster HP and then every target as a length-delimited field-3 entry, followed
  /// by extension data.
  /// </summary>
  private static void Write(goldenknightorigin_messages.NotiUseSkill obj, ProtoWriter writer)
  {
      if (obj.GetType() != typeof(goldenknightorigin_messages.NotiUseSkill)) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.NotiUseSkill), obj.GetType());
      if (obj.CasterSuidSpecified) {
          uint casterSuid = obj.CasterSuid;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(casterSuid, writer);
      }
      if (obj.CasterCurrentHpSpecified) {
          uint casterCurrentHp = obj.CasterCurrentHp;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(casterCurrentHp, writer);
      }
      List<goldenknightorigin_common.SkillTargetData> skillTargetList = obj.SkillTargetDatas;
      if (skillTargetList != null) {
          List<goldenknightorigin_common.SkillTargetData> skillTargets = skillTargetList;
          // Targets are written in list order, and the Read side appends them in the order they
          // arrive, so the order survives a round trip.
          foreach (goldenknightorigin_common.SkillTargetData skillTarget in skillTargets) {
              ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
              SubItemToken skillTargetToken = ProtoWriter.StartSubItem(skillTarget, writer);
              Write(skillTarget, writer);
              ProtoWriter.EndSubItem(skillTargetToken, writer);
          }
      }
      ProtoWriter.AppendExtensionData(obj, writer); 
  }
  #endregion
 
  #region PbufEchoMessage

  /// <summary>
  /// A single string field under number 1. Any other field number goes to extension data.
  /// </summary>
  private static goldenknightorigin_messages.PbufEchoMessage Read(goldenknightorigin_messages.PbufEchoMessage obj, ProtoReader reader)
  {
      goldenknightorigin_messages.PbufEchoMessage obj2 = obj;
      int num;
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.PbufEchoMessage(), reader);
                  string msg = reader.ReadString();
                  if (msg != null) {
                      obj2.msg = msg;
                  }
                  obj2.msgSpecified = true;
                  continue;
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.PbufEchoMessage(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.PbufEchoMessage(), reader);
      return obj2;
  }
  /// <summary>
  /// The message string is emitted only when it is flagged and non-null. Otherwise only extension
  /// data, if any, is written.
  /// </summary>
  private static void Write(goldenknightorigin_messages.PbufEchoMessage obj, ProtoWriter writer)
  {
      if (obj.GetType() != typeof(goldenknightorigin_messages.PbufEchoMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.PbufEchoMessage), obj.GetType());
      string msg = obj.msg;
      if (obj.msgSpecified && msg != null) {
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(msg, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer); 
  }
  #endregion
 
  #region ReqAddHp

  /// <summary>
  /// Two flagged uint varints: field 1 for Suid and field 2 for AddHp.
  /// </summary>
  private static goldenknightorigin_messages.ReqAddHp Read(goldenknightorigin_messages.ReqAddHp obj, ProtoReader reader)
  {
      goldenknightorigin_messages.ReqAddHp obj2 = obj;
      int num;
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqAddHp(), reader);
                  uint suid = reader.ReadUInt32();
                  obj2.Suid = suid;
                  obj2.SuidSpecified = true;
                  continue;
              case 2:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqAddHp(), reader);
                  uint addHp = reader.ReadUInt32();
                  obj2.AddHp = addHp;
                  obj2.AddHpSpecified = true;
                  continue;
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqAddHp(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqAddHp(), reader);
      return obj2;
  }
  /// <summary>
  /// For example, Suid 5 with AddHp 100, both flagged, produce the bytes 08 05 10 64.
  /// </summary>
  private static void Write(goldenknightorigin_messages.ReqAddHp obj, ProtoWriter writer)
  {
      if (obj.GetType() != typeof(goldenknightorigin_messages.ReqAddHp)) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqAddHp), obj.GetType());
      if (obj.SuidSpecified) {
          uint suid = obj.Suid;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(suid, writer);
      }
      if (obj.AddHpSpecified) {
          uint addHp = obj.AddHp;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(addHp, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer); 
  }
  #endregion
 
  #region ReqChangeCharState

  /// <summary>
  /// Fields 1 and 2 are flagged uints. Field 3 is a repeated float, field 4 a nested position
  /// merged into any existing one, and field 5 a flagged float angle.
  /// </summary>
  private static goldenknightorigin_messages.ReqChangeCharState Read(goldenknightorigin_messages.ReqChangeCharState obj, ProtoReader reader)
  {
      goldenknightorigin_messages.ReqChangeCharState obj2 = obj;
      int num;
      while ((num = reader.ReadFieldHeader())>0) {
          switch (num) {
              case 1:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
                  uint suid = reader.ReadUInt32();
                  obj2.nSuid = suid;
                  obj2.nSuidSpecified = true;
                  continue;
              case 2:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
                  uint state = reader.ReadUInt32();
                  obj2.nState = state;
                  obj2.nStateSpecified = true;
                  continue;
              case 3:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
                  // Repeated floats are accepted in either the packed or the unpacked encoding,
                  // and the wire type of the current header decides which one applies.
                  List<float> dataList = obj2.listData;
                  if (dataList == null) {
                      dataList = new List<float>();
                  }
                  // A wire type other than String means unpacked data. Each float has its own
                  // field-3 header with the Fixed32 wire type, so the loop reads one float per
                  // header.
                  if (reader.WireType != WireType.String)
                  {
                      int dataField = reader.FieldNumber;
                      do {
                          dataList.Add(reader.ReadSingle());
                      } while (reader.TryReadFieldHeader(dataField));
                  } else {
                      // Packed data is one String-typed header followed by a length and
                      // back-to-back 4-byte floats. For example, three values arrive as header 1A,
                      // length 0C, then 12 bytes. HasSubValue keeps the loop running while bytes
                      // remain inside the sub-item.
                      SubItemToken dataToken = ProtoReader.StartSubItem(reader);
                      while (ProtoReader.HasSubValue(WireType.Fixed32, reader)) {
                          dataList.Add(reader.ReadSingle());
                      }
                      ProtoReader.EndSubItem(dataToken, reader);
                  }
                  continue;
              case 4:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
                  // As with field 1 of NotiTowerOfGodClear, the existing position is passed in so
                  // that repeated occurrences merge, and it is only replaced when the nested Read
                  // returns an object.
                  goldenknightorigin_common.PositionData position = obj2.infoPosition;
                  SubItemToken positionToken = ProtoReader.StartSubItem(reader);
                  goldenknightorigin_common.PositionData readPosition = Read(position, reader);
                  ProtoReader.EndSubItem(positionToken, reader);
                  goldenknightorigin_common.PositionData newPosition = readPosition;
                  if (newPosition != null) {
                      obj2.infoPosition = newPosition;
                  }
                  continue;
              case 5:
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
                  // A 4-byte little-endian float, matching the Fixed32 wire type that Write uses
                  // for field 5.
                  float angle = reader.ReadSingle();
                  obj2.Angle = angle;
                  obj2.AngleSpecified = true;
                  continue;
              default: 
                  if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
                  reader.AppendExtensionData(obj2);
                  continue;
          }
      }
      if (obj2 == null) ProtoReader.NoteObject(obj2 = new goldenknightorigin_messages.ReqChangeCharState(), reader);
      return obj2;
  }
  /// <summary>
  /// Writes fields 1 through 5 in ascending order, then any extension data. Scalars are guarded by
  /// their flags, and the list and the position are guarded by null checks.
  /// </summary>
  private static void Write(goldenknightorigin_messages.ReqChangeCharState obj, ProtoWriter writer)
  {
      if (obj.GetType() != typeof(goldenknightorigin_messages.ReqChangeCharState)) TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ReqChangeCharState), obj.GetType());
      if (obj.nSuidSpecified) {
          uint suid = obj.nSuid;
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(suid, writer);
      }
      if (obj.nStateSpecified) {
          uint state = obj.nState;
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteUInt32(state, writer);
      }
      // The floats are written unpacked, one Fixed32 header each, even though Read also accepts
      // the packed form. For example, three floats cost 3 × (1 header byte 1D + 4 bytes) = 15
      // bytes, against 14 bytes packed.
      List<float> dataList = obj.listData;
      if (dataList != null) {
          List<float> values = dataList;
          foreach (float value in values) {
              ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
              ProtoWriter.WriteSingle(value, writer);
          }
      }
      // Message fields carry no Specified flag, so a non-null reference is what marks the position
      // as present.
      goldenknightorigin_common.PositionData position = obj.infoPosition;
      if (position != null) {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          SubItemToken positionToken = ProtoWriter.StartSubItem(position, writer);
          Write(position, writer);
          ProtoWriter.EndSubItem(positionToken, writer);
      }
      // The angle is written only when flagged, so an unset angle and an angle of 0 stay
      // distinguishable to the reader.
      if (obj.AngleSpecified) {
          float angle = obj.Angle;
          ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer);
          ProtoWriter.WriteSingle(angle, writer);
      }
      ProtoWriter.AppendExtensionData(obj, writer); 
  }
  #endregion
 
}
