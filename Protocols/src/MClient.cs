/*
 * Sends game-server requests over a TCP session and hands each reply to a callback the caller
 * supplies. MClient keeps one GameClient and one RecvHandler, and StartGame wires the handler's
 * OnMessage into the client so that incoming messages reach the RecvHandler. A request that
 * expects a reply first files the caller's callback under the response type's name with AddCBDic.
 * It then builds the request object, wraps it with FunapiMessage.CreateFunMessage and sends it on
 * the client's session. StartGame must run before any request; some requests return silently when
 * there is no client, while others use _gc directly. ClearClient and ClearGC both close the client
 * and put the handler back to its state after Init.
 */
using Fun;
using funapi.network.fun_message;
using goldenknightorigin_common;
using goldenknightorigin_messages;
using System;
using System.Collections.Generic;
using TinyJSON;
using UnityEngine;

public class MClient : Immortal<MClient>
{
    /// <summary>
    /// Null until StartGame creates it, and set back to null by ClearClient and ClearGC; the
    /// guarded request methods test this field to decide whether to send.
    /// </summary>
    GameClient _gc;
    /// <summary>
    /// Created once with this object and kept across reconnections; the clear methods reset its
    /// registrations instead of replacing it, so the OnMessage passed to a later GameClient belongs
    /// to the same handler.
    /// </summary>
    RecvHandler _recver = new RecvHandler();

    protected override void Init()
    {
        // The base initialisation runs before the handler's own receive handlers are registered.
        base.Init();
        _recver.RegisterRecvHandler();
    }

    public void ClearClient()
    {
        // Close(true) is followed by nulling the field, which lets the next StartGame build a new
        // client instead of returning early.
        if (_gc != null)
        {
            _gc.Close(true);
            _gc = null;
        }

        // ClearHandler drops every callback added through AddCBDic, and RegisterRecvHandler then
        // repeats the registration Init did, so a callback from the previous session is not left
        // waiting on the next one.
        _recver.ClearHandler();
        _recver.RegisterRecvHandler();
    }

    public void ClearGC()
    {
        // Uses the same steps as ClearClient, but resets the handler registrations before the
        // client is closed instead of after.
        _recver.ClearHandler();
        _recver.RegisterRecvHandler();
        if (_gc != null)
        {
            _gc.Close(true);
            _gc = null;
        }        
    }

    public void StartGame(string ip, ushort port, Action<SessionEventType> _CB)
    {
        // Only builds a client when none exists, so a second call keeps the old connection and
        // ignores the new ip, port and _CB; call ClearClient or ClearGC first to connect
        // elsewhere.
        if (_gc == null)
        {
            // The RecvHandler's OnMessage gets every incoming message, _CB gets session events,
            // and the connection uses TCP.
            _gc = new GameClient(ip, port, _recver.OnMessage, _CB, TransportProtocol.kTcp);
        }
    }

    //==================================== REQUEST ====================================
    public void Login(RecvHandler.MessageHandler _cb)
    {
        // The callback is registered before the send. There is no check on _gc here, so StartGame
        // must already have run.
        _recver.AddCBDic(MessageType.res_Login.ToString(), _cb);

        ReqLogin req = new ReqLogin();
                
        // The login id is the account nickname taken from NetData, not a separate login name.
        req.LoginId = Immortal<NetData>.instance.accountinfo.nickname;
        req.AccountGsn = Immortal<NetData>.instance.AccountGsn;
        req.GuildGsn = Immortal<NetData>.instance.userInfo.join_guild_gsn;

        // The guild name is read only when NetData.EmptyGuild is false, so MyGuildInfoData is
        // never touched for a player without a guild; that player sends an empty string.
        if (!NetData.EmptyGuild)
            req.GuildName = Immortal<NetData>.instance.MyGuildInfoData.guildData.guild_name;
        else
            req.GuildName = string.Empty;

        // CreateFunMessage tags the request with its request type, and SendMessage then uses the
        // session's default transport and encryption; every request below follows the same
        // pattern.
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, MessageType.req_Login);
        _gc._funSession.SendMessage(MessageType.req_Login, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void GetChannel(uint StageType, RecvHandler.MessageHandler _cb)
    {
        // Like Login, this registers res_GetChannel and sends without checking for a client.
        _recver.AddCBDic(MessageType.res_GetChannel.ToString(), _cb);
        
        ReqGetChannel req = new ReqGetChannel();        
        req.StageType = StageType;
                
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, MessageType.req_GetChannel);
        _gc._funSession.SendMessage(MessageType.req_GetChannel, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void ExitServer()
    {
        // Expects no reply, so no callback is registered. Only _gc is tested here, unlike the
        // methods that also require _funSession.
        if (_gc == null)
            return;

        ReqExitServer req = new ReqExitServer();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, MessageType.req_ExitServer);
        _gc._funSession.SendMessage(MessageType.req_ExitServer, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void EnterStage(uint StageType , uint Channel, RecvHandler.MessageHandler _cb )
    {
        // Returns without registering the callback when there is no client or session, so _cb is
        // never called in that case.
        if (_gc == null || _gc._funSession == null)
            return;

        _recver.AddCBDic(MessageType.res_EnterStage.ToString(), _cb);

        ReqEnterStage req = new ReqEnterStage();
        req.StageType = StageType;
        req.StageChannel = Channel;
        // The requested stage and channel are stored in NetData before the request is sent, so
        // they hold the new values even before any reply arrives.
        Immortal<NetData>.instance.MMO_NowStageType = StageType;
        Immortal<NetData>.instance.MMO_NowChannel = Channel;

        // MMO_MyUnits is rebuilt from scratch out of MODeckList. It is kept locally and is not
        // attached to the request, which carries only the stage type and channel.
        Immortal<NetData>.instance.MMO_MyUnits.Clear();
        for (int i = 0; i < Immortal<NetData>.instance.MODeckList.Count; i++)
        {
            NetData.UnitData data = Immortal<NetData>.instance.GetUnitData(Immortal<NetData>.instance.MODeckList[i]);
            // Deck entries whose GetUnitData lookup returns null are skipped. For example, a deck
            // of three with one missing entry leaves two units in MMO_MyUnits.
            if (data == null)
                continue;

            UnitData _data = new UnitData();
            _data.UnitType = 1;
            _data.Gsn = data.pc_gsn;
            _data.Id = data.pc_id;
            // The level is not stored on the unit data; it is derived from star grade, experience
            // and transcend grade through DataManager.GetUnitLevel and then cast to uint.
            _data.Level = (uint)DataManager.GetUnitLevel(data.star_grade, data.pc_exp, data.pc_transcend_grade);
            _data.Awaken = data.pc_awaken_type;
            _data.Grade = (uint)data.star_grade;
            _data.Exp = data.pc_exp;
            _data.NickName = Immortal<NetData>.instance.Nickname;
            _data.Transcend = (uint)data.pc_transcend_grade;

            // Each unit gets the same guild id and name as the player, chosen by the same
            // EmptyGuild test Login uses.
            _data.GuildGsn = Immortal<NetData>.instance.userInfo.join_guild_gsn;

            if (!NetData.EmptyGuild)
                _data.GuildName = Immortal<NetData>.instance.MyGuildInfoData.guildData.guild_name;
            else
                _data.GuildName = string.Empty;            

            Immortal<NetData>.instance.MMO_MyUnits.Add(_data);
        }

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, MessageType.req_EnterStage);
        _gc._funSession.SendMessage(MessageType.req_EnterStage, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void LoadingComplete(List<MMO_Unit> Units, RecvHandler.MessageHandler _cb)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        _recver.AddCBDic(MessageType.res_LoadingComplete.ToString(), _cb);

        ReqLoadingComplete req = new ReqLoadingComplete();

        // SetMMOStatInfo is called on each unit's CharInfo with its MainUnitData before that same
        // object is added to the request. An empty list sends a request with no units.
        for (int i = 0; i < Units.Count; i++)
        {
            Units[i].CharInfo.SetMMOStatInfo(Units[i].MainUnitData);
            req.listUnitData.Add(Units[i].MainUnitData);
        }

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, MessageType.req_LoadingComplete);
        _gc._funSession.SendMessage(MessageType.req_LoadingComplete, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void ChangeState(uint suid , uint state , List<float> listData, Vector3 position , float angle )
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // Fire-and-forget: no response callback is registered for state changes.
        MessageType messageType = MessageType.req_ChangeCharState;
        ReqChangeCharState req = new ReqChangeCharState();

        req.nSuid = suid;
        req.nState = state;        
        // The angle is sent twice, once in Angle and once inside the position built by
        // Vector3ToPositionInfo.
        req.Angle = angle;
        req.infoPosition = Vector3ToPositionInfo(position, angle);
        // AddRange copies the caller's values, so listData must not be null; List.AddRange throws
        // on null.
        req.listData.AddRange(listData);

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);        
    }

    public void UseSkill(uint CasterSuid , uint SkillRange , List<SkillAbility.SkillTargetData> SkillTargetDatas)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        MessageType messageType = MessageType.req_UseSkill;
        ReqUseSkill req = new ReqUseSkill();
        req.CasterSuid = CasterSuid;
        req.SkillRange = SkillRange;

        // Each client-side target is copied field by field into the protocol's SkillTargetData,
        // keeping list order. IsCri becomes IsCritical, and SkillType is cast to uint.
        for (int i = 0; i < SkillTargetDatas.Count; i++)
        {
            SkillTargetData tempdata = new SkillTargetData();
            tempdata.Suid = SkillTargetDatas[i].Suid;
            tempdata.SkillValue = SkillTargetDatas[i].SkillValue;
            tempdata.UnitId = SkillTargetDatas[i].UnitId;
            tempdata.SkillId = SkillTargetDatas[i].SkillId;
            tempdata.NotiId = SkillTargetDatas[i].NotiId;
            tempdata.IsCritical = SkillTargetDatas[i].IsCri;
            tempdata.IsSuccess = SkillTargetDatas[i].IsSuccess;
            tempdata.SkillType = (uint)SkillTargetDatas[i].SkillType;
            req.SkillTargetDatas.Add(tempdata);
        }

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void Revival(bool UseCash, RecvHandler.MessageHandler _cb)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // Unlike HpRegen or TakeDamage, revival waits for a res_Revival reply, which goes to _cb.
        _recver.AddCBDic(MessageType.res_Revival.ToString(), _cb);

        MessageType messageType = MessageType.req_Revival;
        ReqRevival req = new ReqRevival();
        req.UseCash = UseCash;        

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void HpRegen(uint Suid , uint Hp)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // Sends the regenerated amount for one unit and registers no reply.
        MessageType messageType = MessageType.req_HpRegen;
        ReqHpRegen req = new ReqHpRegen();
        req.Suid = Suid;
        req.RegenHp = Hp;

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void TakeDamage(uint CasterSuid , uint TargetSuid , uint Damage , bool isCri)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // Damage and the critical flag are sent as given; nothing is computed here and no reply is
        // expected.
        MessageType messageType = MessageType.req_TakeDamage;
        ReqTakeDamage req = new ReqTakeDamage();
        req.CasterSuid = CasterSuid;
        req.TargetSuid = TargetSuid;
        req.Damage = Damage;
        req.isCri = isCri;

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void UseBuff(uint CasterSuid , uint TargetSuid , uint BuffId , uint BuffType , float BuffValue , bool Success , string Msg , SkillTablesLowData.AbilityInfo _ability , float time)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        MessageType messageType = MessageType.req_UseBuff;
        ReqUseBuff req = new ReqUseBuff();
        req.CasterSuid = CasterSuid;
        req.TargetSuid = TargetSuid;
        req.BuffValue = BuffValue;
        req.BuffId = BuffId;
        req.Success = Success;
        req.BuffMsg = Msg;
        req.BuffType = BuffType;
        // The float duration is truncated by the uint cast, so a time of 2.7 is sent as 2.
        req.BuffTime = (uint)time;

        // With no ability info, UnitId, SkillId and NotiId are left at whatever the new request
        // object holds by default.
        if(_ability != null)
        {
            req.UnitId = _ability.unitIdx;
            req.SkillId = _ability.skillIdx;
            req.NotiId = (uint)_ability.notiIdx;
        }

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void RemoveBuff(uint TargetSuid , uint BuffId , uint BuffType , MMO_Unit Target)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // Only the target id, buff id and buff type are sent, and no reply is registered.
        MessageType messageType = MessageType.req_RemoveBuff;
        ReqRemoveBuff req = new ReqRemoveBuff();
        req.TargetSuid = TargetSuid;
        req.BuffId = BuffId;
        req.BuffType = BuffType;

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void StatUpdate(Unit Owner)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // A missing owner or CharInfo makes the call a no-op instead of an exception.
        if (Owner == null || Owner.CharInfo == null)
            return;

        MessageType messageType = MessageType.req_StatUpdate;
        ReqStatUpdate req = new ReqStatUpdate();
        // A fresh UnitData carries only Suid, Def, MaxHp and CurrentHp; other fields stay unset.
        // The stat values are cast to uint.
        req.infoUnitData = new UnitData();
        req.infoUnitData.Suid = Owner.Suid;
        req.infoUnitData.Def = (uint)Owner.CharInfo.Def;
        req.infoUnitData.MaxHp = (uint)Owner.CharInfo.MaxHp;
        req.infoUnitData.CurrentHp = (uint)Owner.CharInfo.Hp;

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void LeaderChange(uint Suid , Vector3 position , RecvHandler.MessageHandler _cb)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // The reply arrives under res_ChangeLeader. The position is sent with an angle of 0.
        _recver.AddCBDic(MessageType.res_ChangeLeader.ToString(), _cb);

        MessageType messageType = MessageType.req_ChangeLeader;
        ReqChangeLeader req = new ReqChangeLeader();
        req.Suid = Suid;
        req.NowPos = Vector3ToPositionInfo(position, 0);

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void Chatting(uint Suid , ChatData.ChatDataInfo info)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        MessageType messageType = MessageType.req_Chatting;
        ReqChatting req = new ReqChatting();                
        // The chat info is serialised to a JSON string with TinyJSON, so the server receives it as
        // text inside ReqChatting and not as protocol fields.
        req.ChattingInfo = JSON.Dump(info,false); //보내기        
        req.Suid = Suid;

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);        
    }

    public void GetRewardFieldReward(RecvHandler.MessageHandler _cb)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // The request body is empty; the reply under res_GetRewardFieldReward is what carries the
        // data.
        _recver.AddCBDic(MessageType.res_GetRewardFieldReward.ToString(), _cb);
        MessageType messageType = MessageType.req_GetRewardFieldReward;
        ReqGetRewardFieldReward req = new ReqGetRewardFieldReward();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void PosUpdate(Unit Owner)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        MessageType messageType = MessageType.req_PosUpdate;
        ReqPosUpdate req = new ReqPosUpdate();
        // Owner is not null-checked here, unlike StatUpdate. The position is read from
        // cachedTransform at call time and sent with an angle of 0.
        req.Suid = Owner.Suid;
        req.infoPositionData = Vector3ToPositionInfo(Owner.cachedTransform.position, 0);

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    /// <summary>
    /// Like the requests below except AddHp and ExitTogetherGacha, this has no null check on _gc
    /// and relies on an open connection.
    /// </summary>
    public void GetTowerOfGodRanking(RecvHandler.MessageHandler _cb)
    {
        _recver.AddCBDic(MessageType.res_GetTowerOfGodRanking.ToString(), _cb);
        MessageType messageType = MessageType.req_GetTowerOfGodRanking;
        ReqGetTowerOfGodRanking req = new ReqGetTowerOfGodRanking();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void GetGuildTowerRanking(RecvHandler.MessageHandler _cb)
    {
        // Same shape as GetTowerOfGodRanking: registers the response callback and sends an empty
        // request.
        _recver.AddCBDic(MessageType.res_GetGuildTowerRanking.ToString(), _cb);
        MessageType messageType = MessageType.req_GetGuildTowerRanking;
        ReqGetGuildTowerRanking req = new ReqGetGuildTowerRanking();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void UsePotion(uint ItemId , uint QuickSlot , RecvHandler.MessageHandler _cb)
    {
        // The potion item and the quick-slot index it is used from are both sent, and the result
        // comes back under res_UsePotion.
        _recver.AddCBDic(MessageType.res_UsePotion.ToString(), _cb);
        MessageType messageType = MessageType.req_UsePotion;
        ReqUsePotion req = new ReqUsePotion();
        req.ItemId = ItemId;
        req.QuickSlot = QuickSlot;
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void AddHp(uint suid , uint addhp)
    {
        if (_gc == null || _gc._funSession == null)
            return;

        // Guarded like the combat messages and fire-and-forget; only the unit id and the amount to
        // add are sent.
        MessageType messageType = MessageType.req_AddHp;
        ReqAddHp req = new ReqAddHp();
        req.Suid = suid;
        req.AddHp = addhp;

        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void ItemMaking(uint TableId , uint MakingCount , bool UseCash , RecvHandler.MessageHandler _cb)
    {
        // Sends the making table id, how many to make and whether cash is used; the result arrives
        // under res_ItemMaking.
        _recver.AddCBDic(MessageType.res_ItemMaking.ToString(), _cb);
        MessageType messageType = MessageType.req_ItemMaking;
        ReqItemMaking req = new ReqItemMaking();
        req.MakingTableId = TableId;
        req.MakingCount = MakingCount;
        req.UseCash = UseCash;
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void StoreBuy(uint StoreId , RecvHandler.MessageHandler _cb)
    {
        // Only the store id is sent. TowerOfGodStoreBuy files its callback under this same
        // response key.
        _recver.AddCBDic(MessageType.res_StoreBuy.ToString(), _cb);
        MessageType messageType = MessageType.req_StoreBuy;
        ReqStoreBuy req = new ReqStoreBuy();
        req.StoreId = StoreId;
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    /// <summary>
    /// The reply is filed under res_StoreBuy, the same key StoreBuy uses, not under a
    /// tower-specific response type.
    /// </summary>
    public void TowerOfGodStoreBuy(uint StoreId, RecvHandler.MessageHandler _cb)
    {
        _recver.AddCBDic(MessageType.res_StoreBuy.ToString(), _cb);
        MessageType messageType = MessageType.req_TowerOfGodStoreBuy;
        ReqTowerOfGodStoreBuy req = new ReqTowerOfGodStoreBuy();
        req.StoreId = StoreId;
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void ChangeQuickSlot(RecvHandler.MessageHandler _cb)
    {
        // All five slots are read from NetData.MMO_PotionQuickSlotData and sent together, so the
        // caller must update that data first; the request carries the whole layout, not just the
        // slot that changed.
        _recver.AddCBDic(MessageType.res_ChangeQuickSlot.ToString(), _cb);
        MessageType messageType = MessageType.req_ChangeQuickSlot;
        ReqChangeQuickSlot req = new ReqChangeQuickSlot();
        req.Slot1_ItemId = Immortal<NetData>.instance.MMO_PotionQuickSlotData.Slot1_Itemid;
        req.Slot2_ItemId = Immortal<NetData>.instance.MMO_PotionQuickSlotData.Slot2_Itemid;
        req.Slot3_ItemId = Immortal<NetData>.instance.MMO_PotionQuickSlotData.Slot3_Itemid;
        req.Slot4_ItemId = Immortal<NetData>.instance.MMO_PotionQuickSlotData.Slot4_Itemid;
        req.Slot5_ItemId = Immortal<NetData>.instance.MMO_PotionQuickSlotData.Slot5_Itemid;
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void EnterTogetherGacha(RecvHandler.MessageHandler _cb)
    {
        // Registers res_EnterTogetherGacha and sends an empty request.
        _recver.AddCBDic(MessageType.res_EnterTogetherGacha.ToString(), _cb);
        MessageType messageType = MessageType.req_EnterTogetherGacha;
        ReqEnterTogetherGacha req = new ReqEnterTogetherGacha();        
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void ExitTogetherGacha()
    {
        // Expects no reply; like ExitServer, only _gc is tested before sending.
        if (_gc == null)
            return;
        MessageType messageType = MessageType.req_ExitTogetherGacha;
        ReqExitTogetherGacha req = new ReqExitTogetherGacha();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void GetTogetherGacha(RecvHandler.MessageHandler _cb)
    {
        // Empty request; the reply under res_GetTogetherGacha carries the data.
        _recver.AddCBDic(MessageType.res_GetTogetherGacha.ToString(), _cb);
        MessageType messageType = MessageType.req_GetTogetherGacha;
        ReqGetTogetherGacha req = new ReqGetTogetherGacha();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void SelectUnitGacha(List<uint> SelectUnitId, RecvHandler.MessageHandler _cb)
    {
        _recver.AddCBDic(MessageType.res_SelectUnitGacha.ToString(), _cb);
        MessageType messageType = MessageType.req_SelectUnitGacha;
        ReqSelectUnitGacha req = new ReqSelectUnitGacha();
        // The selected ids are copied in order, and an empty list sends a request with no ids.
        for (int i = 0; i < SelectUnitId.Count; i++)
        {
            req.SelectUnitId.Add(SelectUnitId[i]);
        }
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void GetSelectUnitGacha(RecvHandler.MessageHandler _cb)
    {
        // Empty request; the reply under res_GetSelectUnitGacha carries the data.
        _recver.AddCBDic(MessageType.res_GetSelectUnitGacha.ToString(), _cb);
        MessageType messageType = MessageType.req_GetSelectUnitGacha;
        ReqGetSelectUnitGacha req = new ReqGetSelectUnitGacha();        
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    public void SelectAddUnitGacha(RecvHandler.MessageHandler _cb)
    {
        // Empty request, answered under res_SelectAddUnitGacha.
        _recver.AddCBDic(MessageType.res_SelectAddUnitGacha.ToString(), _cb);
        MessageType messageType = MessageType.req_SelectAddUnitGacha;
        ReqSelectAddUnitGacha req = new ReqSelectAddUnitGacha();
        FunMessage funmsg = FunapiMessage.CreateFunMessage(req, messageType);
        _gc._funSession.SendMessage(messageType, funmsg, TransportProtocol.kDefault, EncryptionType.kDefaultEncryption);
    }

    /// <summary>
    /// Copies x, y and z and the given angle into a new PositionData; for example, (1, 2, 3) with
    /// angle 90 gives x=1, y=2, z=3, angle=90. LeaderChange and PosUpdate pass 0 for the angle,
    /// while ChangeState passes its own.
    /// </summary>
    public PositionData Vector3ToPositionInfo(Vector3 position, float angle)
    {
        PositionData posData = new PositionData();
        posData.angle = angle;
        posData.x = position.x;
        posData.y = position.y;
        posData.z = position.z;        
        return posData;
    }
}
