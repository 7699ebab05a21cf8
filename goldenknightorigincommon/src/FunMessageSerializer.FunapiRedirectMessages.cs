/*
 * Encodes and decodes the redirect messages, and encodes the AbilityType enum, in protobuf wire
 * format by calling protobuf-net's ProtoWriter and ProtoReader directly. Each message Write first
 * checks that the object's runtime type is exactly the declared type. It then emits the known
 * fields in field-number order and finally re-emits any unknown fields kept from an earlier read.
 * Each message Read loops over field headers until the reader returns zero, creating the target
 * object on the first field if none was passed in. FunRedirectMessage nests ServerPort items, so
 * its Write and Read call the ServerPort overloads inside sub-item brackets, and every enum goes
 * through an explicit switch mapping members to fixed integer codes.
 */
using global::System;

public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes host as field 1, port as field 2 and token as field 3, in that order. The exact-type
  /// check throws for a subclass of FunDedicatedServerRedirectMessage instead of silently writing
  /// only its base fields.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunDedicatedServerRedirectMessage obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(funapi.service.redirect_message.FunDedicatedServerRedirectMessage))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(funapi.service.redirect_message.FunDedicatedServerRedirectMessage), obj.GetType());
    {
      string val = obj.host;
      // A null string is skipped entirely, so on the wire a null host looks the same as an absent
      // one. An empty string is still written, as a header followed by a zero length.
      if(val != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    {
      // port has no presence check, so it is written even when zero and every encoded message
      // carries field 2. For port 8080 this emits header 0x10 (field 2 shifted left 3, wire type
      // 0), then the varint bytes 0x90 0x3F.
      int val = obj.port;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    {
      string val = obj.token;
      if(val != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }

    // Re-emits fields that Read did not recognise and stored through AppendExtensionData, so a
    // read-then-write round trip keeps them. They are always placed after the known fields.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// obj may be null or an existing instance to merge into. Fields present in the input overwrite
  /// its values, and fields absent from the input leave it as it was.
  /// </summary>
  private static funapi.service.redirect_message.FunDedicatedServerRedirectMessage Read(funapi.service.redirect_message.FunDedicatedServerRedirectMessage obj, ProtoBuf.ProtoReader reader) {
    int field;
    // ReadFieldHeader returns zero at the end of the current message, which ends the loop. A field
    // number that appears twice is handled twice, so for a duplicated scalar the last value wins.
    while((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
      
      case 1:
      {
        // The instance is created on the first field rather than up front, and NoteObject
        // registers it with the reader right after construction. The same pattern repeats in every
        // case below.
        if(obj == null) {
          funapi.service.redirect_message.FunDedicatedServerRedirectMessage val  = new funapi.service.redirect_message.FunDedicatedServerRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          string val = reader.ReadString();
          // A null from ReadString leaves the previous host in place rather than clearing it.
          if(val != null) obj.host = val;
        }
        break;
      }
      case 2:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunDedicatedServerRedirectMessage val  = new funapi.service.redirect_message.FunDedicatedServerRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          // A negative int32 arrives as a ten-byte varint and ReadInt32 turns it back into the
          // same negative value.
          int val = reader.ReadInt32();
	obj.port = val;
        }
        break;
      }
      case 3:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunDedicatedServerRedirectMessage val  = new funapi.service.redirect_message.FunDedicatedServerRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          string val = reader.ReadString();
          if(val != null) obj.token = val;
        }
        break;
      }
      // An unknown field number is not an error: the raw field is kept in obj's extension data so
      // that Write can emit it again.
      default:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunDedicatedServerRedirectMessage val  = new funapi.service.redirect_message.FunDedicatedServerRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    
    // Input with no fields at all, such as zero bytes, still yields a new default instance, so the
    // method never returns null.
    if(obj == null) {
      funapi.service.redirect_message.FunDedicatedServerRedirectMessage val  = new funapi.service.redirect_message.FunDedicatedServerRedirectMessage();
      ProtoBuf.ProtoReader.NoteObject(val, reader);
      obj = val;
    }
    return obj;
  }
  /// <summary>
  /// Unlike the other messages here, both fields are guarded by *Specified flags. A field is
  /// written only when its flag is set, whatever its value, so a default OK result can be sent or
  /// omitted explicitly.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunRedirectConnectMessage obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(funapi.service.redirect_message.FunRedirectConnectMessage))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(funapi.service.redirect_message.FunRedirectConnectMessage), obj.GetType());
    if(obj.tokenSpecified)
    {
      string val = obj.token;
      // Even with tokenSpecified true, a null token writes nothing for field 1.
      if(val != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    if(obj.resultSpecified)
    {
      // result is translated through an explicit switch rather than cast, so ERR_FILTERED, for
      // example, writes the varint 2. A value outside the four members reaches ThrowEnumException
      // instead of sending an unlisted code.
      var val = obj.result;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      switch(val)
      {
        case funapi.service.redirect_message.FunRedirectConnectMessage.Result.OK:
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
        case funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FATAL:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
        case funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FILTERED:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
        case funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_ADMITTED:
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
        default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
        break;
      }
    }

    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Each recognised field also sets its *Specified flag, so a message that is read and then
  /// written again emits the same set of fields it arrived with.
  /// </summary>
  private static funapi.service.redirect_message.FunRedirectConnectMessage Read(funapi.service.redirect_message.FunRedirectConnectMessage obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
      
      case 1:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectConnectMessage val  = new funapi.service.redirect_message.FunRedirectConnectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          string val = reader.ReadString();
          if(val != null) obj.token = val;
        }
        // The flag is set even when ReadString returns null, so tokenSpecified can be true while
        // token keeps its earlier value.
        obj.tokenSpecified = true;
        break;
      }
      case 2:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectConnectMessage val  = new funapi.service.redirect_message.FunRedirectConnectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          funapi.service.redirect_message.FunRedirectConnectMessage.Result __value = default(funapi.service.redirect_message.FunRedirectConnectMessage.Result);
          // Wire codes 0 to 3 map to the four Result members; for example, raw 3 becomes
          // ERR_ADMITTED. Any other code goes to ThrowEnumException.
          int raw = reader.ReadInt32();
	switch(raw)
	{
	  case 0: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.OK; break;
	  case 1: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FATAL; break;
	  case 2: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FILTERED; break;
	  case 3: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_ADMITTED; break;
	  default: reader.ThrowEnumException(typeof(funapi.service.redirect_message.FunRedirectConnectMessage.Result), raw); break;
	}
	obj.result = __value;
        }
        obj.resultSpecified = true;
        break;
      }
      default:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectConnectMessage val  = new funapi.service.redirect_message.FunRedirectConnectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    
    if(obj == null) {
      funapi.service.redirect_message.FunRedirectConnectMessage val  = new funapi.service.redirect_message.FunRedirectConnectMessage();
      ProtoBuf.ProtoReader.NoteObject(val, reader);
      obj = val;
    }
    return obj;
  }
  /// <summary>
  /// Standalone form of the Result enum, always written as field 1 with varint wire type. It uses
  /// the same 0 to 3 codes as the result field inside FunRedirectConnectMessage, so the two
  /// switches must change together.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunRedirectConnectMessage.Result obj, ProtoBuf.ProtoWriter writer) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case funapi.service.redirect_message.FunRedirectConnectMessage.Result.OK:
      ProtoBuf.ProtoWriter.WriteInt32(0, writer);
      break;
      case funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FATAL:
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
      break;
      case funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FILTERED:
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
      break;
      case funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_ADMITTED:
      ProtoBuf.ProtoWriter.WriteInt32(3, writer);
      break;
      default:
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
      break;
    }
  }
  /// <summary>
  /// Reads only the value with ReadInt32, so the caller must already have consumed the field
  /// header. The incoming obj is ignored and the result is built from the raw code alone.
  /// </summary>
  private static funapi.service.redirect_message.FunRedirectConnectMessage.Result Read(funapi.service.redirect_message.FunRedirectConnectMessage.Result obj, ProtoBuf.ProtoReader reader) {
    funapi.service.redirect_message.FunRedirectConnectMessage.Result __value = default(funapi.service.redirect_message.FunRedirectConnectMessage.Result);
    int raw = reader.ReadInt32();
    switch(raw)
    {
      case 0: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.OK; break;
      case 1: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FATAL; break;
      case 2: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_FILTERED; break;
      case 3: __value = funapi.service.redirect_message.FunRedirectConnectMessage.Result.ERR_ADMITTED; break;
      default: reader.ThrowEnumException(typeof(funapi.service.redirect_message.FunRedirectConnectMessage.Result), raw); break;
    }
    return __value;
  }
  /// <summary>
  /// Writes host as field 1, each port as its own length-delimited field 2, token as field 3 and
  /// flavor as field 4. The string fields are skipped when null.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunRedirectMessage obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(funapi.service.redirect_message.FunRedirectMessage))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(funapi.service.redirect_message.FunRedirectMessage), obj.GetType());
    {
      string val = obj.host;
      if(val != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    {
      // ports is written as a repeated field with one header per item, so three ports produce
      // three field-2 entries in list order. A null or empty list writes nothing for field 2.
      var list = obj.ports;
      if(list != null)
      {
        foreach(var subItem in list) {
          ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
          // StartSubItem and EndSubItem bracket the nested ServerPort Write so that it becomes one
          // length-delimited entry. Each token must be passed to its matching EndSubItem, with the
          // inner Write running between them.
          global::ProtoBuf.SubItemToken token  = ProtoBuf.ProtoWriter.StartSubItem(subItem, writer);
          Write(subItem, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    {
      string val = obj.token;
      if(val != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    {
      string val = obj.flavor;
      if(val != null) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }

    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Same merge-or-create contract as the other message reads, with field 2 handled as a repeated
  /// nested message.
  /// </summary>
  private static funapi.service.redirect_message.FunRedirectMessage Read(funapi.service.redirect_message.FunRedirectMessage obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
      
      case 1:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage val  = new funapi.service.redirect_message.FunRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          string val = reader.ReadString();
          if(val != null) obj.host = val;
        }
        break;
      }
      case 2:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage val  = new funapi.service.redirect_message.FunRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          // Items are appended to the existing ports list, so reading into an object that already
          // has ports adds to them rather than replacing them.
          var list = obj.ports;
          if(list == null) {
            list =new System.Collections.Generic.List<funapi.service.redirect_message.FunRedirectMessage.ServerPort>();
          }
          // parentFieldNumber records field 2 so that the do-while can consume consecutive field-2
          // entries in one pass. TryReadFieldHeader advances only when the next header has that
          // number; otherwise the outer loop reads the header. Non-adjacent field-2 entries come
          // back through this case on later passes.
          var parentFieldNumber = reader.FieldNumber;
          do
          {
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the ServerPort Read create a fresh instance for each item. Inside
            // the sub-item, its loop stops at the end of that item's bytes rather than at the end
            // of the whole message.
            funapi.service.redirect_message.FunRedirectMessage.ServerPort item = Read((funapi.service.redirect_message.FunRedirectMessage.ServerPort)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list.Add(item);
          } while(reader.TryReadFieldHeader(parentFieldNumber));
        }
        break;
      }
      case 3:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage val  = new funapi.service.redirect_message.FunRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          string val = reader.ReadString();
          if(val != null) obj.token = val;
        }
        break;
      }
      case 4:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage val  = new funapi.service.redirect_message.FunRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          string val = reader.ReadString();
          if(val != null) obj.flavor = val;
        }
        break;
      }
      default:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage val  = new funapi.service.redirect_message.FunRedirectMessage();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    
    if(obj == null) {
      funapi.service.redirect_message.FunRedirectMessage val  = new funapi.service.redirect_message.FunRedirectMessage();
      ProtoBuf.ProtoReader.NoteObject(val, reader);
      obj = val;
    }
    return obj;
  }
  /// <summary>
  /// Encoding codes start at 1, not 0: PROTO is written as 1 and JSON as 2, so no member is written
  /// as zero.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunRedirectMessage.Encoding obj, ProtoBuf.ProtoWriter writer) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case funapi.service.redirect_message.FunRedirectMessage.Encoding.PROTO:
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
      break;
      case funapi.service.redirect_message.FunRedirectMessage.Encoding.JSON:
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
      break;
      default:
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
      break;
    }
  }
  /// <summary>
  /// __value starts as the enum's default, and only raw codes 1 and 2 replace it. Any other code
  /// goes to ThrowEnumException.
  /// </summary>
  private static funapi.service.redirect_message.FunRedirectMessage.Encoding Read(funapi.service.redirect_message.FunRedirectMessage.Encoding obj, ProtoBuf.ProtoReader reader) {
    funapi.service.redirect_message.FunRedirectMessage.Encoding __value = default(funapi.service.redirect_message.FunRedirectMessage.Encoding);
    int raw = reader.ReadInt32();
    switch(raw)
    {
      case 1: __value = funapi.service.redirect_message.FunRedirectMessage.Encoding.PROTO; break;
      case 2: __value = funapi.service.redirect_message.FunRedirectMessage.Encoding.JSON; break;
      default: reader.ThrowEnumException(typeof(funapi.service.redirect_message.FunRedirectMessage.Encoding), raw); break;
    }
    return __value;
  }
  /// <summary>
  /// TCP, UDP and HTTP are written as 1, 2 and 3. The same table appears inline in the ServerPort
  /// Write and Read, and all three must match.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunRedirectMessage.Protocol obj, ProtoBuf.ProtoWriter writer) {
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case funapi.service.redirect_message.FunRedirectMessage.Protocol.TCP:
      ProtoBuf.ProtoWriter.WriteInt32(1, writer);
      break;
      case funapi.service.redirect_message.FunRedirectMessage.Protocol.UDP:
      ProtoBuf.ProtoWriter.WriteInt32(2, writer);
      break;
      case funapi.service.redirect_message.FunRedirectMessage.Protocol.HTTP:
      ProtoBuf.ProtoWriter.WriteInt32(3, writer);
      break;
      default:
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
      break;
    }
  }
  /// <summary>
  /// Reads the bare varint with no header and maps 1 to 3 back to TCP, UDP and HTTP.
  /// </summary>
  private static funapi.service.redirect_message.FunRedirectMessage.Protocol Read(funapi.service.redirect_message.FunRedirectMessage.Protocol obj, ProtoBuf.ProtoReader reader) {
    funapi.service.redirect_message.FunRedirectMessage.Protocol __value = default(funapi.service.redirect_message.FunRedirectMessage.Protocol);
    int raw = reader.ReadInt32();
    switch(raw)
    {
      case 1: __value = funapi.service.redirect_message.FunRedirectMessage.Protocol.TCP; break;
      case 2: __value = funapi.service.redirect_message.FunRedirectMessage.Protocol.UDP; break;
      case 3: __value = funapi.service.redirect_message.FunRedirectMessage.Protocol.HTTP; break;
      default: reader.ThrowEnumException(typeof(funapi.service.redirect_message.FunRedirectMessage.Protocol), raw); break;
    }
    return __value;
  }
  /// <summary>
  /// Writes all three ServerPort fields with no null or presence checks. port is an int and
  /// protocol and encoding are enums, so the encoded item always carries fields 1, 2 and 3.
  /// </summary>
  private static void Write(funapi.service.redirect_message.FunRedirectMessage.ServerPort obj, ProtoBuf.ProtoWriter writer) {
    if (obj.GetType() != typeof(funapi.service.redirect_message.FunRedirectMessage.ServerPort))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(funapi.service.redirect_message.FunRedirectMessage.ServerPort), obj.GetType());
    {
      int val = obj.port;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    {
      // For example, UDP writes header 0x10 for field 2 and then the code 2. A protocol outside
      // the table throws from ThrowEnumException.
      var val = obj.protocol;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      switch(val)
      {
        case funapi.service.redirect_message.FunRedirectMessage.Protocol.TCP:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
        case funapi.service.redirect_message.FunRedirectMessage.Protocol.UDP:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
        case funapi.service.redirect_message.FunRedirectMessage.Protocol.HTTP:
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
        default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
        break;
      }
    }
    {
      // Field 3's header is 0x18. JSON then writes the code 2, and a value outside PROTO and JSON
      // throws.
      var val = obj.encoding;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      switch(val)
      {
        case funapi.service.redirect_message.FunRedirectMessage.Encoding.PROTO:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
        case funapi.service.redirect_message.FunRedirectMessage.Encoding.JSON:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
        default:
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
        break;
      }
    }

    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// Called with null for each list item by the FunRedirectMessage Read. Because that caller has
  /// opened a sub-item, ReadFieldHeader returns zero at the end of this item's bytes.
  /// </summary>
  private static funapi.service.redirect_message.FunRedirectMessage.ServerPort Read(funapi.service.redirect_message.FunRedirectMessage.ServerPort obj, ProtoBuf.ProtoReader reader) {
    int field;
    while((field = reader.ReadFieldHeader()) > 0)
    switch(field)
    {
      
      case 1:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage.ServerPort val  = new funapi.service.redirect_message.FunRedirectMessage.ServerPort();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          int val = reader.ReadInt32();
	obj.port = val;
        }
        break;
      }
      case 2:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage.ServerPort val  = new funapi.service.redirect_message.FunRedirectMessage.ServerPort();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          funapi.service.redirect_message.FunRedirectMessage.Protocol __value = default(funapi.service.redirect_message.FunRedirectMessage.Protocol);
          // Protocol codes 1 to 3 map to TCP, UDP and HTTP. Any other code goes to
          // ThrowEnumException.
          int raw = reader.ReadInt32();
	switch(raw)
	{
	  case 1: __value = funapi.service.redirect_message.FunRedirectMessage.Protocol.TCP; break;
	  case 2: __value = funapi.service.redirect_message.FunRedirectMessage.Protocol.UDP; break;
	  case 3: __value = funapi.service.redirect_message.FunRedirectMessage.Protocol.HTTP; break;
	  default: reader.ThrowEnumException(typeof(funapi.service.redirect_message.FunRedirectMessage.Protocol), raw); break;
	}
	obj.protocol = __value;
        }
        break;
      }
      case 3:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage.ServerPort val  = new funapi.service.redirect_message.FunRedirectMessage.ServerPort();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        {
          funapi.service.redirect_message.FunRedirectMessage.Encoding __value = default(funapi.service.redirect_message.FunRedirectMessage.Encoding);
          // Encoding codes 1 and 2 map to PROTO and JSON. A zero or any other code goes to
          // ThrowEnumException.
          int raw = reader.ReadInt32();
	switch(raw)
	{
	  case 1: __value = funapi.service.redirect_message.FunRedirectMessage.Encoding.PROTO; break;
	  case 2: __value = funapi.service.redirect_message.FunRedirectMessage.Encoding.JSON; break;
	  default: reader.ThrowEnumException(typeof(funapi.service.redirect_message.FunRedirectMessage.Encoding), raw); break;
	}
	obj.encoding = __value;
        }
        break;
      }
      default:
      {
        if(obj == null) {
          funapi.service.redirect_message.FunRedirectMessage.ServerPort val  = new funapi.service.redirect_message.FunRedirectMessage.ServerPort();
          ProtoBuf.ProtoReader.NoteObject(val, reader);
          obj = val;
        }
        reader.AppendExtensionData(obj);
        break;
      }
    }
    
    // An empty sub-item still produces a ServerPort, with port, protocol and encoding left at
    // their defaults.
    if(obj == null) {
      funapi.service.redirect_message.FunRedirectMessage.ServerPort val  = new funapi.service.redirect_message.FunRedirectMessage.ServerPort();
      ProtoBuf.ProtoReader.NoteObject(val, reader);
      obj = val;
    }
    return obj;
  }
  /// <summary>
  /// Each AbilityType has a fixed wire code, and the codes are not contiguous: 101 to 118, 120,
  /// 130, 205, 251 to 258, 271 to 278, 300, 900, 901, 10001 and 10002.
  /// </summary>
  private static void Write(goldenknightorigin_common.AbilityType obj, ProtoBuf.ProtoWriter writer) {
    // Field 1 header, then the code as a varint, where codes above 127 take two bytes. For
    // example, Attack (101) is the single byte 0x65, StoneCurseSuccessRate (278) is 0x96 0x02, and
    // AttriButeAtk (10001) is 0x91 0x4E.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    switch(obj)
    {
      case goldenknightorigin_common.AbilityType.Attack:
      ProtoBuf.ProtoWriter.WriteInt32(101, writer);
      break;
      case goldenknightorigin_common.AbilityType.Defence:
      ProtoBuf.ProtoWriter.WriteInt32(102, writer);
      break;
      case goldenknightorigin_common.AbilityType.MaxHp:
      ProtoBuf.ProtoWriter.WriteInt32(103, writer);
      break;
      case goldenknightorigin_common.AbilityType.AttackRate:
      ProtoBuf.ProtoWriter.WriteInt32(104, writer);
      break;
      case goldenknightorigin_common.AbilityType.DefenceRate:
      ProtoBuf.ProtoWriter.WriteInt32(105, writer);
      break;
      case goldenknightorigin_common.AbilityType.MaxHpRate:
      ProtoBuf.ProtoWriter.WriteInt32(106, writer);
      break;
      case goldenknightorigin_common.AbilityType.CriticalChance:
      ProtoBuf.ProtoWriter.WriteInt32(107, writer);
      break;
      case goldenknightorigin_common.AbilityType.CriticalDamageRate:
      ProtoBuf.ProtoWriter.WriteInt32(108, writer);
      break;
      case goldenknightorigin_common.AbilityType.AtkSpeedRate:
      ProtoBuf.ProtoWriter.WriteInt32(109, writer);
      break;
      case goldenknightorigin_common.AbilityType.HpRegen:
      ProtoBuf.ProtoWriter.WriteInt32(110, writer);
      break;
      case goldenknightorigin_common.AbilityType.IceAttack:
      ProtoBuf.ProtoWriter.WriteInt32(111, writer);
      break;
      case goldenknightorigin_common.AbilityType.FireAttack:
      ProtoBuf.ProtoWriter.WriteInt32(112, writer);
      break;
      case goldenknightorigin_common.AbilityType.MetalAttack:
      ProtoBuf.ProtoWriter.WriteInt32(113, writer);
      break;
      case goldenknightorigin_common.AbilityType.PoisonAttack:
      ProtoBuf.ProtoWriter.WriteInt32(114, writer);
      break;
      case goldenknightorigin_common.AbilityType.NatureAttack:
      ProtoBuf.ProtoWriter.WriteInt32(115, writer);
      break;
      case goldenknightorigin_common.AbilityType.HolyAttack:
      ProtoBuf.ProtoWriter.WriteInt32(116, writer);
      break;
      case goldenknightorigin_common.AbilityType.DarkAttack:
      ProtoBuf.ProtoWriter.WriteInt32(117, writer);
      break;
      case goldenknightorigin_common.AbilityType.MoveSpeed:
      ProtoBuf.ProtoWriter.WriteInt32(118, writer);
      break;
      case goldenknightorigin_common.AbilityType.SkillCoolTime:
      ProtoBuf.ProtoWriter.WriteInt32(120, writer);
      break;
      case goldenknightorigin_common.AbilityType.AtkSpeed:
      ProtoBuf.ProtoWriter.WriteInt32(130, writer);
      break;
      // AtkRange and AtkAngle sit between AtkSpeed and AllResist in this switch, yet their codes
      // are 900 and 901. The wire code comes from each case, not from the order of the cases or of
      // the enum's members.
      case goldenknightorigin_common.AbilityType.AtkRange:
      ProtoBuf.ProtoWriter.WriteInt32(900, writer);
      break;
      case goldenknightorigin_common.AbilityType.AtkAngle:
      ProtoBuf.ProtoWriter.WriteInt32(901, writer);
      break;
      case goldenknightorigin_common.AbilityType.AllResist:
      ProtoBuf.ProtoWriter.WriteInt32(205, writer);
      break;
      case goldenknightorigin_common.AbilityType.KnockBackResist:
      ProtoBuf.ProtoWriter.WriteInt32(251, writer);
      break;
      case goldenknightorigin_common.AbilityType.FreezeResist:
      ProtoBuf.ProtoWriter.WriteInt32(252, writer);
      break;
      case goldenknightorigin_common.AbilityType.MetResist:
      ProtoBuf.ProtoWriter.WriteInt32(253, writer);
      break;
      case goldenknightorigin_common.AbilityType.ConfusionResist:
      ProtoBuf.ProtoWriter.WriteInt32(254, writer);
      break;
      case goldenknightorigin_common.AbilityType.StunResist:
      ProtoBuf.ProtoWriter.WriteInt32(255, writer);
      break;
      case goldenknightorigin_common.AbilityType.DownResist:
      ProtoBuf.ProtoWriter.WriteInt32(256, writer);
      break;
      case goldenknightorigin_common.AbilityType.FlyResist:
      ProtoBuf.ProtoWriter.WriteInt32(257, writer);
      break;
      case goldenknightorigin_common.AbilityType.StoneCurseResist:
      ProtoBuf.ProtoWriter.WriteInt32(258, writer);
      break;
      case goldenknightorigin_common.AbilityType.KnockBackSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(271, writer);
      break;
      case goldenknightorigin_common.AbilityType.FreezeSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(272, writer);
      break;
      case goldenknightorigin_common.AbilityType.MetSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(273, writer);
      break;
      case goldenknightorigin_common.AbilityType.ConfusionSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(274, writer);
      break;
      case goldenknightorigin_common.AbilityType.StunSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(275, writer);
      break;
      case goldenknightorigin_common.AbilityType.DownSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(276, writer);
      break;
      case goldenknightorigin_common.AbilityType.FlySuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(277, writer);
      break;
      case goldenknightorigin_common.AbilityType.StoneCurseSuccessRate:
      ProtoBuf.ProtoWriter.WriteInt32(278, writer);
      break;
      case goldenknightorigin_common.AbilityType.HpRegenDelayRate:
      ProtoBuf.ProtoWriter.WriteInt32(300, writer);
      break;
      case goldenknightorigin_common.AbilityType.AttriButeAtk:
      ProtoBuf.ProtoWriter.WriteInt32(10001, writer);
      break;
      case goldenknightorigin_common.AbilityType.AttriButeDcreAtk:
      ProtoBuf.ProtoWriter.WriteInt32(10002, writer);
      break;
      // Any AbilityType value without a case here, including a cast of an undeclared integer,
      // reaches ThrowEnumException rather than being written.
      default:
      ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
      break;
    }
  }
}
