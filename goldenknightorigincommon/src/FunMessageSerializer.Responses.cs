public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes a ResEnterStage into protobuf wire format, writing fields in ascending
	/// field-number order and appending any preserved unknown fields last. For example,
	/// EnterUserCount = 300 with its Specified flag set produces the tag byte 0x08 (field 1 shifted
	/// left three bits, OR wire type 0 for varint), then the varint 0xAC 0x02. StageChannel follows
	/// under tag 0x10.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResEnterStage obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResEnterStage resEnterStage = obj;
		// The exact-type comparison rejects any derived instance before a single byte is written.
		// This writer only knows the members declared on ResEnterStage, so a subclass's extra
		// state would otherwise be dropped without notice; ThrowUnexpectedSubtype raises instead.
		if (resEnterStage.GetType() != typeof(goldenknightorigin_messages.ResEnterStage))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResEnterStage), resEnterStage.GetType());
		}
		// A field is emitted only when its Specified flag is true, even if the value is non-zero.
		// With the flag false nothing is written, so the reader leaves its own flag false. This is
		// how "absent" stays distinguishable from "present and zero" across the wire.
		if (resEnterStage.EnterUserCountSpecified)
		{
			uint enterUserCount = resEnterStage.EnterUserCount;
			// The header must precede the value, and its wire type must match what the reader
			// expects. Variant here pairs with ReadUInt32 in the Read method below; mixing types
			// would corrupt decoding of every following field.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(enterUserCount, writer);
		}
		// Follows the same Specified-gated pattern as field 1. A StageChannel of 0 with the flag
		// set is still written, as the two bytes 0x10 0x00.
		if (resEnterStage.StageChannelSpecified)
		{
			uint stageChannel = resEnterStage.StageChannel;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(stageChannel, writer);
		}
		// Unknown fields captured by AppendExtensionData during an earlier Read are written back
		// after the known fields. A message decoded and re-encoded therefore keeps fields this
		// code has no case for.
		ProtoBuf.ProtoWriter.AppendExtensionData(resEnterStage, writer);
	}

	/// <summary>
	/// Deserializes a ResEnterStage from the reader's current message or sub-item. obj may be null,
	/// in which case an instance is created lazily, or an existing instance, in which case fields
	/// are merged into it. The returned reference is the one callers must keep, because obj can be
	/// replaced here.
	/// </summary>
	private static goldenknightorigin_messages.ResEnterStage Read(goldenknightorigin_messages.ResEnterStage obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 when the current message or
		// length-delimited sub-item has no more data. That 0 ends the loop, so a nested Read call
		// stops at its own boundary and does not consume the parent's fields.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created on the first field rather than up front, and this
				// lazy-creation block is repeated in every case. NoteObject registers the new
				// object with the reader before any of its fields are filled in.
				if (obj == null)
				{
					goldenknightorigin_messages.ResEnterStage resEnterStage = new goldenknightorigin_messages.ResEnterStage();
					ProtoBuf.ProtoReader.NoteObject(resEnterStage, reader);
					obj = resEnterStage;
				}
				// If field 1 appears more than once in the stream, each later value overwrites the
				// earlier one, so the last occurrence wins.
				uint enterUserCount = reader.ReadUInt32();
				obj.EnterUserCount = enterUserCount;
				// Setting the flag marks the value as received, so a later Write of this object
				// emits field 1 again even when the value read was 0.
				obj.EnterUserCountSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResEnterStage resEnterStage2 = new goldenknightorigin_messages.ResEnterStage();
					ProtoBuf.ProtoReader.NoteObject(resEnterStage2, reader);
					obj = resEnterStage2;
				}
				uint stageChannel = reader.ReadUInt32();
				obj.StageChannel = stageChannel;
				// The flag is set only after a successful ReadUInt32. If the read throws, the flag
				// is left as it was.
				obj.StageChannelSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResEnterStage resEnterStage3 = new goldenknightorigin_messages.ResEnterStage();
					ProtoBuf.ProtoReader.NoteObject(resEnterStage3, reader);
					obj = resEnterStage3;
				}
				// Any field number other than 1 or 2 is kept as extension data rather than
				// skipped. The matching Write re-emits it, which lets newer senders add fields
				// without older readers losing them.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty payload never enters the loop, yet the method still returns a fresh, registered
		// instance rather than null. Callers can rely on a non-null result whenever they passed
		// null in.
		if (obj == null)
		{
			goldenknightorigin_messages.ResEnterStage resEnterStage4 = new goldenknightorigin_messages.ResEnterStage();
			ProtoBuf.ProtoReader.NoteObject(resEnterStage4, reader);
			obj = resEnterStage4;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResEnterTogetherGacha. Field 1 is a repeated nested message and field 2 is an
	/// optional varint. Each list element is written as its own length-delimited entry under tag
	/// 0x0A.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResEnterTogetherGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResEnterTogetherGacha resEnterTogetherGacha = obj;
		if (resEnterTogetherGacha.GetType() != typeof(goldenknightorigin_messages.ResEnterTogetherGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResEnterTogetherGacha), resEnterTogetherGacha.GetType());
		}
		System.Collections.Generic.List<goldenknightorigin_common.TogetherGachaInfo> listTogetherGachaInfo = resEnterTogetherGacha.listTogetherGachaInfo;
		// A null list writes nothing for field 1. An empty list writes nothing as well, so on the
		// wire the two cases cannot be told apart; the reader sees field 1 as absent in both.
		if (listTogetherGachaInfo != null)
		{
			foreach (goldenknightorigin_common.TogetherGachaInfo item in listTogetherGachaInfo)
			{
				// Null elements are skipped silently, so the number of entries on the wire can be
				// smaller than the list's Count. A list of three with a null in the middle yields
				// two field-1 entries, and the reader rebuilds a list of two.
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem reserves room for a length prefix and EndSubItem fills it in
					// once the element's bytes are known. The token must be passed back unchanged,
					// and the two calls must pair up around exactly one nested Write.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					// This resolves to the TogetherGachaInfo overload of Write elsewhere in this
					// partial class. That overload writes the element's own fields inside the
					// sub-item.
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// TotalGold is written after all list entries, keeping ascending field order. The reader
		// does not depend on that order, since it dispatches on each field number as it arrives.
		if (resEnterTogetherGacha.TotalGoldSpecified)
		{
			uint totalGold = resEnterTogetherGacha.TotalGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(totalGold, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resEnterTogetherGacha, writer);
	}

	/// <summary>
	/// Reads a ResEnterTogetherGacha, merging into obj when one is supplied. List entries are
	/// appended to the list the object already holds, so reading into an existing instance adds to
	/// its list rather than replacing it.
	/// </summary>
	private static goldenknightorigin_messages.ResEnterTogetherGacha Read(goldenknightorigin_messages.ResEnterTogetherGacha obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResEnterTogetherGacha resEnterTogetherGacha = new goldenknightorigin_messages.ResEnterTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resEnterTogetherGacha, reader);
					obj = resEnterTogetherGacha;
				}
				System.Collections.Generic.List<goldenknightorigin_common.TogetherGachaInfo> list = obj.listTogetherGachaInfo;
				// The current field number is captured so that the do-while keeps consuming
				// elements only while the next header repeats that same number.
				int fieldNumber = reader.FieldNumber;
				// The do-while always reads at least one element, because the header that led here
				// has already been consumed. TryReadFieldHeader then peeks at the next header: it
				// advances past it only if it matches fieldNumber, and otherwise leaves it for the
				// outer loop.
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing a typed null makes the nested Read create a brand-new element for
					// each entry. Elements are never merged into existing list items.
					goldenknightorigin_common.TogetherGachaInfo item = Read((goldenknightorigin_common.TogetherGachaInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// Elements are appended in stream order. If field 1 entries are split by
					// another field, as in 1, 1, 2, 1, the first two come from this loop, and the
					// third comes from a later pass through case 1 appending to the same list.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResEnterTogetherGacha resEnterTogetherGacha2 = new goldenknightorigin_messages.ResEnterTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resEnterTogetherGacha2, reader);
					obj = resEnterTogetherGacha2;
				}
				// Only a varint is accepted here. A value above uint's range in the stream is
				// handled by ReadUInt32, not by this method.
				uint totalGold = reader.ReadUInt32();
				obj.TotalGold = totalGold;
				obj.TotalGoldSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResEnterTogetherGacha resEnterTogetherGacha3 = new goldenknightorigin_messages.ResEnterTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resEnterTogetherGacha3, reader);
					obj = resEnterTogetherGacha3;
				}
				// Unrecognised fields are appended to the object's extension data, so Write can
				// round-trip them.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// This guarantees a non-null result for an empty message, consistent with the other Read
		// methods in this class.
		if (obj == null)
		{
			goldenknightorigin_messages.ResEnterTogetherGacha resEnterTogetherGacha4 = new goldenknightorigin_messages.ResEnterTogetherGacha();
			ProtoBuf.ProtoReader.NoteObject(resEnterTogetherGacha4, reader);
			obj = resEnterTogetherGacha4;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResError: a signed code (field 1), a message string (field 2) and a packet name
	/// string (field 3). All three are optional, and unknown fields are appended at the end.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResError obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResError resError = obj;
		if (resError.GetType() != typeof(goldenknightorigin_messages.ResError))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResError), resError.GetType());
		}
		if (resError.CodeSpecified)
		{
			int code = resError.Code;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			// Code is signed and written with WriteInt32 as a varint. A negative code such as -1
			// is sign-extended to a ten-byte varint under protobuf's int32 encoding, while small
			// positive codes take a single byte after tag 0x08.
			ProtoBuf.ProtoWriter.WriteInt32(code, writer);
		}
		// A string is written only when its flag is set and its value is non-null. A set flag with
		// a null Msg emits nothing, so the reader will report MsgSpecified as false for that
		// message.
		if (resError.MsgSpecified)
		{
			string msg = resError.Msg;
			if (msg != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// Strings are written as a UTF-8 length-delimited field. For example, Msg = "abc"
				// gives tag 0x12, length 0x03 and then the three bytes.
				ProtoBuf.ProtoWriter.WriteString(msg, writer);
			}
		}
		// PacketName follows the same flag-and-null double gate as Msg, under field 3 (tag 0x1A).
		if (resError.PacketNameSpecified)
		{
			string packetName = resError.PacketName;
			if (packetName != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(packetName, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resError, writer);
	}

	/// <summary>
	/// Deserializes a ResError, merging into obj when one is given. Each recognised field sets its
	/// value together with its Specified flag, and anything else is kept as extension data.
	/// </summary>
	private static goldenknightorigin_messages.ResError Read(goldenknightorigin_messages.ResError obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResError resError = new goldenknightorigin_messages.ResError();
					ProtoBuf.ProtoReader.NoteObject(resError, reader);
					obj = resError;
				}
				// ReadInt32 is the counterpart of WriteInt32 above. It decodes the sign-extended
				// varint back to the original signed value, so -1 round-trips as -1.
				int code = reader.ReadInt32();
				obj.Code = code;
				obj.CodeSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResError resError2 = new goldenknightorigin_messages.ResError();
					ProtoBuf.ProtoReader.NoteObject(resError2, reader);
					obj = resError2;
				}
				// An empty string on the wire (length 0) is read as an empty string and still sets
				// MsgSpecified. That differs from a missing field, which leaves the flag false.
				string msg = reader.ReadString();
				obj.Msg = msg;
				obj.MsgSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResError resError3 = new goldenknightorigin_messages.ResError();
					ProtoBuf.ProtoReader.NoteObject(resError3, reader);
					obj = resError3;
				}
				// If PacketName appears twice, the later string replaces the earlier one.
				string packetName = reader.ReadString();
				obj.PacketName = packetName;
				obj.PacketNameSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResError resError4 = new goldenknightorigin_messages.ResError();
					ProtoBuf.ProtoReader.NoteObject(resError4, reader);
					obj = resError4;
				}
				// Field numbers above 3, or any number the switch does not list, are preserved
				// rather than dropped.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// A ResError with no fields at all still comes back as an instance whose flags are all
		// false.
		if (obj == null)
		{
			goldenknightorigin_messages.ResError resError5 = new goldenknightorigin_messages.ResError();
			ProtoBuf.ProtoReader.NoteObject(resError5, reader);
			obj = resError5;
		}
		return obj;
	}

	/// <summary>
	/// ResExitServer declares no fields of its own. Writing it emits only the extension data
	/// collected by an earlier Read, which may be nothing, giving a zero-length message.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResExitServer obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResExitServer resExitServer = obj;
		if (resExitServer.GetType() != typeof(goldenknightorigin_messages.ResExitServer))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResExitServer), resExitServer.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resExitServer, writer);
	}

	/// <summary>
	/// With no declared fields, every field in the payload falls into the default branch and is
	/// kept as extension data. An empty payload yields a new, empty instance.
	/// </summary>
	private static goldenknightorigin_messages.ResExitServer Read(goldenknightorigin_messages.ResExitServer obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResExitServer resExitServer = new goldenknightorigin_messages.ResExitServer();
					ProtoBuf.ProtoReader.NoteObject(resExitServer, reader);
					obj = resExitServer;
				}
				// Extension data is the only place content of this message survives a read, so
				// re-serializing with Write reproduces those fields.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// This is reached whenever the payload was empty, giving callers a non-null object to use.
		if (obj == null)
		{
			goldenknightorigin_messages.ResExitServer resExitServer = new goldenknightorigin_messages.ResExitServer();
			ProtoBuf.ProtoReader.NoteObject(resExitServer, reader);
			obj = resExitServer;
		}
		return obj;
	}

	/// <summary>
	/// Like ResExitServer, ResExitTogetherGacha has no declared fields. Its wire form consists only
	/// of previously captured unknown fields.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResExitTogetherGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResExitTogetherGacha resExitTogetherGacha = obj;
		// The subtype guard still applies even though there is nothing declared to write; a
		// derived instance throws instead of being serialized.
		if (resExitTogetherGacha.GetType() != typeof(goldenknightorigin_messages.ResExitTogetherGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResExitTogetherGacha), resExitTogetherGacha.GetType());
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resExitTogetherGacha, writer);
	}

	/// <summary>
	/// Every field read here goes to extension data, because the switch has no numbered cases.
	/// </summary>
	private static goldenknightorigin_messages.ResExitTogetherGacha Read(goldenknightorigin_messages.ResExitTogetherGacha obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResExitTogetherGacha resExitTogetherGacha = new goldenknightorigin_messages.ResExitTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resExitTogetherGacha, reader);
					obj = resExitTogetherGacha;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// Guarantees a non-null result for the usual case of an empty body.
		if (obj == null)
		{
			goldenknightorigin_messages.ResExitTogetherGacha resExitTogetherGacha = new goldenknightorigin_messages.ResExitTogetherGacha();
			ProtoBuf.ProtoReader.NoteObject(resExitTogetherGacha, reader);
			obj = resExitTogetherGacha;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResGetChannel. Its only declared field is a nested StageChannelData under field
	/// 1 (tag 0x0A), written as a length-delimited sub-message only when non-null.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResGetChannel obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResGetChannel resGetChannel = obj;
		if (resGetChannel.GetType() != typeof(goldenknightorigin_messages.ResGetChannel))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResGetChannel), resGetChannel.GetType());
		}
		goldenknightorigin_common.StageChannelData infoStageChannelData = resGetChannel.infoStageChannelData;
		// A null nested object is omitted entirely. The reader then leaves infoStageChannelData as
		// whatever the target object already held.
		if (infoStageChannelData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// The sub-item token brackets the nested Write so that the length prefix matches
			// exactly the bytes that overload produces.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoStageChannelData, writer);
			Write(infoStageChannelData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resGetChannel, writer);
	}

	/// <summary>
	/// Reads a ResGetChannel. For field 1 the current nested value is passed into the nested Read,
	/// so fields arriving in the sub-message are merged into the existing StageChannelData rather
	/// than building a new one.
	/// </summary>
	private static goldenknightorigin_messages.ResGetChannel Read(goldenknightorigin_messages.ResGetChannel obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetChannel resGetChannel = new goldenknightorigin_messages.ResGetChannel();
					ProtoBuf.ProtoReader.NoteObject(resGetChannel, reader);
					obj = resGetChannel;
				}
				// Reading the existing value first is what enables merging. When obj was just
				// created this is whatever the constructor left there, and the nested Read handles
				// a null by creating its own instance.
				goldenknightorigin_common.StageChannelData infoStageChannelData = obj.infoStageChannelData;
				// StartSubItem reads the length prefix and limits the nested Read to that many
				// bytes. EndSubItem then checks the boundary and restores the outer limit, so the
				// two calls must stay paired.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.StageChannelData infoStageChannelData2 = Read(infoStageChannelData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Assignment happens only when the nested Read returned something. Given the
				// contract used by the Read methods in this class, an existing value passed in
				// comes back as the same or a merged object.
				if (infoStageChannelData2 != null)
				{
					obj.infoStageChannelData = infoStageChannelData2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetChannel resGetChannel2 = new goldenknightorigin_messages.ResGetChannel();
					ProtoBuf.ProtoReader.NoteObject(resGetChannel2, reader);
					obj = resGetChannel2;
				}
				// Unknown fields are retained here too.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty ResGetChannel body still produces an instance, with infoStageChannelData left
		// as the constructor set it.
		if (obj == null)
		{
			goldenknightorigin_messages.ResGetChannel resGetChannel3 = new goldenknightorigin_messages.ResGetChannel();
			ProtoBuf.ProtoReader.NoteObject(resGetChannel3, reader);
			obj = resGetChannel3;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResGetGuildTowerRanking. Field 1 is the caller's own nested ranking entry,
	/// field 2 an optional rank number, and field 3 a repeated list of per-floor ranking entries.
	/// Each list entry is its own length-delimited record under tag 0x1A.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResGetGuildTowerRanking obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResGetGuildTowerRanking resGetGuildTowerRanking = obj;
		if (resGetGuildTowerRanking.GetType() != typeof(goldenknightorigin_messages.ResGetGuildTowerRanking))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResGetGuildTowerRanking), resGetGuildTowerRanking.GetType());
		}
		goldenknightorigin_common.GuildTowerRankingInfo myRankingData = resGetGuildTowerRanking.MyRankingData;
		// MyRankingData is written only when non-null. It has no Specified flag; null itself
		// signals absence.
		if (myRankingData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(myRankingData, writer);
			Write(myRankingData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// MyRanking uses the flag pattern, so a rank of 0 can be sent deliberately by setting
		// MyRankingSpecified.
		if (resGetGuildTowerRanking.MyRankingSpecified)
		{
			uint myRanking = resGetGuildTowerRanking.MyRanking;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(myRanking, writer);
		}
		System.Collections.Generic.List<goldenknightorigin_common.GuildTowerFloorRankingInfo> listGuildTowerFloorRankingInfo = resGetGuildTowerRanking.listGuildTowerFloorRankingInfo;
		if (listGuildTowerFloorRankingInfo != null)
		{
			// Iteration order is preserved on the wire, and the reader appends in the same order,
			// so list order round-trips. Null entries are dropped.
			foreach (goldenknightorigin_common.GuildTowerFloorRankingInfo item in listGuildTowerFloorRankingInfo)
			{
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					// A separate token variable is used for each sub-item. Each token is only
					// valid for the StartSubItem/EndSubItem pair it came from.
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resGetGuildTowerRanking, writer);
	}

	/// <summary>
	/// Deserializes a ResGetGuildTowerRanking. The nested field merges into the existing object,
	/// the scalar overwrites with its flag set, and list entries are appended to the object's
	/// existing list.
	/// </summary>
	private static goldenknightorigin_messages.ResGetGuildTowerRanking Read(goldenknightorigin_messages.ResGetGuildTowerRanking obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetGuildTowerRanking resGetGuildTowerRanking = new goldenknightorigin_messages.ResGetGuildTowerRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetGuildTowerRanking, reader);
					obj = resGetGuildTowerRanking;
				}
				// Passing the existing MyRankingData lets a second field-1 occurrence merge into
				// the first instead of discarding it, which is protobuf's merge rule for repeated
				// singular message fields.
				goldenknightorigin_common.GuildTowerRankingInfo myRankingData = obj.MyRankingData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.GuildTowerRankingInfo myRankingData2 = Read(myRankingData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Assignment only on a non-null result leaves an existing reference in place when
				// the nested Read returns it unchanged.
				if (myRankingData2 != null)
				{
					obj.MyRankingData = myRankingData2;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetGuildTowerRanking resGetGuildTowerRanking2 = new goldenknightorigin_messages.ResGetGuildTowerRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetGuildTowerRanking2, reader);
					obj = resGetGuildTowerRanking2;
				}
				// The last occurrence of field 2 wins.
				uint myRanking = reader.ReadUInt32();
				obj.MyRanking = myRanking;
				obj.MyRankingSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetGuildTowerRanking resGetGuildTowerRanking3 = new goldenknightorigin_messages.ResGetGuildTowerRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetGuildTowerRanking3, reader);
					obj = resGetGuildTowerRanking3;
				}
				System.Collections.Generic.List<goldenknightorigin_common.GuildTowerFloorRankingInfo> list = obj.listGuildTowerFloorRankingInfo;
				// Captured so the inner loop consumes a consecutive run of field-3 entries in one
				// pass.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each floor entry is built from scratch via the typed-null overload call.
					goldenknightorigin_common.GuildTowerFloorRankingInfo item = Read((goldenknightorigin_common.GuildTowerFloorRankingInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, reader);
					// Entries accumulate in arrival order. Reading into an object whose list
					// already holds items appends after them.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetGuildTowerRanking resGetGuildTowerRanking4 = new goldenknightorigin_messages.ResGetGuildTowerRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetGuildTowerRanking4, reader);
					obj = resGetGuildTowerRanking4;
				}
				// Other field numbers go to extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body yields a new instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResGetGuildTowerRanking resGetGuildTowerRanking5 = new goldenknightorigin_messages.ResGetGuildTowerRanking();
			ProtoBuf.ProtoReader.NoteObject(resGetGuildTowerRanking5, reader);
			obj = resGetGuildTowerRanking5;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResGetRewardFieldReward, whose single declared field is a nested
	/// RewardFieldRewardData under field 1. A null value writes nothing but any extension data.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResGetRewardFieldReward obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResGetRewardFieldReward resGetRewardFieldReward = obj;
		if (resGetRewardFieldReward.GetType() != typeof(goldenknightorigin_messages.ResGetRewardFieldReward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResGetRewardFieldReward), resGetRewardFieldReward.GetType());
		}
		goldenknightorigin_common.RewardFieldRewardData infoRewardFieldRewardData = resGetRewardFieldReward.infoRewardFieldRewardData;
		// A null nested object leaves field 1 off the wire, and the reader's target keeps its
		// prior value for it.
		if (infoRewardFieldRewardData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoRewardFieldRewardData, writer);
			// The RewardFieldRewardData overload of Write is also used by ResLogin's field 2, so
			// both messages encode that nested data identically.
			Write(infoRewardFieldRewardData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resGetRewardFieldReward, writer);
	}

	/// <summary>
	/// Reads a ResGetRewardFieldReward, merging field 1 into any existing nested object and
	/// preserving unknown fields.
	/// </summary>
	private static goldenknightorigin_messages.ResGetRewardFieldReward Read(goldenknightorigin_messages.ResGetRewardFieldReward obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetRewardFieldReward resGetRewardFieldReward = new goldenknightorigin_messages.ResGetRewardFieldReward();
					ProtoBuf.ProtoReader.NoteObject(resGetRewardFieldReward, reader);
					obj = resGetRewardFieldReward;
				}
				goldenknightorigin_common.RewardFieldRewardData infoRewardFieldRewardData = obj.infoRewardFieldRewardData;
				// The length prefix read here bounds the nested Read. A malformed prefix surfaces
				// as an exception from the reader at StartSubItem or EndSubItem, not as silently
				// misaligned fields.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.RewardFieldRewardData infoRewardFieldRewardData2 = Read(infoRewardFieldRewardData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// A non-null result replaces or confirms the reference held by obj.
				if (infoRewardFieldRewardData2 != null)
				{
					obj.infoRewardFieldRewardData = infoRewardFieldRewardData2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetRewardFieldReward resGetRewardFieldReward2 = new goldenknightorigin_messages.ResGetRewardFieldReward();
					ProtoBuf.ProtoReader.NoteObject(resGetRewardFieldReward2, reader);
					obj = resGetRewardFieldReward2;
				}
				// Unknown fields are preserved for round-tripping.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// Ensures a non-null return when the body is empty.
		if (obj == null)
		{
			goldenknightorigin_messages.ResGetRewardFieldReward resGetRewardFieldReward3 = new goldenknightorigin_messages.ResGetRewardFieldReward();
			ProtoBuf.ProtoReader.NoteObject(resGetRewardFieldReward3, reader);
			obj = resGetRewardFieldReward3;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResGetSelectUnitGacha in five fields: SelectUnitId (1), a nested
	/// SelectUnitGachaData (2), then AddUnitGsn, AddUnitId and AddUnitGrade (3 to 5). Scalars are
	/// flag-gated and the nested message is null-gated.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResGetSelectUnitGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha = obj;
		if (resGetSelectUnitGacha.GetType() != typeof(goldenknightorigin_messages.ResGetSelectUnitGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResGetSelectUnitGacha), resGetSelectUnitGacha.GetType());
		}
		// With all flags false and a null nested object, the message serializes to its extension
		// data alone.
		if (resGetSelectUnitGacha.SelectUnitIdSpecified)
		{
			uint selectUnitId = resGetSelectUnitGacha.SelectUnitId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(selectUnitId, writer);
		}
		goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData = resGetSelectUnitGacha.infoSelectUnitGachaData;
		if (infoSelectUnitGachaData != null)
		{
			// Field 2 uses wire type String because nested messages are length-delimited. Its tag
			// byte is (2 << 3) | 2 = 0x12.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoSelectUnitGachaData, writer);
			Write(infoSelectUnitGachaData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// These field numbers belong to this message only. ResSelectAddUnitGacha carries
		// AddUnitGsn as field 4 and AddUnitId as field 5, so changing a number here must be
		// matched by the peer's reader for this message.
		if (resGetSelectUnitGacha.AddUnitGsnSpecified)
		{
			uint addUnitGsn = resGetSelectUnitGacha.AddUnitGsn;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(addUnitGsn, writer);
		}
		if (resGetSelectUnitGacha.AddUnitIdSpecified)
		{
			uint addUnitId = resGetSelectUnitGacha.AddUnitId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(addUnitId, writer);
		}
		// AddUnitGrade, field 5, is the last known field. Its tag is (5 << 3) | 0 = 0x28.
		if (resGetSelectUnitGacha.AddUnitGradeSpecified)
		{
			uint addUnitGrade = resGetSelectUnitGacha.AddUnitGrade;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(addUnitGrade, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resGetSelectUnitGacha, writer);
	}

	/// <summary>
	/// Deserializes a ResGetSelectUnitGacha. Scalars overwrite and set their flags, the nested
	/// SelectUnitGachaData merges into any existing value, and unrecognised fields are kept.
	/// </summary>
	private static goldenknightorigin_messages.ResGetSelectUnitGacha Read(goldenknightorigin_messages.ResGetSelectUnitGacha obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha = new goldenknightorigin_messages.ResGetSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha, reader);
					obj = resGetSelectUnitGacha;
				}
				// A value written as Variant is expected here; the wire type on the stream must
				// match for ReadUInt32 to decode correctly.
				uint selectUnitId = reader.ReadUInt32();
				obj.SelectUnitId = selectUnitId;
				obj.SelectUnitIdSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha2 = new goldenknightorigin_messages.ResGetSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha2, reader);
					obj = resGetSelectUnitGacha2;
				}
				// The existing nested object is handed to the nested Read so partial updates merge
				// instead of replacing it wholesale.
				goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData = obj.infoSelectUnitGachaData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData2 = Read(infoSelectUnitGachaData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Only a non-null result is assigned, keeping the existing reference otherwise.
				if (infoSelectUnitGachaData2 != null)
				{
					obj.infoSelectUnitGachaData = infoSelectUnitGachaData2;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha3 = new goldenknightorigin_messages.ResGetSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha3, reader);
					obj = resGetSelectUnitGacha3;
				}
				// Field 3 here maps to AddUnitGsn. The same name is field 4 in
				// ResSelectAddUnitGacha's reader.
				uint addUnitGsn = reader.ReadUInt32();
				obj.AddUnitGsn = addUnitGsn;
				obj.AddUnitGsnSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha4 = new goldenknightorigin_messages.ResGetSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha4, reader);
					obj = resGetSelectUnitGacha4;
				}
				uint addUnitId = reader.ReadUInt32();
				obj.AddUnitId = addUnitId;
				obj.AddUnitIdSpecified = true;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha5 = new goldenknightorigin_messages.ResGetSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha5, reader);
					obj = resGetSelectUnitGacha5;
				}
				uint addUnitGrade = reader.ReadUInt32();
				obj.AddUnitGrade = addUnitGrade;
				// Setting AddUnitGradeSpecified ensures the grade, even a grade of 0, is written
				// back out by Write.
				obj.AddUnitGradeSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha6 = new goldenknightorigin_messages.ResGetSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha6, reader);
					obj = resGetSelectUnitGacha6;
				}
				// Unknown numbers, including any from fields a newer sender adds, are kept as
				// extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// A message with no fields comes back as a fresh instance with every flag false.
		if (obj == null)
		{
			goldenknightorigin_messages.ResGetSelectUnitGacha resGetSelectUnitGacha7 = new goldenknightorigin_messages.ResGetSelectUnitGacha();
			ProtoBuf.ProtoReader.NoteObject(resGetSelectUnitGacha7, reader);
			obj = resGetSelectUnitGacha7;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResGetTogetherGacha as four optional uint fields numbered 1 to 4, plus any
	/// preserved unknown fields. For example, ItemCount = 5 with its flag set adds the bytes 0x18
	/// 0x05.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResGetTogetherGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha = obj;
		if (resGetTogetherGacha.GetType() != typeof(goldenknightorigin_messages.ResGetTogetherGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResGetTogetherGacha), resGetTogetherGacha.GetType());
		}
		// Each of the four fields is independent: any subset may be present, and absent ones cost
		// no bytes.
		if (resGetTogetherGacha.GameModeSpecified)
		{
			uint gameMode = resGetTogetherGacha.GameMode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(gameMode, writer);
		}
		if (resGetTogetherGacha.ItemIdSpecified)
		{
			uint itemId = resGetTogetherGacha.ItemId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(itemId, writer);
		}
		if (resGetTogetherGacha.ItemCountSpecified)
		{
			uint itemCount = resGetTogetherGacha.ItemCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(itemCount, writer);
		}
		// UseGold is field 4, tag 0x20. Values of 128 and above take two or more varint bytes; for
		// example 200 encodes as 0xC8 0x01.
		if (resGetTogetherGacha.UseGoldSpecified)
		{
			uint useGold = resGetTogetherGacha.UseGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(useGold, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resGetTogetherGacha, writer);
	}

	/// <summary>
	/// Reads a ResGetTogetherGacha. Each recognised field overwrites its value and sets its flag;
	/// anything else becomes extension data.
	/// </summary>
	private static goldenknightorigin_messages.ResGetTogetherGacha Read(goldenknightorigin_messages.ResGetTogetherGacha obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha = new goldenknightorigin_messages.ResGetTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetTogetherGacha, reader);
					obj = resGetTogetherGacha;
				}
				// A repeated GameMode field keeps only the last value read.
				uint gameMode = reader.ReadUInt32();
				obj.GameMode = gameMode;
				obj.GameModeSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha2 = new goldenknightorigin_messages.ResGetTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetTogetherGacha2, reader);
					obj = resGetTogetherGacha2;
				}
				uint itemId = reader.ReadUInt32();
				obj.ItemId = itemId;
				obj.ItemIdSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha3 = new goldenknightorigin_messages.ResGetTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetTogetherGacha3, reader);
					obj = resGetTogetherGacha3;
				}
				uint itemCount = reader.ReadUInt32();
				obj.ItemCount = itemCount;
				obj.ItemCountSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha4 = new goldenknightorigin_messages.ResGetTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetTogetherGacha4, reader);
					obj = resGetTogetherGacha4;
				}
				// Decoded UseGold is stored as uint, the same type Write sends, so any value Write
				// can produce round-trips exactly.
				uint useGold = reader.ReadUInt32();
				obj.UseGold = useGold;
				obj.UseGoldSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha5 = new goldenknightorigin_messages.ResGetTogetherGacha();
					ProtoBuf.ProtoReader.NoteObject(resGetTogetherGacha5, reader);
					obj = resGetTogetherGacha5;
				}
				// Unknown fields are preserved.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// Returns a non-null instance even for an empty body.
		if (obj == null)
		{
			goldenknightorigin_messages.ResGetTogetherGacha resGetTogetherGacha6 = new goldenknightorigin_messages.ResGetTogetherGacha();
			ProtoBuf.ProtoReader.NoteObject(resGetTogetherGacha6, reader);
			obj = resGetTogetherGacha6;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResGetTowerOfGodRanking. Field 1 is a repeated TowerOfGodRankingInfo list and
	/// field 2 a single TowerOfGodRankingInfo; both use the same element writer but are told apart
	/// only by field number. Field 3 is an optional rank and field 4 a repeated list of floor
	/// entries.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResGetTowerOfGodRanking obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking = obj;
		if (resGetTowerOfGodRanking.GetType() != typeof(goldenknightorigin_messages.ResGetTowerOfGodRanking))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResGetTowerOfGodRanking), resGetTowerOfGodRanking.GetType());
		}
		System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo> listTowerOfGodRankingData = resGetTowerOfGodRanking.listTowerOfGodRankingData;
		if (listTowerOfGodRankingData != null)
		{
			foreach (goldenknightorigin_common.TowerOfGodRankingInfo item in listTowerOfGodRankingData)
			{
				// Nulls inside the list are skipped, so the reader may rebuild a shorter list than
				// was sent.
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		goldenknightorigin_common.TowerOfGodRankingInfo myRankingData = resGetTowerOfGodRanking.MyRankingData;
		// The single MyRankingData uses field 2 (tag 0x12) while list entries use field 1 (tag
		// 0x0A). Swapping the numbers would make the reader put the caller's entry into the list,
		// and list entries into MyRankingData.
		if (myRankingData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(myRankingData, writer);
			Write(myRankingData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		// MyRanking is flag-gated, so a rank of 0 is sent only when deliberately marked as
		// specified.
		if (resGetTowerOfGodRanking.MyRankingSpecified)
		{
			uint myRanking = resGetTowerOfGodRanking.MyRanking;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(myRanking, writer);
		}
		System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodFloorRankingInfo> listTowerOfGodFloorRankingInfo = resGetTowerOfGodRanking.listTowerOfGodFloorRankingInfo;
		if (listTowerOfGodFloorRankingInfo != null)
		{
			// Floor entries come last as field 4 (tag 0x22), each length-delimited on its own.
			foreach (goldenknightorigin_common.TowerOfGodFloorRankingInfo item in listTowerOfGodFloorRankingInfo)
			{
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resGetTowerOfGodRanking, writer);
	}

	/// <summary>
	/// Deserializes a ResGetTowerOfGodRanking. Both lists are appended to, and the single ranking
	/// entry merges into any existing object. Unknown fields go to extension data.
	/// </summary>
	private static goldenknightorigin_messages.ResGetTowerOfGodRanking Read(goldenknightorigin_messages.ResGetTowerOfGodRanking obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking = new goldenknightorigin_messages.ResGetTowerOfGodRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetTowerOfGodRanking, reader);
					obj = resGetTowerOfGodRanking;
				}
				System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodRankingInfo> list = obj.listTowerOfGodRankingData;
				// Captured so the inner loop stops as soon as a header for a different field
				// appears. That next header is left for the outer loop to dispatch.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each list element is newly created, unlike field 2 below, which merges into
					// the existing value.
					goldenknightorigin_common.TowerOfGodRankingInfo item = Read((goldenknightorigin_common.TowerOfGodRankingInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking2 = new goldenknightorigin_messages.ResGetTowerOfGodRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetTowerOfGodRanking2, reader);
					obj = resGetTowerOfGodRanking2;
				}
				// Merging means two field-2 occurrences combine into one TowerOfGodRankingInfo
				// rather than the second replacing the first.
				goldenknightorigin_common.TowerOfGodRankingInfo myRankingData = obj.MyRankingData;
				ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.TowerOfGodRankingInfo myRankingData2 = Read(myRankingData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (myRankingData2 != null)
				{
					obj.MyRankingData = myRankingData2;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking3 = new goldenknightorigin_messages.ResGetTowerOfGodRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetTowerOfGodRanking3, reader);
					obj = resGetTowerOfGodRanking3;
				}
				// The last MyRanking in the stream wins.
				uint myRanking = reader.ReadUInt32();
				obj.MyRanking = myRanking;
				obj.MyRankingSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking4 = new goldenknightorigin_messages.ResGetTowerOfGodRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetTowerOfGodRanking4, reader);
					obj = resGetTowerOfGodRanking4;
				}
				System.Collections.Generic.List<goldenknightorigin_common.TowerOfGodFloorRankingInfo> list = obj.listTowerOfGodFloorRankingInfo;
				// Same run-consumption pattern as field 1, but for the floor-ranking list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					goldenknightorigin_common.TowerOfGodFloorRankingInfo item = Read((goldenknightorigin_common.TowerOfGodFloorRankingInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					// Floor entries accumulate in arrival order, after anything the list already
					// held.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking5 = new goldenknightorigin_messages.ResGetTowerOfGodRanking();
					ProtoBuf.ProtoReader.NoteObject(resGetTowerOfGodRanking5, reader);
					obj = resGetTowerOfGodRanking5;
				}
				// Unrecognised fields are retained.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body yields a fresh instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResGetTowerOfGodRanking resGetTowerOfGodRanking6 = new goldenknightorigin_messages.ResGetTowerOfGodRanking();
			ProtoBuf.ProtoReader.NoteObject(resGetTowerOfGodRanking6, reader);
			obj = resGetTowerOfGodRanking6;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResItemMaking across eight fields. Fields 1 to 5 and 7 to 8 are flag-gated uint
	/// values, and field 6 is a nested NormalItemData written only when non-null. Fields go out in
	/// ascending number order, then extension data.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResItemMaking obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResItemMaking resItemMaking = obj;
		if (resItemMaking.GetType() != typeof(goldenknightorigin_messages.ResItemMaking))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResItemMaking), resItemMaking.GetType());
		}
		// NowGold, field 1, tag 0x08. Like the other scalars, it is omitted unless its Specified
		// flag is true.
		if (resItemMaking.NowGoldSpecified)
		{
			uint nowGold = resItemMaking.NowGold;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(nowGold, writer);
		}
		// RemovePropertyItemId and RemovePropertyItemCount (fields 2 and 3) are gated
		// independently. The code does not require them to appear together, so an id can be sent
		// without a count.
		if (resItemMaking.RemovePropertyItemIdSpecified)
		{
			uint removePropertyItemId = resItemMaking.RemovePropertyItemId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(removePropertyItemId, writer);
		}
		if (resItemMaking.RemovePropertyItemCountSpecified)
		{
			uint removePropertyItemCount = resItemMaking.RemovePropertyItemCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(removePropertyItemCount, writer);
		}
		// RemoveItemId and RemoveItemCount (fields 4 and 5) are likewise independent of each
		// other.
		if (resItemMaking.RemoveItemIdSpecified)
		{
			uint removeItemId = resItemMaking.RemoveItemId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(removeItemId, writer);
		}
		if (resItemMaking.RemoveItemCountSpecified)
		{
			uint removeItemCount = resItemMaking.RemoveItemCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(removeItemCount, writer);
		}
		goldenknightorigin_common.NormalItemData addNormalItemData = resItemMaking.AddNormalItemData;
		// Field 6 is the only nested field here. Its tag is (6 << 3) | 2 = 0x32, followed by a
		// length and the NormalItemData bytes.
		if (addNormalItemData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(addNormalItemData, writer);
			Write(addNormalItemData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// NowRuby and NowFreeRuby (fields 7 and 8) come after the nested item. Field 8's tag is (8
		// << 3) | 0 = 0x40.
		if (resItemMaking.NowRubySpecified)
		{
			uint nowRuby = resItemMaking.NowRuby;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(nowRuby, writer);
		}
		if (resItemMaking.NowFreeRubySpecified)
		{
			uint nowFreeRuby = resItemMaking.NowFreeRuby;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(nowFreeRuby, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resItemMaking, writer);
	}

	/// <summary>
	/// Deserializes a ResItemMaking. Each scalar overwrites its value and sets its flag, field 6
	/// merges into any existing NormalItemData, and unknown fields are preserved.
	/// </summary>
	private static goldenknightorigin_messages.ResItemMaking Read(goldenknightorigin_messages.ResItemMaking obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking, reader);
					obj = resItemMaking;
				}
				// Each scalar case follows the same three steps: ensure obj exists, read the
				// varint, then store the value and set its flag.
				uint nowGold = reader.ReadUInt32();
				obj.NowGold = nowGold;
				obj.NowGoldSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking2 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking2, reader);
					obj = resItemMaking2;
				}
				uint removePropertyItemId = reader.ReadUInt32();
				obj.RemovePropertyItemId = removePropertyItemId;
				obj.RemovePropertyItemIdSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking3 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking3, reader);
					obj = resItemMaking3;
				}
				uint removePropertyItemCount = reader.ReadUInt32();
				obj.RemovePropertyItemCount = removePropertyItemCount;
				obj.RemovePropertyItemCountSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking4 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking4, reader);
					obj = resItemMaking4;
				}
				uint removeItemId = reader.ReadUInt32();
				obj.RemoveItemId = removeItemId;
				obj.RemoveItemIdSpecified = true;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking5 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking5, reader);
					obj = resItemMaking5;
				}
				uint removeItemCount = reader.ReadUInt32();
				obj.RemoveItemCount = removeItemCount;
				obj.RemoveItemCountSpecified = true;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking6 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking6, reader);
					obj = resItemMaking6;
				}
				// Passing the current AddNormalItemData merges fields into it. If it is null, the
				// nested Read creates a new instance.
				goldenknightorigin_common.NormalItemData addNormalItemData = obj.AddNormalItemData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.NormalItemData addNormalItemData2 = Read(addNormalItemData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// Only a non-null result replaces the reference.
				if (addNormalItemData2 != null)
				{
					obj.AddNormalItemData = addNormalItemData2;
				}
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking7 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking7, reader);
					obj = resItemMaking7;
				}
				uint nowRuby = reader.ReadUInt32();
				obj.NowRuby = nowRuby;
				obj.NowRubySpecified = true;
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking8 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking8, reader);
					obj = resItemMaking8;
				}
				// The last scalar case. A repeated field 8 overwrites with the later value.
				uint nowFreeRuby = reader.ReadUInt32();
				obj.NowFreeRuby = nowFreeRuby;
				obj.NowFreeRubySpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResItemMaking resItemMaking9 = new goldenknightorigin_messages.ResItemMaking();
					ProtoBuf.ProtoReader.NoteObject(resItemMaking9, reader);
					obj = resItemMaking9;
				}
				// Unknown field numbers become extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty message body yields a new instance with all flags false.
		if (obj == null)
		{
			goldenknightorigin_messages.ResItemMaking resItemMaking10 = new goldenknightorigin_messages.ResItemMaking();
			ProtoBuf.ProtoReader.NoteObject(resItemMaking10, reader);
			obj = resItemMaking10;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResLoadingComplete as three repeated nested lists. Fields 1 and 2 both hold
	/// UnitData and are distinguished only by field number, while field 3 holds EnemyInfo. Each
	/// non-null element becomes its own length-delimited entry.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResLoadingComplete obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResLoadingComplete resLoadingComplete = obj;
		if (resLoadingComplete.GetType() != typeof(goldenknightorigin_messages.ResLoadingComplete))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResLoadingComplete), resLoadingComplete.GetType());
		}
		System.Collections.Generic.List<goldenknightorigin_common.UnitData> listMyUnitData = resLoadingComplete.listMyUnitData;
		// A null or empty list writes nothing for that field, and the reader then leaves the
		// corresponding list on the target object as it was.
		if (listMyUnitData != null)
		{
			foreach (goldenknightorigin_common.UnitData item in listMyUnitData)
			{
				if (item != null)
				{
					// Entries from listMyUnitData go under tag 0x0A. They share the UnitData
					// writer with listUnitData, so the field number alone keeps the two lists
					// apart on the wire.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		System.Collections.Generic.List<goldenknightorigin_common.UnitData> listUnitData = resLoadingComplete.listUnitData;
		if (listUnitData != null)
		{
			foreach (goldenknightorigin_common.UnitData item in listUnitData)
			{
				if (item != null)
				{
					// listUnitData entries use field 2 (tag 0x12). Renumbering either list without
					// matching the reader would merge or swap the two lists.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		System.Collections.Generic.List<goldenknightorigin_common.EnemyInfo> listEnemyInfo = resLoadingComplete.listEnemyInfo;
		if (listEnemyInfo != null)
		{
			foreach (goldenknightorigin_common.EnemyInfo item in listEnemyInfo)
			{
				if (item != null)
				{
					// Enemy entries use field 3 (tag 0x1A) and the EnemyInfo writer.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resLoadingComplete, writer);
	}

	/// <summary>
	/// Deserializes a ResLoadingComplete by appending each element to the matching list on obj.
	/// Elements of the same field separated by other fields still end up in one list, in stream
	/// order.
	/// </summary>
	private static goldenknightorigin_messages.ResLoadingComplete Read(goldenknightorigin_messages.ResLoadingComplete obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLoadingComplete resLoadingComplete = new goldenknightorigin_messages.ResLoadingComplete();
					ProtoBuf.ProtoReader.NoteObject(resLoadingComplete, reader);
					obj = resLoadingComplete;
				}
				System.Collections.Generic.List<goldenknightorigin_common.UnitData> list = obj.listMyUnitData;
				// The captured number limits the inner loop to a consecutive run of field-1
				// entries.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each UnitData entry is created fresh and appended; existing list items are
					// never merged with incoming ones.
					goldenknightorigin_common.UnitData item = Read((goldenknightorigin_common.UnitData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLoadingComplete resLoadingComplete2 = new goldenknightorigin_messages.ResLoadingComplete();
					ProtoBuf.ProtoReader.NoteObject(resLoadingComplete2, reader);
					obj = resLoadingComplete2;
				}
				System.Collections.Generic.List<goldenknightorigin_common.UnitData> list = obj.listUnitData;
				// The same run-consumption loop applies to field 2. Its UnitData entries go to
				// listUnitData, not listMyUnitData.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					goldenknightorigin_common.UnitData item = Read((goldenknightorigin_common.UnitData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLoadingComplete resLoadingComplete3 = new goldenknightorigin_messages.ResLoadingComplete();
					ProtoBuf.ProtoReader.NoteObject(resLoadingComplete3, reader);
					obj = resLoadingComplete3;
				}
				System.Collections.Generic.List<goldenknightorigin_common.EnemyInfo> list = obj.listEnemyInfo;
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					goldenknightorigin_common.EnemyInfo item = Read((goldenknightorigin_common.EnemyInfo)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					// Enemy entries append in stream order.
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLoadingComplete resLoadingComplete4 = new goldenknightorigin_messages.ResLoadingComplete();
					ProtoBuf.ProtoReader.NoteObject(resLoadingComplete4, reader);
					obj = resLoadingComplete4;
				}
				// Anything outside fields 1 to 3 is preserved as extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body still returns an instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResLoadingComplete resLoadingComplete5 = new goldenknightorigin_messages.ResLoadingComplete();
			ProtoBuf.ProtoReader.NoteObject(resLoadingComplete5, reader);
			obj = resLoadingComplete5;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResLogin across nine fields mixing flag-gated uint values (1, 3, 8), single
	/// nested messages (2, 6, 9) and repeated nested lists (4, 5, 7). Fields are written in
	/// ascending number order, followed by extension data.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResLogin obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResLogin resLogin = obj;
		if (resLogin.GetType() != typeof(goldenknightorigin_messages.ResLogin))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResLogin), resLogin.GetType());
		}
		// Auid, field 1, is written as a varint only when AuidSpecified is true.
		if (resLogin.AuidSpecified)
		{
			uint auid = resLogin.Auid;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(auid, writer);
		}
		goldenknightorigin_common.RewardFieldRewardData infoRewardFieldRewardData = resLogin.infoRewardFieldRewardData;
		// Field 2 reuses the RewardFieldRewardData writer also used by ResGetRewardFieldReward. It
		// is omitted when null.
		if (infoRewardFieldRewardData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoRewardFieldRewardData, writer);
			Write(infoRewardFieldRewardData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// TowerOfGodLevel, field 3 (tag 0x18), follows the Specified-flag rule.
		if (resLogin.TowerOfGodLevelSpecified)
		{
			uint towerOfGodLevel = resLogin.TowerOfGodLevel;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(towerOfGodLevel, writer);
		}
		System.Collections.Generic.List<goldenknightorigin_common.ContentsSaveHpData> listContentsSaveHpData = resLogin.listContentsSaveHpData;
		// Each non-null ContentsSaveHpData becomes its own field-4 entry (tag 0x22). A null list
		// and an empty list both write nothing.
		if (listContentsSaveHpData != null)
		{
			foreach (goldenknightorigin_common.ContentsSaveHpData item in listContentsSaveHpData)
			{
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		System.Collections.Generic.List<goldenknightorigin_common.NormalItemData> listNormalItemData = resLogin.listNormalItemData;
		// NormalItemData entries use field 5 (tag 0x2A) and the same element writer as
		// ResItemMaking's field 6 and ResUsePotion's field 1.
		if (listNormalItemData != null)
		{
			foreach (goldenknightorigin_common.NormalItemData item in listNormalItemData)
			{
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
		}
		goldenknightorigin_common.PotionQuickSlotData infoPotionQuickSlotData = resLogin.infoPotionQuickSlotData;
		// The potion quick-slot data is a single nested message under field 6, written only when
		// non-null.
		if (infoPotionQuickSlotData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(infoPotionQuickSlotData, writer);
			Write(infoPotionQuickSlotData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		System.Collections.Generic.List<goldenknightorigin_common.UserStoreData> listUserStoreData = resLogin.listUserStoreData;
		if (listUserStoreData != null)
		{
			// User store entries use field 7 (tag 0x3A). The same UserStoreData writer encodes
			// ResStoreBuy's field 3.
			foreach (goldenknightorigin_common.UserStoreData item in listUserStoreData)
			{
				if (item != null)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
				}
			}
		}
		// GuildTowerLevel is field 8. Its tag (8 << 3) | 0 = 64 still fits in one varint byte,
		// 0x40.
		if (resLogin.GuildTowerLevelSpecified)
		{
			uint guildTowerLevel = resLogin.GuildTowerLevel;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(guildTowerLevel, writer);
		}
		goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData = resLogin.infoSelectUnitGachaData;
		// Field 9 carries the SelectUnitGachaData, tag (9 << 3) | 2 = 0x4A. It shares its writer
		// with the other select-unit-gacha messages.
		if (infoSelectUnitGachaData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoWriter.StartSubItem(infoSelectUnitGachaData, writer);
			Write(infoSelectUnitGachaData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resLogin, writer);
	}

	/// <summary>
	/// Deserializes a ResLogin. Scalars overwrite and set flags, single nested messages (fields 2,
	/// 6, 9) merge into any existing value, and the repeated fields 4, 5 and 7 read each element
	/// fresh.
	/// </summary>
	static goldenknightorigin_messages.ResLogin Read(goldenknightorigin_messages.ResLogin obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin, reader);
					obj = resLogin;
				}
				uint auid = reader.ReadUInt32();
				obj.Auid = auid;
				obj.AuidSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin2 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin2, reader);
					obj = resLogin2;
				}
				// The existing reward data is passed in so a second field-2 occurrence merges into
				// the first.
				goldenknightorigin_common.RewardFieldRewardData rewardFieldRewardData = obj.infoRewardFieldRewardData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.RewardFieldRewardData rewardFieldRewardData2 = Read(rewardFieldRewardData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.RewardFieldRewardData rewardFieldRewardData3 = rewardFieldRewardData2;
				// Assignment happens only for a non-null result.
				if (rewardFieldRewardData3 != null)
				{
					obj.infoRewardFieldRewardData = rewardFieldRewardData3;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin3 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin3, reader);
					obj = resLogin3;
				}
				uint towerOfGodLevel = reader.ReadUInt32();
				obj.TowerOfGodLevel = towerOfGodLevel;
				obj.TowerOfGodLevelSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin4 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin4, reader);
					obj = resLogin4;
				}
				System.Collections.Generic.List<goldenknightorigin_common.ContentsSaveHpData> list = obj.listContentsSaveHpData;
				if (list == null)
				{
					list = new System.Collections.Generic.List<goldenknightorigin_common.ContentsSaveHpData>();
				}
				// fieldNumber is 4 here. The do-while keeps reading elements while the next header
				// is also field 4 and stops at the first different header.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<goldenknightorigin_common.ContentsSaveHpData> list2 = list;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each ContentsSaveHpData entry is created by the nested Read from a typed
					// null.
					goldenknightorigin_common.ContentsSaveHpData item = Read((goldenknightorigin_common.ContentsSaveHpData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token2, reader);
					list2.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin5 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin5, reader);
					obj = resLogin5;
				}
				System.Collections.Generic.List<goldenknightorigin_common.NormalItemData> list3 = obj.listNormalItemData;
				if (list3 == null)
				{
					list3 = new System.Collections.Generic.List<goldenknightorigin_common.NormalItemData>();
				}
				// The same run-consumption pattern applies to field 5.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<goldenknightorigin_common.NormalItemData> list4 = list3;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					// NormalItemData elements are built fresh, never merged with existing ones.
					goldenknightorigin_common.NormalItemData item2 = Read((goldenknightorigin_common.NormalItemData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					list4.Add(item2);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin6 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin6, reader);
					obj = resLogin6;
				}
				// The potion quick-slot data merges into the existing object, if any.
				goldenknightorigin_common.PotionQuickSlotData potionQuickSlotData = obj.infoPotionQuickSlotData;
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.PotionQuickSlotData potionQuickSlotData2 = Read(potionQuickSlotData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token4, reader);
				goldenknightorigin_common.PotionQuickSlotData potionQuickSlotData3 = potionQuickSlotData2;
				if (potionQuickSlotData3 != null)
				{
					obj.infoPotionQuickSlotData = potionQuickSlotData3;
				}
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin7 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin7, reader);
					obj = resLogin7;
				}
				System.Collections.Generic.List<goldenknightorigin_common.UserStoreData> list5 = obj.listUserStoreData;
				if (list5 == null)
				{
					list5 = new System.Collections.Generic.List<goldenknightorigin_common.UserStoreData>();
				}
				// The same run-consumption pattern applies to field 7, for store entries.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<goldenknightorigin_common.UserStoreData> list6 = list5;
					ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
					goldenknightorigin_common.UserStoreData item3 = Read((goldenknightorigin_common.UserStoreData)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token5, reader);
					list6.Add(item3);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin8 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin8, reader);
					obj = resLogin8;
				}
				// GuildTowerLevel overwrites any earlier occurrence, and the flag is set so it is
				// re-emitted on Write.
				uint guildTowerLevel = reader.ReadUInt32();
				obj.GuildTowerLevel = guildTowerLevel;
				obj.GuildTowerLevelSpecified = true;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin9 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin9, reader);
					obj = resLogin9;
				}
				// The existing SelectUnitGachaData is merged into, following the same pattern as
				// fields 2 and 6.
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData = obj.infoSelectUnitGachaData;
				ProtoBuf.SubItemToken token6 = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData2 = Read(selectUnitGachaData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token6, reader);
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData3 = selectUnitGachaData2;
				if (selectUnitGachaData3 != null)
				{
					obj.infoSelectUnitGachaData = selectUnitGachaData3;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResLogin resLogin10 = new goldenknightorigin_messages.ResLogin();
					ProtoBuf.ProtoReader.NoteObject(resLogin10, reader);
					obj = resLogin10;
				}
				// Unknown fields, including any above 9, are kept as extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// A ResLogin with an empty body still comes back as a new instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResLogin resLogin11 = new goldenknightorigin_messages.ResLogin();
			ProtoBuf.ProtoReader.NoteObject(resLogin11, reader);
			obj = resLogin11;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResRevival: two flag-gated uint fields, Cash (1) and FreeCash (2), plus
	/// extension data. Cash = 150 with its flag set produces 0x08 0x96 0x01.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResRevival obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResRevival resRevival = obj;
		if (resRevival.GetType() != typeof(goldenknightorigin_messages.ResRevival))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResRevival), resRevival.GetType());
		}
		if (resRevival.CashSpecified)
		{
			uint cash = resRevival.Cash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(cash, writer);
		}
		// FreeCash is gated independently of Cash, so either can be sent alone.
		if (resRevival.FreeCashSpecified)
		{
			uint freeCash = resRevival.FreeCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(freeCash, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resRevival, writer);
	}

	/// <summary>
	/// Reads a ResRevival, overwriting Cash and FreeCash as they arrive and setting their flags.
	/// </summary>
	private static goldenknightorigin_messages.ResRevival Read(goldenknightorigin_messages.ResRevival obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResRevival resRevival = new goldenknightorigin_messages.ResRevival();
					ProtoBuf.ProtoReader.NoteObject(resRevival, reader);
					obj = resRevival;
				}
				uint cash = reader.ReadUInt32();
				obj.Cash = cash;
				// With CashSpecified set, a Cash of 0 read from the stream is written back out on
				// re-serialization instead of being dropped.
				obj.CashSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResRevival resRevival2 = new goldenknightorigin_messages.ResRevival();
					ProtoBuf.ProtoReader.NoteObject(resRevival2, reader);
					obj = resRevival2;
				}
				uint freeCash = reader.ReadUInt32();
				obj.FreeCash = freeCash;
				obj.FreeCashSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResRevival resRevival3 = new goldenknightorigin_messages.ResRevival();
					ProtoBuf.ProtoReader.NoteObject(resRevival3, reader);
					obj = resRevival3;
				}
				// Other fields are preserved as extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body yields a new instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResRevival resRevival4 = new goldenknightorigin_messages.ResRevival();
			ProtoBuf.ProtoReader.NoteObject(resRevival4, reader);
			obj = resRevival4;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResSelectAddUnitGacha. The nested SelectUnitGachaData comes first as field 1,
	/// followed by five flag-gated uint fields (2 to 6). The numbering differs from
	/// ResGetSelectUnitGacha even where member names match.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResSelectAddUnitGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha = obj;
		if (resSelectAddUnitGacha.GetType() != typeof(goldenknightorigin_messages.ResSelectAddUnitGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResSelectAddUnitGacha), resSelectAddUnitGacha.GetType());
		}
		goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData = resSelectAddUnitGacha.infoSelectUnitGachaData;
		// A null nested object writes nothing for field 1.
		if (infoSelectUnitGachaData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoSelectUnitGachaData, writer);
			Write(infoSelectUnitGachaData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Cash and FreeCash are fields 2 and 3 here, but fields 3 and 4 in ResSelectUnitGacha;
		// each message's reader decodes its own numbering.
		if (resSelectAddUnitGacha.CashSpecified)
		{
			uint cash = resSelectAddUnitGacha.Cash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(cash, writer);
		}
		if (resSelectAddUnitGacha.FreeCashSpecified)
		{
			uint freeCash = resSelectAddUnitGacha.FreeCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(freeCash, writer);
		}
		// AddUnitGsn, AddUnitId and AddUnitGrade take fields 4 to 6, one number higher than in
		// ResGetSelectUnitGacha.
		if (resSelectAddUnitGacha.AddUnitGsnSpecified)
		{
			uint addUnitGsn = resSelectAddUnitGacha.AddUnitGsn;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(addUnitGsn, writer);
		}
		if (resSelectAddUnitGacha.AddUnitIdSpecified)
		{
			uint addUnitId = resSelectAddUnitGacha.AddUnitId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(addUnitId, writer);
		}
		if (resSelectAddUnitGacha.AddUnitGradeSpecified)
		{
			uint addUnitGrade = resSelectAddUnitGacha.AddUnitGrade;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(addUnitGrade, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resSelectAddUnitGacha, writer);
	}

	/// <summary>
	/// Deserializes a ResSelectAddUnitGacha. Field 1 merges into the existing nested object, and
	/// fields 2 to 6 overwrite with their flags set.
	/// </summary>
	private static goldenknightorigin_messages.ResSelectAddUnitGacha Read(goldenknightorigin_messages.ResSelectAddUnitGacha obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha, reader);
					obj = resSelectAddUnitGacha;
				}
				// The existing value is merged into rather than replaced, consistent with the
				// other single nested fields in this class.
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData = obj.infoSelectUnitGachaData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData2 = Read(selectUnitGachaData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData3 = selectUnitGachaData2;
				// The reference is kept unless the nested Read returns a non-null object.
				if (selectUnitGachaData3 != null)
				{
					obj.infoSelectUnitGachaData = selectUnitGachaData3;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha2 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha2, reader);
					obj = resSelectAddUnitGacha2;
				}
				uint cash = reader.ReadUInt32();
				obj.Cash = cash;
				obj.CashSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha3 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha3, reader);
					obj = resSelectAddUnitGacha3;
				}
				uint freeCash = reader.ReadUInt32();
				obj.FreeCash = freeCash;
				obj.FreeCashSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha4 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha4, reader);
					obj = resSelectAddUnitGacha4;
				}
				// Field 4 decodes as AddUnitGsn in this message.
				uint addUnitGsn = reader.ReadUInt32();
				obj.AddUnitGsn = addUnitGsn;
				obj.AddUnitGsnSpecified = true;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha5 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha5, reader);
					obj = resSelectAddUnitGacha5;
				}
				uint addUnitId = reader.ReadUInt32();
				obj.AddUnitId = addUnitId;
				obj.AddUnitIdSpecified = true;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha6 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha6, reader);
					obj = resSelectAddUnitGacha6;
				}
				uint addUnitGrade = reader.ReadUInt32();
				obj.AddUnitGrade = addUnitGrade;
				obj.AddUnitGradeSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha7 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha7, reader);
					obj = resSelectAddUnitGacha7;
				}
				// Unknown fields are preserved.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// Returns a non-null instance for an empty body.
		if (obj == null)
		{
			goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha8 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
			ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha8, reader);
			obj = resSelectAddUnitGacha8;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResSelectUnitGacha: SelectUnitId (1), nested SelectUnitGachaData (2), Cash (3)
	/// and FreeCash (4), followed by extension data.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResSelectUnitGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha = obj;
		if (resSelectUnitGacha.GetType() != typeof(goldenknightorigin_messages.ResSelectUnitGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResSelectUnitGacha), resSelectUnitGacha.GetType());
		}
		if (resSelectUnitGacha.SelectUnitIdSpecified)
		{
			uint selectUnitId = resSelectUnitGacha.SelectUnitId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(selectUnitId, writer);
		}
		goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData = resSelectUnitGacha.infoSelectUnitGachaData;
		// Field 2 is omitted when the nested object is null. Its tag is 0x12.
		if (infoSelectUnitGachaData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoSelectUnitGachaData, writer);
			Write(infoSelectUnitGachaData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Cash and FreeCash follow the nested data, keeping ascending field order.
		if (resSelectUnitGacha.CashSpecified)
		{
			uint cash = resSelectUnitGacha.Cash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(cash, writer);
		}
		if (resSelectUnitGacha.FreeCashSpecified)
		{
			uint freeCash = resSelectUnitGacha.FreeCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(freeCash, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resSelectUnitGacha, writer);
	}

	/// <summary>
	/// Reads a ResSelectUnitGacha. SelectUnitId, Cash and FreeCash overwrite and set flags, and the
	/// nested data merges.
	/// </summary>
	private static goldenknightorigin_messages.ResSelectUnitGacha Read(goldenknightorigin_messages.ResSelectUnitGacha obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha = new goldenknightorigin_messages.ResSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha, reader);
					obj = resSelectUnitGacha;
				}
				uint selectUnitId = reader.ReadUInt32();
				obj.SelectUnitId = selectUnitId;
				obj.SelectUnitIdSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha2 = new goldenknightorigin_messages.ResSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha2, reader);
					obj = resSelectUnitGacha2;
				}
				// Passing the current SelectUnitGachaData lets repeated occurrences of field 2
				// merge.
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData = obj.infoSelectUnitGachaData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData2 = Read(selectUnitGachaData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.SelectUnitGachaData selectUnitGachaData3 = selectUnitGachaData2;
				if (selectUnitGachaData3 != null)
				{
					obj.infoSelectUnitGachaData = selectUnitGachaData3;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha3 = new goldenknightorigin_messages.ResSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha3, reader);
					obj = resSelectUnitGacha3;
				}
				// Field 3 is Cash in this message's numbering.
				uint cash = reader.ReadUInt32();
				obj.Cash = cash;
				obj.CashSpecified = true;
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha4 = new goldenknightorigin_messages.ResSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha4, reader);
					obj = resSelectUnitGacha4;
				}
				uint freeCash = reader.ReadUInt32();
				obj.FreeCash = freeCash;
				obj.FreeCashSpecified = true;
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha5 = new goldenknightorigin_messages.ResSelectUnitGacha();
					ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha5, reader);
					obj = resSelectUnitGacha5;
				}
				// Other field numbers are kept as extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body yields a new instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha6 = new goldenknightorigin_messages.ResSelectUnitGacha();
			ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha6, reader);
			obj = resSelectUnitGacha6;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResStoreBuy: UseItemId (1) and UseItemCount (2) as flag-gated uint values, then
	/// a nested UserStoreData (3) written only when non-null.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResStoreBuy obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResStoreBuy resStoreBuy = obj;
		if (resStoreBuy.GetType() != typeof(goldenknightorigin_messages.ResStoreBuy))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResStoreBuy), resStoreBuy.GetType());
		}
		if (resStoreBuy.UseItemIdSpecified)
		{
			uint useItemId = resStoreBuy.UseItemId;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(useItemId, writer);
		}
		// UseItemCount is gated independently of UseItemId.
		if (resStoreBuy.UseItemCountSpecified)
		{
			uint useItemCount = resStoreBuy.UseItemCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(useItemCount, writer);
		}
		goldenknightorigin_common.UserStoreData infoUserStoreData = resStoreBuy.InfoUserStoreData;
		// Field 3 (tag 0x1A) reuses the UserStoreData writer used by ResLogin's field 7. Here the
		// property is InfoUserStoreData with a capital I.
		if (infoUserStoreData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoUserStoreData, writer);
			Write(infoUserStoreData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resStoreBuy, writer);
	}

	/// <summary>
	/// Deserializes a ResStoreBuy. Scalars overwrite with their flags set, and field 3 merges into
	/// any existing UserStoreData.
	/// </summary>
	private static goldenknightorigin_messages.ResStoreBuy Read(goldenknightorigin_messages.ResStoreBuy obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResStoreBuy resStoreBuy = new goldenknightorigin_messages.ResStoreBuy();
					ProtoBuf.ProtoReader.NoteObject(resStoreBuy, reader);
					obj = resStoreBuy;
				}
				uint useItemId = reader.ReadUInt32();
				obj.UseItemId = useItemId;
				obj.UseItemIdSpecified = true;
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResStoreBuy resStoreBuy2 = new goldenknightorigin_messages.ResStoreBuy();
					ProtoBuf.ProtoReader.NoteObject(resStoreBuy2, reader);
					obj = resStoreBuy2;
				}
				uint useItemCount = reader.ReadUInt32();
				obj.UseItemCount = useItemCount;
				obj.UseItemCountSpecified = true;
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResStoreBuy resStoreBuy3 = new goldenknightorigin_messages.ResStoreBuy();
					ProtoBuf.ProtoReader.NoteObject(resStoreBuy3, reader);
					obj = resStoreBuy3;
				}
				// The existing store data is passed in so incoming fields merge into it.
				goldenknightorigin_common.UserStoreData infoUserStoreData = obj.InfoUserStoreData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.UserStoreData userStoreData = Read(infoUserStoreData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.UserStoreData userStoreData2 = userStoreData;
				// Only a non-null result is assigned back to InfoUserStoreData.
				if (userStoreData2 != null)
				{
					obj.InfoUserStoreData = userStoreData2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResStoreBuy resStoreBuy4 = new goldenknightorigin_messages.ResStoreBuy();
					ProtoBuf.ProtoReader.NoteObject(resStoreBuy4, reader);
					obj = resStoreBuy4;
				}
				// Unknown fields go to extension data.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body yields a new instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResStoreBuy resStoreBuy5 = new goldenknightorigin_messages.ResStoreBuy();
			ProtoBuf.ProtoReader.NoteObject(resStoreBuy5, reader);
			obj = resStoreBuy5;
		}
		return obj;
	}

	/// <summary>
	/// Serializes a ResUsePotion, whose only declared field is a nested NormalItemData under field
	/// 1, written only when UseItemData is non-null.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResUsePotion obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResUsePotion resUsePotion = obj;
		if (resUsePotion.GetType() != typeof(goldenknightorigin_messages.ResUsePotion))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResUsePotion), resUsePotion.GetType());
		}
		goldenknightorigin_common.NormalItemData useItemData = resUsePotion.UseItemData;
		if (useItemData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// The length prefix wraps exactly the bytes produced by the NormalItemData writer.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(useItemData, writer);
			Write(useItemData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resUsePotion, writer);
	}

	/// <summary>
	/// Reads a ResUsePotion, merging field 1 into any existing UseItemData and keeping unknown
	/// fields.
	/// </summary>
	private static goldenknightorigin_messages.ResUsePotion Read(goldenknightorigin_messages.ResUsePotion obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResUsePotion resUsePotion = new goldenknightorigin_messages.ResUsePotion();
					ProtoBuf.ProtoReader.NoteObject(resUsePotion, reader);
					obj = resUsePotion;
				}
				// Passing the current UseItemData allows a merge. A null value makes the nested
				// Read create a new item.
				goldenknightorigin_common.NormalItemData useItemData = obj.UseItemData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.NormalItemData normalItemData = Read(useItemData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.NormalItemData normalItemData2 = normalItemData;
				// Assignment only on a non-null result.
				if (normalItemData2 != null)
				{
					obj.UseItemData = normalItemData2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					goldenknightorigin_messages.ResUsePotion resUsePotion2 = new goldenknightorigin_messages.ResUsePotion();
					ProtoBuf.ProtoReader.NoteObject(resUsePotion2, reader);
					obj = resUsePotion2;
				}
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty body returns a new instance.
		if (obj == null)
		{
			goldenknightorigin_messages.ResUsePotion resUsePotion3 = new goldenknightorigin_messages.ResUsePotion();
			ProtoBuf.ProtoReader.NoteObject(resUsePotion3, reader);
			obj = resUsePotion3;
		}
		return obj;
	}

	/// <summary>
	/// Maps a CLR type to this model's integer key by looking it up in knownTypes, a static
	/// dictionary shared by every instance of the class. A type not in the dictionary returns -1,
	/// the value the TypeModel base class takes to mean the type is not handled by this model.
	/// </summary>
	protected override int GetKeyImpl(System.Type type)
	{
		if (FunMessageSerializer.knownTypes.TryGetValue(type, out var value))
		{
			return value;
		}
		return -1;
	}
}
