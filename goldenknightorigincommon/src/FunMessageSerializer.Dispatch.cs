/*
 * Routes protobuf-net serialization for a fixed set of 125 types, keyed 0 through 124, to per-type
 * Write and Read overloads. The library hands Serialize and Deserialize an integer key and a boxed
 * object. Each switch casts the object to the type that key stands for, and the static type of
 * that cast picks the matching overload when the code is compiled. Both switches hold the same
 * key-to-type table, so a key must name the same type in each. Nine keys on the read side go
 * through small helpers that pass default(T) instead of casting a null value, which for a value
 * type would throw on unboxing.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class FunMessageSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes value to dest through the Write overload for the type behind key. The cast must match
    /// value's runtime type: a mismatch throws InvalidCastException before anything is written, and
    /// for any value-type key a null value throws NullReferenceException on unboxing. Each case
    /// returns straight after its single Write call, so one call never writes more than one type.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest) {
        // Cases run in ascending key order and, as listed, in case-insensitive alphabetical order
        // of the fully qualified type names; for example, EnemyStatUpdatePacketData at 20 sorts
        // before eStageType at 21. Keeping that order while adding a type means renumbering every
        // later case here and in Deserialize together.
        switch(key)
        {
        // An unknown key, whether negative or above 124, writes nothing and returns without error.
        // A type missing from this table is therefore dropped silently rather than reported.
        default:
            return;
        // Keys 0 to 14 cover the funapi management, network and service types. They share one
        // table with the game's own types, so a single model serializes both.
        case 0:
            // The cast selects the MaintenanceMessage overload of Write by static type, so the
            // choice is fixed at compile time and does not follow value's runtime type.
            Write((funapi.management.maintenance_message.MaintenanceMessage)value, dest);
            return;
        case 1:
            Write((funapi.network.fun_message.FunMessage)value, dest);
            return;
        case 2:
            Write((funapi.network.ping_message.FunPingMessage)value, dest);
            return;
        case 3:
            Write((funapi.service.multicast_message.FunChatMessage)value, dest);
            return;
        case 4:
            Write((funapi.service.multicast_message.FunMulticastChannelListMessage)value, dest);
            return;
        case 5:
            Write((funapi.service.multicast_message.FunMulticastMessage)value, dest);
            return;
        // Key 6 is one of the types that Deserialize reads through a null-guarding helper, along
        // with 10, 12, 13, 15, 21, 22, 23 and 27. This side has no such guard, so a null value
        // reaches the cast directly.
        case 6:
            Write((funapi.service.multicast_message.FunMulticastMessage.ErrorCode)value, dest);
            return;
        case 7:
            Write((funapi.service.redirect_message.FunDedicatedServerMesseage)value, dest);
            return;
        case 8:
            Write((funapi.service.redirect_message.FunDedicatedServerRedirectMessage)value, dest);
            return;
        case 9:
            Write((funapi.service.redirect_message.FunRedirectConnectMessage)value, dest);
            return;
        case 10:
            Write((funapi.service.redirect_message.FunRedirectConnectMessage.Result)value, dest);
            return;
        case 11:
            Write((funapi.service.redirect_message.FunRedirectMessage)value, dest);
            return;
        case 12:
            Write((funapi.service.redirect_message.FunRedirectMessage.Encoding)value, dest);
            return;
        case 13:
            Write((funapi.service.redirect_message.FunRedirectMessage.Protocol)value, dest);
            return;
        case 14:
            Write((funapi.service.redirect_message.FunRedirectMessage.ServerPort)value, dest);
            return;
        // Keys 15 to 45 are the goldenknightorigin_common types. Here they are all cast directly,
        // including 15, 21, 22, 23 and 27, which are the ones read through helpers on the
        // Deserialize side.
        case 15:
            Write((goldenknightorigin_common.AbilityType)value, dest);
            return;
        case 16:
            Write((goldenknightorigin_common.BuffStatData)value, dest);
            return;
        case 17:
            Write((goldenknightorigin_common.ChangeStateData)value, dest);
            return;
        case 18:
            Write((goldenknightorigin_common.ContentsSaveHpData)value, dest);
            return;
        case 19:
            Write((goldenknightorigin_common.EnemyInfo)value, dest);
            return;
        case 20:
            Write((goldenknightorigin_common.EnemyStatUpdatePacketData)value, dest);
            return;
        case 21:
            Write((goldenknightorigin_common.eStageType)value, dest);
            return;
        case 22:
            Write((goldenknightorigin_common.eUnitState)value, dest);
            return;
        case 23:
            Write((goldenknightorigin_common.eUnitType)value, dest);
            return;
        case 24:
            Write((goldenknightorigin_common.GuildTowerFloorRankingInfo)value, dest);
            return;
        case 25:
            Write((goldenknightorigin_common.GuildTowerRankingInfo)value, dest);
            return;
        case 26:
            Write((goldenknightorigin_common.HpRegenData)value, dest);
            return;
        case 27:
            Write((goldenknightorigin_common.NetError)value, dest);
            return;
        case 28:
            Write((goldenknightorigin_common.NormalItemData)value, dest);
            return;
        case 29:
            Write((goldenknightorigin_common.PositionData)value, dest);
            return;
        case 30:
            Write((goldenknightorigin_common.PotionQuickSlotData)value, dest);
            return;
        case 31:
            Write((goldenknightorigin_common.RankingData)value, dest);
            return;
        case 32:
            Write((goldenknightorigin_common.RewardFieldRewardData)value, dest);
            return;
        case 33:
            Write((goldenknightorigin_common.SelectUnitGachaData)value, dest);
            return;
        case 34:
            Write((goldenknightorigin_common.SkillTargetData)value, dest);
            return;
        case 35:
            Write((goldenknightorigin_common.StageChannelChildData)value, dest);
            return;
        case 36:
            Write((goldenknightorigin_common.StageChannelData)value, dest);
            return;
        case 37:
            Write((goldenknightorigin_common.StatData)value, dest);
            return;
        case 38:
            Write((goldenknightorigin_common.StatDepthData)value, dest);
            return;
        case 39:
            Write((goldenknightorigin_common.TakeDamageData)value, dest);
            return;
        case 40:
            Write((goldenknightorigin_common.TogetherGachaInfo)value, dest);
            return;
        case 41:
            Write((goldenknightorigin_common.TowerOfGodFloorRankingInfo)value, dest);
            return;
        case 42:
            Write((goldenknightorigin_common.TowerOfGodRankingInfo)value, dest);
            return;
        case 43:
            Write((goldenknightorigin_common.TowerOfGodRewardData)value, dest);
            return;
        case 44:
            Write((goldenknightorigin_common.UnitData)value, dest);
            return;
        case 45:
            Write((goldenknightorigin_common.UserStoreData)value, dest);
            return;
        // Key 46 is the only goldenknightorigin_gameinfo type. The same ordering of full names
        // places it between the common namespace and the messages namespace.
        case 46:
            Write((goldenknightorigin_gameinfo.UserData)value, dest);
            return;
        // Keys 47 to 68 are the Noti types of goldenknightorigin_messages. PbufEchoMessage follows
        // at 69, the Req types fill 70 to 103 (34 keys), and the Res types fill 104 to 124 (21
        // keys). Not every Req name has a Res with the same suffix, so the two groups differ in
        // length.
        case 47:
            Write((goldenknightorigin_messages.NotiChangeCharState)value, dest);
            return;
        case 48:
            Write((goldenknightorigin_messages.NotiChangeLeader)value, dest);
            return;
        case 49:
            Write((goldenknightorigin_messages.NotiChatting)value, dest);
            return;
        case 50:
            Write((goldenknightorigin_messages.NotiEnemyStatUpdate)value, dest);
            return;
        case 51:
            Write((goldenknightorigin_messages.NotiEnterStageChar)value, dest);
            return;
        case 52:
            Write((goldenknightorigin_messages.NotiGetRewardItem)value, dest);
            return;
        case 53:
            Write((goldenknightorigin_messages.NotiGetTogetherGacha)value, dest);
            return;
        case 54:
            Write((goldenknightorigin_messages.NotiGuildTowerClear)value, dest);
            return;
        case 55:
            Write((goldenknightorigin_messages.NotiGuildTowerEnemyStatChange)value, dest);
            return;
        case 56:
            Write((goldenknightorigin_messages.NotiGuildTowerStart)value, dest);
            return;
        case 57:
            Write((goldenknightorigin_messages.NotiHpRegen)value, dest);
            return;
        case 58:
            Write((goldenknightorigin_messages.NotiLeaveStageChar)value, dest);
            return;
        case 59:
            Write((goldenknightorigin_messages.NotiNotTargetCharacter)value, dest);
            return;
        case 60:
            Write((goldenknightorigin_messages.NotiRemoveBuff)value, dest);
            return;
        case 61:
            Write((goldenknightorigin_messages.NotiRespawnMonster)value, dest);
            return;
        case 62:
            Write((goldenknightorigin_messages.NotiRevival)value, dest);
            return;
        case 63:
            Write((goldenknightorigin_messages.NotiRewardFieldReward)value, dest);
            return;
        case 64:
            Write((goldenknightorigin_messages.NotiTakeDamage)value, dest);
            return;
        case 65:
            Write((goldenknightorigin_messages.NotiTowerOfGodClear)value, dest);
            return;
        case 66:
            Write((goldenknightorigin_messages.NotiTowerOfGodStart)value, dest);
            return;
        case 67:
            Write((goldenknightorigin_messages.NotiUseBuff)value, dest);
            return;
        case 68:
            Write((goldenknightorigin_messages.NotiUseSkill)value, dest);
            return;
        case 69:
            Write((goldenknightorigin_messages.PbufEchoMessage)value, dest);
            return;
        case 70:
            Write((goldenknightorigin_messages.ReqAddHp)value, dest);
            return;
        case 71:
            Write((goldenknightorigin_messages.ReqChangeCharState)value, dest);
            return;
        case 72:
            Write((goldenknightorigin_messages.ReqChangeLeader)value, dest);
            return;
        case 73:
            Write((goldenknightorigin_messages.ReqChangeQuickSlot)value, dest);
            return;
        case 74:
            Write((goldenknightorigin_messages.ReqChatting)value, dest);
            return;
        case 75:
            Write((goldenknightorigin_messages.ReqDefault)value, dest);
            return;
        case 76:
            Write((goldenknightorigin_messages.ReqEnterStage)value, dest);
            return;
        case 77:
            Write((goldenknightorigin_messages.ReqEnterTogetherGacha)value, dest);
            return;
        case 78:
            Write((goldenknightorigin_messages.ReqExitServer)value, dest);
            return;
        case 79:
            Write((goldenknightorigin_messages.ReqExitTogetherGacha)value, dest);
            return;
        case 80:
            Write((goldenknightorigin_messages.ReqGetChannel)value, dest);
            return;
        case 81:
            Write((goldenknightorigin_messages.ReqGetGuildTowerRanking)value, dest);
            return;
        case 82:
            Write((goldenknightorigin_messages.ReqGetRewardFieldReward)value, dest);
            return;
        case 83:
            Write((goldenknightorigin_messages.ReqGetSelectUnitGacha)value, dest);
            return;
        case 84:
            Write((goldenknightorigin_messages.ReqGetTogetherGacha)value, dest);
            return;
        case 85:
            Write((goldenknightorigin_messages.ReqGetTowerOfGodRanking)value, dest);
            return;
        case 86:
            Write((goldenknightorigin_messages.ReqHpRegen)value, dest);
            return;
        case 87:
            Write((goldenknightorigin_messages.ReqItemMaking)value, dest);
            return;
        case 88:
            Write((goldenknightorigin_messages.ReqLoadingComplete)value, dest);
            return;
        case 89:
            Write((goldenknightorigin_messages.ReqLogin)value, dest);
            return;
        // ReqPositionUpdate at 90 and ReqPosUpdate at 91 are separate types with separate keys,
        // ordered "Posi" before "PosU". A caller must pass the key of the exact type it holds, or
        // the cast throws.
        case 90:
            Write((goldenknightorigin_messages.ReqPositionUpdate)value, dest);
            return;
        case 91:
            Write((goldenknightorigin_messages.ReqPosUpdate)value, dest);
            return;
        case 92:
            Write((goldenknightorigin_messages.ReqReloadTable)value, dest);
            return;
        case 93:
            Write((goldenknightorigin_messages.ReqRemoveBuff)value, dest);
            return;
        case 94:
            Write((goldenknightorigin_messages.ReqRevival)value, dest);
            return;
        case 95:
            Write((goldenknightorigin_messages.ReqSelectAddUnitGacha)value, dest);
            return;
        case 96:
            Write((goldenknightorigin_messages.ReqSelectUnitGacha)value, dest);
            return;
        case 97:
            Write((goldenknightorigin_messages.ReqStatUpdate)value, dest);
            return;
        case 98:
            Write((goldenknightorigin_messages.ReqStoreBuy)value, dest);
            return;
        case 99:
            Write((goldenknightorigin_messages.ReqTakeDamage)value, dest);
            return;
        case 100:
            Write((goldenknightorigin_messages.ReqTowerOfGodStoreBuy)value, dest);
            return;
        case 101:
            Write((goldenknightorigin_messages.ReqUseBuff)value, dest);
            return;
        case 102:
            Write((goldenknightorigin_messages.ReqUsePotion)value, dest);
            return;
        case 103:
            Write((goldenknightorigin_messages.ReqUseSkill)value, dest);
            return;
        // The Res range begins here at 104. If the alphabetical order is kept, inserting a new Req
        // type pushes every Res key up by one in both switches.
        case 104:
            Write((goldenknightorigin_messages.ResChangeLeader)value, dest);
            return;
        case 105:
            Write((goldenknightorigin_messages.ResChangeQuickSlot)value, dest);
            return;
        case 106:
            Write((goldenknightorigin_messages.ResEnterStage)value, dest);
            return;
        case 107:
            Write((goldenknightorigin_messages.ResEnterTogetherGacha)value, dest);
            return;
        case 108:
            Write((goldenknightorigin_messages.ResError)value, dest);
            return;
        case 109:
            Write((goldenknightorigin_messages.ResExitServer)value, dest);
            return;
        case 110:
            Write((goldenknightorigin_messages.ResExitTogetherGacha)value, dest);
            return;
        case 111:
            Write((goldenknightorigin_messages.ResGetChannel)value, dest);
            return;
        case 112:
            Write((goldenknightorigin_messages.ResGetGuildTowerRanking)value, dest);
            return;
        case 113:
            Write((goldenknightorigin_messages.ResGetRewardFieldReward)value, dest);
            return;
        case 114:
            Write((goldenknightorigin_messages.ResGetSelectUnitGacha)value, dest);
            return;
        case 115:
            Write((goldenknightorigin_messages.ResGetTogetherGacha)value, dest);
            return;
        case 116:
            Write((goldenknightorigin_messages.ResGetTowerOfGodRanking)value, dest);
            return;
        case 117:
            Write((goldenknightorigin_messages.ResItemMaking)value, dest);
            return;
        case 118:
            Write((goldenknightorigin_messages.ResLoadingComplete)value, dest);
            return;
        case 119:
            Write((goldenknightorigin_messages.ResLogin)value, dest);
            return;
        case 120:
            Write((goldenknightorigin_messages.ResRevival)value, dest);
            return;
        case 121:
            Write((goldenknightorigin_messages.ResSelectAddUnitGacha)value, dest);
            return;
        case 122:
            Write((goldenknightorigin_messages.ResSelectUnitGacha)value, dest);
            return;
        case 123:
            Write((goldenknightorigin_messages.ResStoreBuy)value, dest);
            return;
        // 124 is the last key this switch knows. Anything larger reaches default and is not
        // written.
        case 124:
            Write((goldenknightorigin_messages.ResUsePotion)value, dest);
            return;
        }
    }
    /// <summary>
    /// Reads one object for key from source and returns it as object. value is the object handed in
    /// by the caller and may be null. Cases without a helper cast value directly: a direct cast of
    /// null succeeds for a reference type and passes null on to Read unchanged. The nine
    /// helper-routed keys check for null first. The method returns whatever the selected Read
    /// returns.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source) {
        // Keys must agree with Serialize; for example, case 44 here reads the same UnitData that
        // case 44 there writes. A key that named different types in the two switches would write
        // one type and read another.
        switch(key)
        {
        // An unknown key returns null instead of throwing, so the caller gets null for any key
        // outside 0 to 124.
        default:
            return null;
        case 0:
            // As in Serialize, the cast fixes which Read overload runs by static type, and an
            // unrelated runtime type in value throws InvalidCastException.
            return Read((funapi.management.maintenance_message.MaintenanceMessage)value, source);
        case 1:
            return Read((funapi.network.fun_message.FunMessage)value, source);
        case 2:
            return Read((funapi.network.ping_message.FunPingMessage)value, source);
        case 3:
            return Read((funapi.service.multicast_message.FunChatMessage)value, source);
        case 4:
            return Read((funapi.service.multicast_message.FunMulticastChannelListMessage)value, source);
        case 5:
            return Read((funapi.service.multicast_message.FunMulticastMessage)value, source);
        // Key 6 and the other helper-routed keys (10, 12, 13, 15, 21, 22, 23 and 27) check value
        // for null before casting. The matching Write cases in Serialize have no such check.
        case 6:
            return ReadMulticastErrorCode(value, source);
        case 7:
            return Read((funapi.service.redirect_message.FunDedicatedServerMesseage)value, source);
        case 8:
            return Read((funapi.service.redirect_message.FunDedicatedServerRedirectMessage)value, source);
        case 9:
            return Read((funapi.service.redirect_message.FunRedirectConnectMessage)value, source);
        case 10:
            return ReadRedirectConnectResult(value, source);
        case 11:
            return Read((funapi.service.redirect_message.FunRedirectMessage)value, source);
        case 12:
            return ReadRedirectEncoding(value, source);
        case 13:
            return ReadRedirectProtocol(value, source);
        case 14:
            return Read((funapi.service.redirect_message.FunRedirectMessage.ServerPort)value, source);
        case 15:
            return ReadAbilityType(value, source);
        case 16:
            return Read((goldenknightorigin_common.BuffStatData)value, source);
        case 17:
            return Read((goldenknightorigin_common.ChangeStateData)value, source);
        case 18:
            return Read((goldenknightorigin_common.ContentsSaveHpData)value, source);
        case 19:
            return Read((goldenknightorigin_common.EnemyInfo)value, source);
        case 20:
            return Read((goldenknightorigin_common.EnemyStatUpdatePacketData)value, source);
        // Keys 21, 22 and 23 are three adjacent helper-routed types. Their helper names drop the
        // leading "e" of the type names, so trace them by key rather than by helper name.
        case 21:
            return ReadStageType(value, source);
        case 22:
            return ReadUnitState(value, source);
        case 23:
            return ReadUnitType(value, source);
        case 24:
            return Read((goldenknightorigin_common.GuildTowerFloorRankingInfo)value, source);
        case 25:
            return Read((goldenknightorigin_common.GuildTowerRankingInfo)value, source);
        case 26:
            return Read((goldenknightorigin_common.HpRegenData)value, source);
        // Key 27 reads through ReadNetError. From 28 onward, every read in this switch is a direct
        // cast again.
        case 27:
            return ReadNetError(value, source);
        case 28:
            return Read((goldenknightorigin_common.NormalItemData)value, source);
        case 29:
            return Read((goldenknightorigin_common.PositionData)value, source);
        case 30:
            return Read((goldenknightorigin_common.PotionQuickSlotData)value, source);
        case 31:
            return Read((goldenknightorigin_common.RankingData)value, source);
        case 32:
            return Read((goldenknightorigin_common.RewardFieldRewardData)value, source);
        case 33:
            return Read((goldenknightorigin_common.SelectUnitGachaData)value, source);
        case 34:
            return Read((goldenknightorigin_common.SkillTargetData)value, source);
        case 35:
            return Read((goldenknightorigin_common.StageChannelChildData)value, source);
        case 36:
            return Read((goldenknightorigin_common.StageChannelData)value, source);
        case 37:
            return Read((goldenknightorigin_common.StatData)value, source);
        case 38:
            return Read((goldenknightorigin_common.StatDepthData)value, source);
        case 39:
            return Read((goldenknightorigin_common.TakeDamageData)value, source);
        case 40:
            return Read((goldenknightorigin_common.TogetherGachaInfo)value, source);
        case 41:
            return Read((goldenknightorigin_common.TowerOfGodFloorRankingInfo)value, source);
        case 42:
            return Read((goldenknightorigin_common.TowerOfGodRankingInfo)value, source);
        case 43:
            return Read((goldenknightorigin_common.TowerOfGodRewardData)value, source);
        case 44:
            return Read((goldenknightorigin_common.UnitData)value, source);
        case 45:
            return Read((goldenknightorigin_common.UserStoreData)value, source);
        // Key 46 reads the gameinfo UserData. Its neighbours are the last common type at 45 and
        // the first messages type at 47, which matches Serialize.
        case 46:
            return Read((goldenknightorigin_gameinfo.UserData)value, source);
        case 47:
            return Read((goldenknightorigin_messages.NotiChangeCharState)value, source);
        case 48:
            return Read((goldenknightorigin_messages.NotiChangeLeader)value, source);
        case 49:
            return Read((goldenknightorigin_messages.NotiChatting)value, source);
        case 50:
            return Read((goldenknightorigin_messages.NotiEnemyStatUpdate)value, source);
        case 51:
            return Read((goldenknightorigin_messages.NotiEnterStageChar)value, source);
        case 52:
            return Read((goldenknightorigin_messages.NotiGetRewardItem)value, source);
        case 53:
            return Read((goldenknightorigin_messages.NotiGetTogetherGacha)value, source);
        case 54:
            return Read((goldenknightorigin_messages.NotiGuildTowerClear)value, source);
        case 55:
            return Read((goldenknightorigin_messages.NotiGuildTowerEnemyStatChange)value, source);
        case 56:
            return Read((goldenknightorigin_messages.NotiGuildTowerStart)value, source);
        case 57:
            return Read((goldenknightorigin_messages.NotiHpRegen)value, source);
        case 58:
            return Read((goldenknightorigin_messages.NotiLeaveStageChar)value, source);
        case 59:
            return Read((goldenknightorigin_messages.NotiNotTargetCharacter)value, source);
        case 60:
            return Read((goldenknightorigin_messages.NotiRemoveBuff)value, source);
        case 61:
            return Read((goldenknightorigin_messages.NotiRespawnMonster)value, source);
        case 62:
            return Read((goldenknightorigin_messages.NotiRevival)value, source);
        case 63:
            return Read((goldenknightorigin_messages.NotiRewardFieldReward)value, source);
        case 64:
            return Read((goldenknightorigin_messages.NotiTakeDamage)value, source);
        case 65:
            return Read((goldenknightorigin_messages.NotiTowerOfGodClear)value, source);
        case 66:
            return Read((goldenknightorigin_messages.NotiTowerOfGodStart)value, source);
        case 67:
            return Read((goldenknightorigin_messages.NotiUseBuff)value, source);
        case 68:
            return Read((goldenknightorigin_messages.NotiUseSkill)value, source);
        // PbufEchoMessage at 69 sits between the Noti and Req groups by alphabetical order, as it
        // does in Serialize.
        case 69:
            return Read((goldenknightorigin_messages.PbufEchoMessage)value, source);
        case 70:
            return Read((goldenknightorigin_messages.ReqAddHp)value, source);
        case 71:
            return Read((goldenknightorigin_messages.ReqChangeCharState)value, source);
        case 72:
            return Read((goldenknightorigin_messages.ReqChangeLeader)value, source);
        case 73:
            return Read((goldenknightorigin_messages.ReqChangeQuickSlot)value, source);
        case 74:
            return Read((goldenknightorigin_messages.ReqChatting)value, source);
        case 75:
            return Read((goldenknightorigin_messages.ReqDefault)value, source);
        case 76:
            return Read((goldenknightorigin_messages.ReqEnterStage)value, source);
        case 77:
            return Read((goldenknightorigin_messages.ReqEnterTogetherGacha)value, source);
        case 78:
            return Read((goldenknightorigin_messages.ReqExitServer)value, source);
        case 79:
            return Read((goldenknightorigin_messages.ReqExitTogetherGacha)value, source);
        case 80:
            return Read((goldenknightorigin_messages.ReqGetChannel)value, source);
        case 81:
            return Read((goldenknightorigin_messages.ReqGetGuildTowerRanking)value, source);
        case 82:
            return Read((goldenknightorigin_messages.ReqGetRewardFieldReward)value, source);
        case 83:
            return Read((goldenknightorigin_messages.ReqGetSelectUnitGacha)value, source);
        case 84:
            return Read((goldenknightorigin_messages.ReqGetTogetherGacha)value, source);
        case 85:
            return Read((goldenknightorigin_messages.ReqGetTowerOfGodRanking)value, source);
        case 86:
            return Read((goldenknightorigin_messages.ReqHpRegen)value, source);
        case 87:
            return Read((goldenknightorigin_messages.ReqItemMaking)value, source);
        case 88:
            return Read((goldenknightorigin_messages.ReqLoadingComplete)value, source);
        case 89:
            return Read((goldenknightorigin_messages.ReqLogin)value, source);
        case 90:
            return Read((goldenknightorigin_messages.ReqPositionUpdate)value, source);
        case 91:
            return Read((goldenknightorigin_messages.ReqPosUpdate)value, source);
        case 92:
            return Read((goldenknightorigin_messages.ReqReloadTable)value, source);
        case 93:
            return Read((goldenknightorigin_messages.ReqRemoveBuff)value, source);
        case 94:
            return Read((goldenknightorigin_messages.ReqRevival)value, source);
        case 95:
            return Read((goldenknightorigin_messages.ReqSelectAddUnitGacha)value, source);
        case 96:
            return Read((goldenknightorigin_messages.ReqSelectUnitGacha)value, source);
        case 97:
            return Read((goldenknightorigin_messages.ReqStatUpdate)value, source);
        case 98:
            return Read((goldenknightorigin_messages.ReqStoreBuy)value, source);
        case 99:
            return Read((goldenknightorigin_messages.ReqTakeDamage)value, source);
        case 100:
            return Read((goldenknightorigin_messages.ReqTowerOfGodStoreBuy)value, source);
        case 101:
            return Read((goldenknightorigin_messages.ReqUseBuff)value, source);
        case 102:
            return Read((goldenknightorigin_messages.ReqUsePotion)value, source);
        case 103:
            return Read((goldenknightorigin_messages.ReqUseSkill)value, source);
        case 104:
            return Read((goldenknightorigin_messages.ResChangeLeader)value, source);
        case 105:
            return Read((goldenknightorigin_messages.ResChangeQuickSlot)value, source);
        case 106:
            return Read((goldenknightorigin_messages.ResEnterStage)value, source);
        case 107:
            return Read((goldenknightorigin_messages.ResEnterTogetherGacha)value, source);
        // ResError holds key 108 only because of where its name falls among the Res names, so its
        // number shifts if a Res type sorting before it is added.
        case 108:
            return Read((goldenknightorigin_messages.ResError)value, source);
        case 109:
            return Read((goldenknightorigin_messages.ResExitServer)value, source);
        case 110:
            return Read((goldenknightorigin_messages.ResExitTogetherGacha)value, source);
        case 111:
            return Read((goldenknightorigin_messages.ResGetChannel)value, source);
        case 112:
            return Read((goldenknightorigin_messages.ResGetGuildTowerRanking)value, source);
        case 113:
            return Read((goldenknightorigin_messages.ResGetRewardFieldReward)value, source);
        case 114:
            return Read((goldenknightorigin_messages.ResGetSelectUnitGacha)value, source);
        case 115:
            return Read((goldenknightorigin_messages.ResGetTogetherGacha)value, source);
        case 116:
            return Read((goldenknightorigin_messages.ResGetTowerOfGodRanking)value, source);
        case 117:
            return Read((goldenknightorigin_messages.ResItemMaking)value, source);
        case 118:
            return Read((goldenknightorigin_messages.ResLoadingComplete)value, source);
        case 119:
            return Read((goldenknightorigin_messages.ResLogin)value, source);
        case 120:
            return Read((goldenknightorigin_messages.ResRevival)value, source);
        case 121:
            return Read((goldenknightorigin_messages.ResSelectAddUnitGacha)value, source);
        case 122:
            return Read((goldenknightorigin_messages.ResSelectUnitGacha)value, source);
        case 123:
            return Read((goldenknightorigin_messages.ResStoreBuy)value, source);
        // Key 124 is the last case here, as in Serialize. Both switches must end at the same key
        // for the table to stay matched.
        case 124:
            return Read((goldenknightorigin_messages.ResUsePotion)value, source);
        }
    }
    /// <summary>
    /// Reads a FunMulticastMessage.ErrorCode for key 6. A non-null value is cast and passed to
    /// Read. A null value is replaced by default(ErrorCode), because for a value type the cast of
    /// null would throw NullReferenceException. Example: ReadMulticastErrorCode(null, source) calls
    /// Read(default(ErrorCode), source), while a boxed ErrorCode x leads to Read(x, source). Either
    /// way the result comes back as object.
    /// </summary>
    internal static object ReadMulticastErrorCode(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((funapi.service.multicast_message.FunMulticastMessage.ErrorCode)value, source)
                : Read(default(funapi.service.multicast_message.FunMulticastMessage.ErrorCode), source);
    }
    /// <summary>
    /// Same null guard as ReadMulticastErrorCode, here for FunRedirectConnectMessage.Result at key
    /// 10. The check is on the reference itself, so any boxed value, including a boxed default,
    /// takes the cast branch.
    /// </summary>
    internal static object ReadRedirectConnectResult(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((funapi.service.redirect_message.FunRedirectConnectMessage.Result)value, source)
                : Read(default(funapi.service.redirect_message.FunRedirectConnectMessage.Result), source);
    }
    /// <summary>
    /// Helper for key 12, FunRedirectMessage.Encoding. Being internal static, it can also be called
    /// without a model instance, and the same null rule applies.
    /// </summary>
    internal static object ReadRedirectEncoding(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((funapi.service.redirect_message.FunRedirectMessage.Encoding)value, source)
                : Read(default(funapi.service.redirect_message.FunRedirectMessage.Encoding), source);
    }
    /// <summary>
    /// Helper for key 13, FunRedirectMessage.Protocol. It does not throw for a null value, but the
    /// cast branch still throws InvalidCastException when value holds an unrelated type.
    /// </summary>
    internal static object ReadRedirectProtocol(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((funapi.service.redirect_message.FunRedirectMessage.Protocol)value, source)
                : Read(default(funapi.service.redirect_message.FunRedirectMessage.Protocol), source);
    }
    /// <summary>
    /// Helper for key 15, AbilityType. When value is null, the ternary takes the false branch and
    /// Read receives default(AbilityType). When value is a boxed AbilityType, it takes the true
    /// branch and Read receives that value unboxed.
    /// </summary>
    internal static object ReadAbilityType(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((goldenknightorigin_common.AbilityType)value, source)
                : Read(default(goldenknightorigin_common.AbilityType), source);
    }
    /// <summary>
    /// Helper for key 21, eStageType, using the same null-to-default pattern as the helpers above.
    /// </summary>
    internal static object ReadStageType(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((goldenknightorigin_common.eStageType)value, source)
                : Read(default(goldenknightorigin_common.eStageType), source);
    }
    /// <summary>
    /// Helper for key 22, eUnitState. A null value becomes default(eUnitState) before Read is
    /// called.
    /// </summary>
    internal static object ReadUnitState(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((goldenknightorigin_common.eUnitState)value, source)
                : Read(default(goldenknightorigin_common.eUnitState), source);
    }
    /// <summary>
    /// Helper for key 23, eUnitType. A null value becomes default(eUnitType) before Read is called.
    /// </summary>
    internal static object ReadUnitType(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((goldenknightorigin_common.eUnitType)value, source)
                : Read(default(goldenknightorigin_common.eUnitType), source);
    }
    /// <summary>
    /// Helper for key 27, NetError, the last of the nine. Another type that needs the same null
    /// guard would need its own helper of this shape and a matching case in Deserialize.
    /// </summary>
    internal static object ReadNetError(object value, ProtoReader source) {
        return
            (value != null)
                ? Read((goldenknightorigin_common.NetError)value, source)
                : Read(default(goldenknightorigin_common.NetError), source);
    }
}
