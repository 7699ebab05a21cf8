/*
 * Translates message-type enum values into two parallel answers: a wire name string (the Lookup
 * overloads) and the CLR class that carries that message's fields (the GetType overloads). There
 * is one pair of overloads for MessageType and a smaller pair for MulticastMessageType. The class
 * keeps no state, so every call is a pure switch on its argument and calls need no particular
 * order. An unknown value gives an empty string from Lookup but null from GetType. Because the
 * name and type switches are separate, a new enum member needs a case in both, or it will have a
 * name but no type, or a type but no name.
 */
using System;
using ProtoBuf;

namespace Fun
{
/// <summary>
/// Only static methods and no fields, so nothing needs constructing or initialising before use, and
/// results depend solely on the argument passed.
/// </summary>
public class MessageTable {
  /// <summary>
  /// Returns a string literal written out per case rather than calling ToString on the enum, so the
  /// text is fixed in source. A rename of an enum member updates the case label but leaves the
  /// returned literal as it was. Example: MessageType.req_Login matches the first case and yields
  /// "req_Login".
  /// </summary>
  public static string Lookup(MessageType msg_type)
  {
    // Cases are grouped by prefix: req_ and res_ pairs first, then noti_ entries, then
    // framework-level kinds. Any value without a case, such as an integer cast to MessageType that
    // names no listed member, falls through to the empty-string default.
    switch (msg_type)
    {
      // A request and its reply are listed side by side when both exist. Several requests,
      // including req_ChangeCharState through req_PosUpdate and req_AddHp, have no res_ partner in
      // this switch.
      case MessageType.req_Login:
        return "req_Login";
      case MessageType.res_Login:
        return "res_Login";
      case MessageType.req_GetChannel:
        return "req_GetChannel";
      case MessageType.res_GetChannel:
        return "res_GetChannel";
      case MessageType.req_EnterStage:
        return "req_EnterStage";
      case MessageType.res_EnterStage:
        return "res_EnterStage";
      case MessageType.req_LoadingComplete:
        return "req_LoadingComplete";
      case MessageType.res_LoadingComplete:
        return "res_LoadingComplete";
      case MessageType.req_ChangeCharState:
        return "req_ChangeCharState";
      case MessageType.req_PositionUpdate:
        return "req_PositionUpdate";
      case MessageType.req_UseSkill:
        return "req_UseSkill";
      case MessageType.req_HpRegen:
        return "req_HpRegen";
      case MessageType.req_TakeDamage:
        return "req_TakeDamage";
      case MessageType.req_UseBuff:
        return "req_UseBuff";
      case MessageType.req_RemoveBuff:
        return "req_RemoveBuff";
      case MessageType.req_Chatting:
        return "req_Chatting";
      case MessageType.req_ReloadTable:
        return "req_ReloadTable";
      case MessageType.req_StatUpdate:
        return "req_StatUpdate";
      case MessageType.req_PosUpdate:
        return "req_PosUpdate";
      case MessageType.req_ExitServer:
        return "req_ExitServer";
      case MessageType.res_ExitServer:
        return "res_ExitServer";
      case MessageType.req_GetRewardFieldReward:
        return "req_GetRewardFieldReward";
      case MessageType.res_GetRewardFieldReward:
        return "res_GetRewardFieldReward";
      case MessageType.req_AddHp:
        return "req_AddHp";
      case MessageType.req_Revival:
        return "req_Revival";
      case MessageType.res_Revival:
        return "res_Revival";
      case MessageType.req_ChangeLeader:
        return "req_ChangeLeader";
      case MessageType.res_ChangeLeader:
        return "res_ChangeLeader";
      case MessageType.req_GetTowerOfGodRanking:
        return "req_GetTowerOfGodRanking";
      case MessageType.res_GetTowerOfGodRanking:
        return "res_GetTowerOfGodRanking";
      case MessageType.req_UsePotion:
        return "req_UsePotion";
      case MessageType.res_UsePotion:
        return "res_UsePotion";
      case MessageType.req_ItemMaking:
        return "req_ItemMaking";
      case MessageType.res_ItemMaking:
        return "res_ItemMaking";
      case MessageType.req_ChangeQuickSlot:
        return "req_ChangeQuickSlot";
      case MessageType.res_ChangeQuickSlot:
        return "res_ChangeQuickSlot";
      case MessageType.req_StoreBuy:
        return "req_StoreBuy";
      case MessageType.res_StoreBuy:
        return "res_StoreBuy";
      case MessageType.req_EnterTogetherGacha:
        return "req_EnterTogetherGacha";
      case MessageType.res_EnterTogetherGacha:
        return "res_EnterTogetherGacha";
      case MessageType.req_ExitTogetherGacha:
        return "req_ExitTogetherGacha";
      case MessageType.res_ExitTogetherGacha:
        return "res_ExitTogetherGacha";
      case MessageType.req_TowerOfGodStoreBuy:
        return "req_TowerOfGodStoreBuy";
      case MessageType.req_GetTogetherGacha:
        return "req_GetTogetherGacha";
      case MessageType.res_GetTogetherGacha:
        return "res_GetTogetherGacha";
      case MessageType.req_GetGuildTowerRanking:
        return "req_GetGuildTowerRanking";
      case MessageType.res_GetGuildTowerRanking:
        return "res_GetGuildTowerRanking";
      case MessageType.req_SelectUnitGacha:
        return "req_SelectUnitGacha";
      case MessageType.res_SelectUnitGacha:
        return "res_SelectUnitGacha";
      case MessageType.req_GetSelectUnitGacha:
        return "req_GetSelectUnitGacha";
      case MessageType.res_GetSelectUnitGacha:
        return "res_GetSelectUnitGacha";
      case MessageType.req_SelectAddUnitGacha:
        return "req_SelectAddUnitGacha";
      case MessageType.res_SelectAddUnitGacha:
        return "res_SelectAddUnitGacha";
      // The noti_ entries have no matching req_ case in this table, so each stands as a kind of
      // its own rather than as a reply.
      case MessageType.noti_EnterStageChar:
        return "noti_EnterStageChar";
      case MessageType.noti_LeaveStageChar:
        return "noti_LeaveStageChar";
      case MessageType.noti_ChangeCharState:
        return "noti_ChangeCharState";
      case MessageType.noti_UseSkill:
        return "noti_UseSkill";
      case MessageType.noti_Revival:
        return "noti_Revival";
      case MessageType.noti_HpRegen:
        return "noti_HpRegen";
      case MessageType.noti_TakeDamage:
        return "noti_TakeDamage";
      case MessageType.noti_UseBuff:
        return "noti_UseBuff";
      case MessageType.noti_RemoveBuff:
        return "noti_RemoveBuff";
      case MessageType.noti_ChangeLeader:
        return "noti_ChangeLeader";
      case MessageType.noti_Chatting:
        return "noti_Chatting";
      case MessageType.noti_RewardFieldReward:
        return "noti_RewardFieldReward";
      case MessageType.noti_RespawnMonster:
        return "noti_RespawnMonster";
      case MessageType.noti_NotTargetCharacter:
        return "noti_NotTargetCharacter";
      case MessageType.noti_EnemyStatUpdate:
        return "noti_EnemyStatUpdate";
      case MessageType.noti_TowerOfGodClear:
        return "noti_TowerOfGodClear";
      case MessageType.noti_TowerOfGodStart:
        return "noti_TowerOfGodStart";
      case MessageType.noti_GetRewardItem:
        return "noti_GetRewardItem";
      case MessageType.noti_GetTogetherGacha:
        return "noti_GetTogetherGacha";
      case MessageType.noti_GuildTowerClear:
        return "noti_GuildTowerClear";
      case MessageType.noti_GuildTowerStart:
        return "noti_GuildTowerStart";
      case MessageType.noti_GuildTowerEnemyStatChange:
        return "noti_GuildTowerEnemyStatChange";
      // This block covers the non-game kinds (multicast, ping, the redirect and dedicated-server
      // messages, maintenance, error and echo). Their strings keep the enum spelling exactly,
      // including the leading underscore on the three redirect-related names.
      case MessageType.multicast:
        return "multicast";
      case MessageType.cs_ping:
        return "cs_ping";
      case MessageType._sc_redirect:
        return "_sc_redirect";
      case MessageType._cs_redirect_connect:
        return "_cs_redirect_connect";
      case MessageType._sc_dedicated_server:
        return "_sc_dedicated_server";
      case MessageType.pbuf_maintenance:
        return "pbuf_maintenance";
      case MessageType.res_Error:
        return "res_Error";
      case MessageType.pbuf_echo:
        return "pbuf_echo";
      // An empty string, not null, marks an unknown value. Callers comparing or logging the result
      // get "" rather than a null reference, and must test for emptiness to detect a miss.
      default: return "";
    }
  }

  /// <summary>
  /// Mirrors the case list of Lookup(MessageType) member for member and returns the class whose
  /// instances hold that message's fields. Example: res_Login gives
  /// typeof(goldenknightorigin_messages.ResLogin), while Lookup gives "res_Login" for the same
  /// value. The class names follow the enum by dropping the underscore and capitalising the prefix.
  /// </summary>
  public static Type GetType(MessageType msg_type)
  {
    // Each case returns a typeof expression resolved at compile time. If a referenced class is
    // renamed or removed, this method stops compiling rather than failing at run time.
    switch (msg_type)
    {
      // Examples of the naming rule: req_X maps to goldenknightorigin_messages.ReqX and res_X to
      // ResX. req_Login becomes ReqLogin and res_GetChannel becomes ResGetChannel.
      case MessageType.req_Login:
        return typeof(goldenknightorigin_messages.ReqLogin);
      case MessageType.res_Login:
        return typeof(goldenknightorigin_messages.ResLogin);
      case MessageType.req_GetChannel:
        return typeof(goldenknightorigin_messages.ReqGetChannel);
      case MessageType.res_GetChannel:
        return typeof(goldenknightorigin_messages.ResGetChannel);
      case MessageType.req_EnterStage:
        return typeof(goldenknightorigin_messages.ReqEnterStage);
      case MessageType.res_EnterStage:
        return typeof(goldenknightorigin_messages.ResEnterStage);
      case MessageType.req_LoadingComplete:
        return typeof(goldenknightorigin_messages.ReqLoadingComplete);
      case MessageType.res_LoadingComplete:
        return typeof(goldenknightorigin_messages.ResLoadingComplete);
      case MessageType.req_ChangeCharState:
        return typeof(goldenknightorigin_messages.ReqChangeCharState);
      case MessageType.req_PositionUpdate:
        return typeof(goldenknightorigin_messages.ReqPositionUpdate);
      case MessageType.req_UseSkill:
        return typeof(goldenknightorigin_messages.ReqUseSkill);
      case MessageType.req_HpRegen:
        return typeof(goldenknightorigin_messages.ReqHpRegen);
      case MessageType.req_TakeDamage:
        return typeof(goldenknightorigin_messages.ReqTakeDamage);
      case MessageType.req_UseBuff:
        return typeof(goldenknightorigin_messages.ReqUseBuff);
      case MessageType.req_RemoveBuff:
        return typeof(goldenknightorigin_messages.ReqRemoveBuff);
      case MessageType.req_Chatting:
        return typeof(goldenknightorigin_messages.ReqChatting);
      case MessageType.req_ReloadTable:
        return typeof(goldenknightorigin_messages.ReqReloadTable);
      case MessageType.req_StatUpdate:
        return typeof(goldenknightorigin_messages.ReqStatUpdate);
      case MessageType.req_PosUpdate:
        return typeof(goldenknightorigin_messages.ReqPosUpdate);
      case MessageType.req_ExitServer:
        return typeof(goldenknightorigin_messages.ReqExitServer);
      case MessageType.res_ExitServer:
        return typeof(goldenknightorigin_messages.ResExitServer);
      case MessageType.req_GetRewardFieldReward:
        return typeof(goldenknightorigin_messages.ReqGetRewardFieldReward);
      case MessageType.res_GetRewardFieldReward:
        return typeof(goldenknightorigin_messages.ResGetRewardFieldReward);
      case MessageType.req_AddHp:
        return typeof(goldenknightorigin_messages.ReqAddHp);
      case MessageType.req_Revival:
        return typeof(goldenknightorigin_messages.ReqRevival);
      case MessageType.res_Revival:
        return typeof(goldenknightorigin_messages.ResRevival);
      case MessageType.req_ChangeLeader:
        return typeof(goldenknightorigin_messages.ReqChangeLeader);
      case MessageType.res_ChangeLeader:
        return typeof(goldenknightorigin_messages.ResChangeLeader);
      case MessageType.req_GetTowerOfGodRanking:
        return typeof(goldenknightorigin_messages.ReqGetTowerOfGodRanking);
      case MessageType.res_GetTowerOfGodRanking:
        return typeof(goldenknightorigin_messages.ResGetTowerOfGodRanking);
      case MessageType.req_UsePotion:
        return typeof(goldenknightorigin_messages.ReqUsePotion);
      case MessageType.res_UsePotion:
        return typeof(goldenknightorigin_messages.ResUsePotion);
      case MessageType.req_ItemMaking:
        return typeof(goldenknightorigin_messages.ReqItemMaking);
      case MessageType.res_ItemMaking:
        return typeof(goldenknightorigin_messages.ResItemMaking);
      case MessageType.req_ChangeQuickSlot:
        return typeof(goldenknightorigin_messages.ReqChangeQuickSlot);
      case MessageType.res_ChangeQuickSlot:
        return typeof(goldenknightorigin_messages.ResChangeQuickSlot);
      case MessageType.req_StoreBuy:
        return typeof(goldenknightorigin_messages.ReqStoreBuy);
      case MessageType.res_StoreBuy:
        return typeof(goldenknightorigin_messages.ResStoreBuy);
      case MessageType.req_EnterTogetherGacha:
        return typeof(goldenknightorigin_messages.ReqEnterTogetherGacha);
      case MessageType.res_EnterTogetherGacha:
        return typeof(goldenknightorigin_messages.ResEnterTogetherGacha);
      case MessageType.req_ExitTogetherGacha:
        return typeof(goldenknightorigin_messages.ReqExitTogetherGacha);
      case MessageType.res_ExitTogetherGacha:
        return typeof(goldenknightorigin_messages.ResExitTogetherGacha);
      // req_TowerOfGodStoreBuy maps to a request class, but neither switch in this class lists a
      // matching response kind.
      case MessageType.req_TowerOfGodStoreBuy:
        return typeof(goldenknightorigin_messages.ReqTowerOfGodStoreBuy);
      case MessageType.req_GetTogetherGacha:
        return typeof(goldenknightorigin_messages.ReqGetTogetherGacha);
      case MessageType.res_GetTogetherGacha:
        return typeof(goldenknightorigin_messages.ResGetTogetherGacha);
      case MessageType.req_GetGuildTowerRanking:
        return typeof(goldenknightorigin_messages.ReqGetGuildTowerRanking);
      case MessageType.res_GetGuildTowerRanking:
        return typeof(goldenknightorigin_messages.ResGetGuildTowerRanking);
      case MessageType.req_SelectUnitGacha:
        return typeof(goldenknightorigin_messages.ReqSelectUnitGacha);
      case MessageType.res_SelectUnitGacha:
        return typeof(goldenknightorigin_messages.ResSelectUnitGacha);
      case MessageType.req_GetSelectUnitGacha:
        return typeof(goldenknightorigin_messages.ReqGetSelectUnitGacha);
      case MessageType.res_GetSelectUnitGacha:
        return typeof(goldenknightorigin_messages.ResGetSelectUnitGacha);
      case MessageType.req_SelectAddUnitGacha:
        return typeof(goldenknightorigin_messages.ReqSelectAddUnitGacha);
      case MessageType.res_SelectAddUnitGacha:
        return typeof(goldenknightorigin_messages.ResSelectAddUnitGacha);
      // The noti_X kinds map to NotiX classes in the same game namespace as the requests and
      // responses. For example, noti_TakeDamage gives NotiTakeDamage.
      case MessageType.noti_EnterStageChar:
        return typeof(goldenknightorigin_messages.NotiEnterStageChar);
      case MessageType.noti_LeaveStageChar:
        return typeof(goldenknightorigin_messages.NotiLeaveStageChar);
      case MessageType.noti_ChangeCharState:
        return typeof(goldenknightorigin_messages.NotiChangeCharState);
      case MessageType.noti_UseSkill:
        return typeof(goldenknightorigin_messages.NotiUseSkill);
      case MessageType.noti_Revival:
        return typeof(goldenknightorigin_messages.NotiRevival);
      case MessageType.noti_HpRegen:
        return typeof(goldenknightorigin_messages.NotiHpRegen);
      case MessageType.noti_TakeDamage:
        return typeof(goldenknightorigin_messages.NotiTakeDamage);
      case MessageType.noti_UseBuff:
        return typeof(goldenknightorigin_messages.NotiUseBuff);
      case MessageType.noti_RemoveBuff:
        return typeof(goldenknightorigin_messages.NotiRemoveBuff);
      case MessageType.noti_ChangeLeader:
        return typeof(goldenknightorigin_messages.NotiChangeLeader);
      case MessageType.noti_Chatting:
        return typeof(goldenknightorigin_messages.NotiChatting);
      case MessageType.noti_RewardFieldReward:
        return typeof(goldenknightorigin_messages.NotiRewardFieldReward);
      case MessageType.noti_RespawnMonster:
        return typeof(goldenknightorigin_messages.NotiRespawnMonster);
      case MessageType.noti_NotTargetCharacter:
        return typeof(goldenknightorigin_messages.NotiNotTargetCharacter);
      case MessageType.noti_EnemyStatUpdate:
        return typeof(goldenknightorigin_messages.NotiEnemyStatUpdate);
      case MessageType.noti_TowerOfGodClear:
        return typeof(goldenknightorigin_messages.NotiTowerOfGodClear);
      case MessageType.noti_TowerOfGodStart:
        return typeof(goldenknightorigin_messages.NotiTowerOfGodStart);
      case MessageType.noti_GetRewardItem:
        return typeof(goldenknightorigin_messages.NotiGetRewardItem);
      case MessageType.noti_GetTogetherGacha:
        return typeof(goldenknightorigin_messages.NotiGetTogetherGacha);
      case MessageType.noti_GuildTowerClear:
        return typeof(goldenknightorigin_messages.NotiGuildTowerClear);
      case MessageType.noti_GuildTowerStart:
        return typeof(goldenknightorigin_messages.NotiGuildTowerStart);
      case MessageType.noti_GuildTowerEnemyStatChange:
        return typeof(goldenknightorigin_messages.NotiGuildTowerEnemyStatChange);
      // The framework kinds map into funapi.* namespaces rather than goldenknightorigin_messages.
      // Multicast sub-kinds such as chat have their own enum, which is handled by the overload
      // pair at the end of this class.
      case MessageType.multicast:
        return typeof(funapi.service.multicast_message.FunMulticastMessage);
      // cs_ping resolves to a class under funapi.network, while the redirect kinds below resolve
      // under funapi.service.redirect_message. The namespace therefore differs even within this
      // framework group.
      case MessageType.cs_ping:
        return typeof(funapi.network.ping_message.FunPingMessage);
      case MessageType._sc_redirect:
        return typeof(funapi.service.redirect_message.FunRedirectMessage);
      case MessageType._cs_redirect_connect:
        return typeof(funapi.service.redirect_message.FunRedirectConnectMessage);
      // The class name is referenced exactly as it is declared in its namespace, so any change
      // here must match that declaration letter for letter.
      case MessageType._sc_dedicated_server:
        return typeof(funapi.service.redirect_message.FunDedicatedServerMesseage);
      // pbuf_maintenance maps into funapi.management, which is a separate namespace from both the
      // service and network groups above.
      case MessageType.pbuf_maintenance:
        return typeof(funapi.management.maintenance_message.MaintenanceMessage);
      // res_Error and pbuf_echo are placed among the framework kinds in the enum order, yet they
      // map back into the game's own goldenknightorigin_messages namespace.
      case MessageType.res_Error:
        return typeof(goldenknightorigin_messages.ResError);
      case MessageType.pbuf_echo:
        return typeof(goldenknightorigin_messages.PbufEchoMessage);
      // Returns null for any value without a case, unlike Lookup's empty string. A caller that
      // passes the result on, for example to typeof-based construction or member lookup, must
      // check for null first.
      default: return null;
    }
  }

  /// <summary>
  /// Same pattern as the MessageType overload, but for the multicast sub-kind enum. Only chat has a
  /// case: it yields "chat", and every other value yields "".
  /// </summary>
  public static string Lookup(MulticastMessageType msg_type)
  {
    // With a single case, the default branch handles every MulticastMessageType value except chat.
    switch (msg_type)
    {
      case MulticastMessageType.chat:
        return "chat";
      default: return "";
    }
  }

  /// <summary>
  /// Resolves a multicast sub-kind to its payload class. chat gives
  /// funapi.service.multicast_message.FunChatMessage, which lives in the same namespace as
  /// FunMulticastMessage returned for MessageType.multicast.
  /// </summary>
  public static Type GetType(MulticastMessageType msg_type)
  {
    switch (msg_type)
    {
      // This switch pairs with Lookup(MulticastMessageType) above. A sub-kind added to one of them
      // needs a case in the other to keep name and type in step.
      case MulticastMessageType.chat:
        return typeof(funapi.service.multicast_message.FunChatMessage);
      // Returns null for any sub-kind other than chat, matching the null default of the
      // MessageType overload, so callers need the same null check.
      default: return null;
    }
  }
}
}
