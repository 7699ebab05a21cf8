#pragma warning disable 1591

using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class FunMessageSerializer : TypeModel {
    /// <summary>
    /// Sized to 125, exactly the number of entries added below, so filling it never triggers a
    /// resize. Keys compare by Type identity, so looking up a subclass's Type does not find its
    /// parent's entry. When you add a type, raise this capacity along with the count to keep that
    /// property.
    /// </summary>
    private static readonly Dictionary<Type, int> knownTypes = new Dictionary<Type, int>(125);
    /// <summary>
    /// The class declares this static constructor explicitly, so the runtime runs it once, under a
    /// lock, before the first static member access or instance creation. The field initializer
    /// above runs first, so knownTypes is never null here. Dictionary.Add throws ArgumentException
    /// on a repeated key, so listing a type twice makes this constructor fail. That failure then
    /// surfaces as TypeInitializationException on every later use of the class.
    /// </summary>
    static FunMessageSerializer() {
        // The indices run from 0 with no gaps and are unique. A type's number is its position in
        // this list. That list is sorted by full type name, ignoring case. This is why
        // ReqPositionUpdate (90) comes before ReqPosUpdate (91): at the first differing character,
        // 'i' sorts below 'u'. Nested enums follow their parent type directly, for example
        // FunMulticastMessage at 5 and its ErrorCode at 6. The precompiled read and write code
        // dispatches on these numbers, so the table and that code must stay in step. Inserting a
        // type in the middle shifts every later index by one.
        knownTypes.Add(typeof(funapi.management.maintenance_message.MaintenanceMessage), 0);
        // The funapi.network types sort between funapi.management (0) and funapi.service (3
        // onward), so FunMessage gets 1 and FunPingMessage gets 2.
        knownTypes.Add(typeof(funapi.network.fun_message.FunMessage), 1);
        knownTypes.Add(typeof(funapi.network.ping_message.FunPingMessage), 2);
        knownTypes.Add(typeof(funapi.service.multicast_message.FunChatMessage), 3);
        knownTypes.Add(typeof(funapi.service.multicast_message.FunMulticastChannelListMessage), 4);
        knownTypes.Add(typeof(funapi.service.multicast_message.FunMulticastMessage), 5);
        knownTypes.Add(typeof(funapi.service.multicast_message.FunMulticastMessage.ErrorCode), 6);
        // The index follows from the full name as spelled. Renaming any type can change where it
        // sorts and shift the indices of every type between its old and new places.
        knownTypes.Add(typeof(funapi.service.redirect_message.FunDedicatedServerMesseage), 7);
        knownTypes.Add(typeof(funapi.service.redirect_message.FunDedicatedServerRedirectMessage), 8);
        // FunRedirectConnectMessage (9) comes before FunRedirectMessage (11) because 'C' sorts
        // before 'M'. Its nested Result takes 10, in between.
        knownTypes.Add(typeof(funapi.service.redirect_message.FunRedirectConnectMessage), 9);
        knownTypes.Add(typeof(funapi.service.redirect_message.FunRedirectConnectMessage.Result), 10);
        // The three nested enums of FunRedirectMessage take 12 to 14, ordered among themselves by
        // name: Encoding, Protocol, ServerPort.
        knownTypes.Add(typeof(funapi.service.redirect_message.FunRedirectMessage), 11);
        knownTypes.Add(typeof(funapi.service.redirect_message.FunRedirectMessage.Encoding), 12);
        knownTypes.Add(typeof(funapi.service.redirect_message.FunRedirectMessage.Protocol), 13);
        knownTypes.Add(typeof(funapi.service.redirect_message.FunRedirectMessage.ServerPort), 14);
        // The namespace is part of the sorted name, so all goldenknightorigin_common types (15 to
        // 45) come after every funapi type and before the goldenknightorigin_gameinfo and
        // goldenknightorigin_messages ones.
        knownTypes.Add(typeof(goldenknightorigin_common.AbilityType), 15);
        knownTypes.Add(typeof(goldenknightorigin_common.BuffStatData), 16);
        knownTypes.Add(typeof(goldenknightorigin_common.ChangeStateData), 17);
        knownTypes.Add(typeof(goldenknightorigin_common.ContentsSaveHpData), 18);
        knownTypes.Add(typeof(goldenknightorigin_common.EnemyInfo), 19);
        knownTypes.Add(typeof(goldenknightorigin_common.EnemyStatUpdatePacketData), 20);
        // Case is ignored, so the lowercase 'e' prefix puts eStageType, eUnitState and eUnitType
        // right after EnemyStatUpdatePacketData. Use the same comparison when placing a new type,
        // or its index will land in the wrong spot.
        knownTypes.Add(typeof(goldenknightorigin_common.eStageType), 21);
        knownTypes.Add(typeof(goldenknightorigin_common.eUnitState), 22);
        knownTypes.Add(typeof(goldenknightorigin_common.eUnitType), 23);
        knownTypes.Add(typeof(goldenknightorigin_common.GuildTowerFloorRankingInfo), 24);
        knownTypes.Add(typeof(goldenknightorigin_common.GuildTowerRankingInfo), 25);
        knownTypes.Add(typeof(goldenknightorigin_common.HpRegenData), 26);
        knownTypes.Add(typeof(goldenknightorigin_common.NetError), 27);
        knownTypes.Add(typeof(goldenknightorigin_common.NormalItemData), 28);
        knownTypes.Add(typeof(goldenknightorigin_common.PositionData), 29);
        knownTypes.Add(typeof(goldenknightorigin_common.PotionQuickSlotData), 30);
        knownTypes.Add(typeof(goldenknightorigin_common.RankingData), 31);
        knownTypes.Add(typeof(goldenknightorigin_common.RewardFieldRewardData), 32);
        knownTypes.Add(typeof(goldenknightorigin_common.SelectUnitGachaData), 33);
        knownTypes.Add(typeof(goldenknightorigin_common.SkillTargetData), 34);
        knownTypes.Add(typeof(goldenknightorigin_common.StageChannelChildData), 35);
        knownTypes.Add(typeof(goldenknightorigin_common.StageChannelData), 36);
        knownTypes.Add(typeof(goldenknightorigin_common.StatData), 37);
        knownTypes.Add(typeof(goldenknightorigin_common.StatDepthData), 38);
        knownTypes.Add(typeof(goldenknightorigin_common.TakeDamageData), 39);
        knownTypes.Add(typeof(goldenknightorigin_common.TogetherGachaInfo), 40);
        knownTypes.Add(typeof(goldenknightorigin_common.TowerOfGodFloorRankingInfo), 41);
        knownTypes.Add(typeof(goldenknightorigin_common.TowerOfGodRankingInfo), 42);
        knownTypes.Add(typeof(goldenknightorigin_common.TowerOfGodRewardData), 43);
        knownTypes.Add(typeof(goldenknightorigin_common.UnitData), 44);
        knownTypes.Add(typeof(goldenknightorigin_common.UserStoreData), 45);
        // This is the only goldenknightorigin_gameinfo type. It sits at 46, between the common and
        // messages namespaces, because the 'g' of gameinfo sorts after the 'c' of common and
        // before the 'm' of messages.
        knownTypes.Add(typeof(goldenknightorigin_gameinfo.UserData), 46);
        // The notification types run from 47 to 68. Adding one here shifts PbufEchoMessage and
        // every request and response index up by one.
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiChangeCharState), 47);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiChangeLeader), 48);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiChatting), 49);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiEnemyStatUpdate), 50);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiEnterStageChar), 51);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiGetRewardItem), 52);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiGetTogetherGacha), 53);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiGuildTowerClear), 54);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiGuildTowerEnemyStatChange), 55);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiGuildTowerStart), 56);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiHpRegen), 57);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiLeaveStageChar), 58);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiNotTargetCharacter), 59);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiRemoveBuff), 60);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiRespawnMonster), 61);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiRevival), 62);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiRewardFieldReward), 63);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiTakeDamage), 64);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiTowerOfGodClear), 65);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiTowerOfGodStart), 66);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiUseBuff), 67);
        knownTypes.Add(typeof(goldenknightorigin_messages.NotiUseSkill), 68);
        // PbufEchoMessage (69) sits between the Noti and Req groups because 'P' sorts after 'N'
        // and before 'R'.
        knownTypes.Add(typeof(goldenknightorigin_messages.PbufEchoMessage), 69);
        // The request types run from 70 to 103. A new Req type inserted anywhere in this run
        // pushes every Res index up by one.
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqAddHp), 70);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqChangeCharState), 71);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqChangeLeader), 72);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqChangeQuickSlot), 73);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqChatting), 74);
        // ReqDefault (75) falls between ReqChatting and ReqEnterStage purely by name, not by any
        // grouping of features.
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqDefault), 75);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqEnterStage), 76);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqEnterTogetherGacha), 77);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqExitServer), 78);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqExitTogetherGacha), 79);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqGetChannel), 80);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqGetGuildTowerRanking), 81);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqGetRewardFieldReward), 82);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqGetSelectUnitGacha), 83);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqGetTogetherGacha), 84);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqGetTowerOfGodRanking), 85);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqHpRegen), 86);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqItemMaking), 87);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqLoadingComplete), 88);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqLogin), 89);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqPositionUpdate), 90);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqPosUpdate), 91);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqReloadTable), 92);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqRemoveBuff), 93);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqRevival), 94);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqSelectAddUnitGacha), 95);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqSelectUnitGacha), 96);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqStatUpdate), 97);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqStoreBuy), 98);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqTakeDamage), 99);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqTowerOfGodStoreBuy), 100);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqUseBuff), 101);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqUsePotion), 102);
        knownTypes.Add(typeof(goldenknightorigin_messages.ReqUseSkill), 103);
        // The response types take 104 to 124, the end of the table. A new type whose name sorts
        // last would be appended as 125 without shifting any existing index.
        knownTypes.Add(typeof(goldenknightorigin_messages.ResChangeLeader), 104);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResChangeQuickSlot), 105);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResEnterStage), 106);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResEnterTogetherGacha), 107);
        // ResError (108) sorts between ResEnterTogetherGacha and ResExitServer: 'Er' comes after
        // 'En' and before 'Ex'.
        knownTypes.Add(typeof(goldenknightorigin_messages.ResError), 108);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResExitServer), 109);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResExitTogetherGacha), 110);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResGetChannel), 111);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResGetGuildTowerRanking), 112);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResGetRewardFieldReward), 113);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResGetSelectUnitGacha), 114);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResGetTogetherGacha), 115);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResGetTowerOfGodRanking), 116);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResItemMaking), 117);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResLoadingComplete), 118);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResLogin), 119);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResRevival), 120);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResSelectAddUnitGacha), 121);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResSelectUnitGacha), 122);
        knownTypes.Add(typeof(goldenknightorigin_messages.ResStoreBuy), 123);
        // This is the highest index, 124. Counting from 0, that gives 125 entries, the number the
        // capacity above is sized for.
        knownTypes.Add(typeof(goldenknightorigin_messages.ResUsePotion), 124);
    }
}
