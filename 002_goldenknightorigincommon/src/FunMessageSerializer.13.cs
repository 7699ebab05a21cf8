public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads a ResLogin from the current message or sub-item until ReadFieldHeader returns 0. If
	/// obj is non-null, fields are merged into it. Otherwise a new instance is created.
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
					// The message is created lazily, on the first field that needs it. This lets a
					// caller-supplied instance be filled in rather than replaced.
					goldenknightorigin_messages.ResLogin resLogin = new goldenknightorigin_messages.ResLogin();
					// NoteObject registers the new instance with the reader before any of its
					// fields are read. It has to come before the nested reads, so that references
					// met inside them can resolve back to this object.
					ProtoBuf.ProtoReader.NoteObject(resLogin, reader);
					obj = resLogin;
				}
				// Scalar fields set their Specified flag when read. This way a value of 0 read
				// from the wire stays distinguishable from a field that was absent.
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
				goldenknightorigin_common.RewardFieldRewardData rewardFieldRewardData = obj.infoRewardFieldRewardData;
				// The sub-message is length-prefixed. StartSubItem limits reading to that length,
				// and EndSubItem must run afterwards so the outer loop continues at the next field
				// of ResLogin.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				// The existing infoRewardFieldRewardData is passed in, so a repeated field 2
				// merges into the same instance instead of replacing it.
				goldenknightorigin_common.RewardFieldRewardData rewardFieldRewardData2 = Read(rewardFieldRewardData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.RewardFieldRewardData rewardFieldRewardData3 = rewardFieldRewardData2;
				// The property is assigned only when the nested read returned something. A null
				// result leaves any earlier value in place.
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
				// The field number is captured once so the loop below keeps reading elements only
				// while the next header repeats this same number. The first header that differs
				// ends the list and goes back to the outer switch.
				int fieldNumber = reader.FieldNumber;
				// A do/while is used because the outer loop has already consumed the header of the
				// first element. A while loop would skip that element.
				do
				{
					System.Collections.Generic.List<goldenknightorigin_common.ContentsSaveHpData> list2 = list;
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each element starts from null, so every repeated entry becomes a fresh
					// object and is never merged into an earlier one.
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
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<goldenknightorigin_common.NormalItemData> list4 = list3;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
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
				// Field numbers this method does not know are stored as extension data on the
				// object, not dropped. Write methods append them back, so the fields survive a
				// read/write round trip.
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		// An empty payload never reaches any case, so an instance is still created here. The
		// method therefore never returns null, even for zero-length input.
		if (obj == null)
		{
			goldenknightorigin_messages.ResLogin resLogin11 = new goldenknightorigin_messages.ResLogin();
			ProtoBuf.ProtoReader.NoteObject(resLogin11, reader);
			obj = resLogin11;
		}
		return obj;
	}

	static void Write(goldenknightorigin_messages.ResRevival obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResRevival resRevival = obj;
		// Only the exact type is accepted. A subclass instance throws here, because its extra
		// members would have no field numbers in this layout.
		if (resRevival.GetType() != typeof(goldenknightorigin_messages.ResRevival))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResRevival), resRevival.GetType());
		}
		// Cash goes out only when CashSpecified is true. A Cash of 0 with the flag set is still
		// written, while a nonzero Cash with the flag clear is dropped.
		if (resRevival.CashSpecified)
		{
			uint cash = resRevival.Cash;
			// Variant is the varint wire type. For example, 300 encodes as two bytes (0xAC 0x02),
			// while values under 128 take one byte.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(cash, writer);
		}
		if (resRevival.FreeCashSpecified)
		{
			uint freeCash = resRevival.FreeCash;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(freeCash, writer);
		}
		// Extension data captured during a read is written last, after all known fields. Unknown
		// fields are therefore re-emitted unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(resRevival, writer);
	}

	/// <summary>
	/// Reads a ResRevival. Fields 1 and 2 map to Cash and FreeCash. Any other number goes to
	/// extension data. Returns a non-null instance even for an empty payload.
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
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			goldenknightorigin_messages.ResRevival resRevival4 = new goldenknightorigin_messages.ResRevival();
			ProtoBuf.ProtoReader.NoteObject(resRevival4, reader);
			obj = resRevival4;
		}
		return obj;
	}

	/// <summary>
	/// Writes ResSelectAddUnitGacha in field-number order 1 to 6. A null infoSelectUnitGachaData is
	/// omitted entirely rather than written as an empty sub-message.
	/// </summary>
	static void Write(goldenknightorigin_messages.ResSelectAddUnitGacha obj, ProtoBuf.ProtoWriter writer)
	{
		goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha = obj;
		if (resSelectAddUnitGacha.GetType() != typeof(goldenknightorigin_messages.ResSelectAddUnitGacha))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(goldenknightorigin_messages.ResSelectAddUnitGacha), resSelectAddUnitGacha.GetType());
		}
		goldenknightorigin_common.SelectUnitGachaData infoSelectUnitGachaData = resSelectAddUnitGacha.infoSelectUnitGachaData;
		if (infoSelectUnitGachaData != null)
		{
			// WireType.String is the length-delimited type. Nested messages use it, so the reader
			// can bound the sub-item by its length prefix.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			// StartSubItem and EndSubItem must stay paired around the nested Write. The token from
			// StartSubItem is what EndSubItem uses to finish the length prefix of the nested
			// message.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoSelectUnitGachaData, writer);
			Write(infoSelectUnitGachaData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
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
	/// Reads ResSelectAddUnitGacha. Field 1 merges into the existing infoSelectUnitGachaData, and
	/// fields 2 to 6 are unsigned scalars that each set their Specified flag.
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
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			goldenknightorigin_messages.ResSelectAddUnitGacha resSelectAddUnitGacha8 = new goldenknightorigin_messages.ResSelectAddUnitGacha();
			ProtoBuf.ProtoReader.NoteObject(resSelectAddUnitGacha8, reader);
			obj = resSelectAddUnitGacha8;
		}
		return obj;
	}

	/// <summary>
	/// Writes ResSelectUnitGacha. Here SelectUnitId is field 1 and the nested gacha data is field
	/// 2, unlike ResSelectAddUnitGacha, where the nested data is field 1.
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
		if (infoSelectUnitGachaData != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(infoSelectUnitGachaData, writer);
			Write(infoSelectUnitGachaData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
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
	/// Reads ResSelectUnitGacha, using the same field numbers as its Write method. Changing a
	/// number on one side only would make messages unreadable.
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
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			goldenknightorigin_messages.ResSelectUnitGacha resSelectUnitGacha6 = new goldenknightorigin_messages.ResSelectUnitGacha();
			ProtoBuf.ProtoReader.NoteObject(resSelectUnitGacha6, reader);
			obj = resSelectUnitGacha6;
		}
		return obj;
	}

	/// <summary>
	/// Writes ResStoreBuy. UseItemId and UseItemCount are written only when their Specified flags
	/// are set. InfoUserStoreData is written only when non-null.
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
		if (resStoreBuy.UseItemCountSpecified)
		{
			uint useItemCount = resStoreBuy.UseItemCount;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteUInt32(useItemCount, writer);
		}
		goldenknightorigin_common.UserStoreData infoUserStoreData = resStoreBuy.InfoUserStoreData;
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
	/// Reads ResStoreBuy. A repeated field 3 merges into the same InfoUserStoreData instance
	/// instead of replacing it.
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
				goldenknightorigin_common.UserStoreData infoUserStoreData = obj.InfoUserStoreData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.UserStoreData userStoreData = Read(infoUserStoreData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.UserStoreData userStoreData2 = userStoreData;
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
				reader.AppendExtensionData(obj);
				break;
			}
			}
		}
		if (obj == null)
		{
			goldenknightorigin_messages.ResStoreBuy resStoreBuy5 = new goldenknightorigin_messages.ResStoreBuy();
			ProtoBuf.ProtoReader.NoteObject(resStoreBuy5, reader);
			obj = resStoreBuy5;
		}
		return obj;
	}

	/// <summary>
	/// Writes ResUsePotion, whose only known field is the nested UseItemData. With a null
	/// UseItemData, only extension data is written.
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
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(useItemData, writer);
			Write(useItemData, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(resUsePotion, writer);
	}

	/// <summary>
	/// Reads ResUsePotion. Field 1 merges into any existing UseItemData, and all other fields are
	/// kept as extension data.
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
				goldenknightorigin_common.NormalItemData useItemData = obj.UseItemData;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				goldenknightorigin_common.NormalItemData normalItemData = Read(useItemData, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				goldenknightorigin_common.NormalItemData normalItemData2 = normalItemData;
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
		if (obj == null)
		{
			goldenknightorigin_messages.ResUsePotion resUsePotion3 = new goldenknightorigin_messages.ResUsePotion();
			ProtoBuf.ProtoReader.NoteObject(resUsePotion3, reader);
			obj = resUsePotion3;
		}
		return obj;
	}

	/// <summary>
	/// Maps a CLR type to the key this model uses for it. Returns -1 for any type not listed in
	/// knownTypes, which marks that type as not handled by this serializer.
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
