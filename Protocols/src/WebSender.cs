/*
 * Builds the game client's requests to the server as small JSON objects and hands them to the
 * shared network layer. Each public method clears the single shared dictionary cmd, adds its
 * fields under the server's key names, and serializes it with TinyJSON's ToJson. It then passes
 * that string, a path such as "/stage/start" and the caller's callback to SendData, whose type
 * argument names the reply model for that path. Because every method reuses cmd, one request must
 * be fully built and serialized before another builder runs. A few methods also change local
 * state: they clear cached lists, fire analytics events, or wrap the callback before sending.
 */
using UnityEngine;
using System.Collections.Generic;
using TinyJSON;

/// <summary>
/// Singleton that owns the request dictionary and the network handle. The private constructor stops
/// other code from making a second instance with new, so all callers share one cmd and one
/// registered error handler.
/// </summary>
public class WebSender : Singleton<WebSender>
{
    public const string Platform = "0";

    public const string ServerIndicator = "A";

    /// <summary>
    /// Network layer that every request goes through, taken from Immortal&lt;NetworkBase&gt; when
    /// this instance is built. Field initializers run before the constructor body, so this is
    /// already set when the constructor registers the error handler.
    /// </summary>
    private NetworkBase netBase = Immortal<NetworkBase>.instance;
    /// <summary>
    /// Receiver created with this sender. Only its ErrorReceiver method is used in this class, and
    /// it is handed to the network layer in the constructor.
    /// </summary>
    private WebReceiver webReceiver = new WebReceiver();

    /// <summary>
    /// Scratch payload shared by every request method. Each method clears it first, because
    /// Dictionary.Add throws ArgumentException on a key left over from the previous request. It is
    /// serialized to a string before SendData is called, so later changes to it, or to lists the
    /// caller passed in, cannot alter a request already handed off.
    /// </summary>
    private Dictionary<string, object> cmd = new Dictionary<string, object>();

    /// <summary>
    /// Runs once, when the singleton is created. It passes webReceiver.ErrorReceiver to the network
    /// layer's SetErrorReceiver before any request method can be called on this instance.
    /// </summary>
    private WebSender()
    {
        netBase.SetErrorReceiver(webReceiver.ErrorReceiver);
    }

    /// <summary>
    /// Single funnel to the network layer. It forwards the path, the serialized JSON, the callback
    /// and the indicator flag unchanged, and T names the reply model, which must derive from
    /// ProtocolModel. showIndicator defaults to true; in this class only P_QUEST_ADD passes false.
    /// </summary>
    private void SendData<T>(string protocolName, string info, NetCallBack callback, bool showIndicator = true) where T : ProtocolModel
    {
        netBase.SendData<T>(protocolName, info, callback, showIndicator);
    }

    /// <summary>
    /// 유저 생성 요청.
    /// </summary>
    public void P_USER_REGIST(string id, string nickName, uint unitId, byte pushType, byte sms_type, NetCallBack callback = null)
    {
        // The build version, stored push token, platform, market and country all come from
        // GameDefine and PlayerPrefs rather than from the caller. The caller supplies only the
        // platform id, the nickname, the starting pc id and the push and SMS flags.
        string ClientVer = GameDefine.BuildVersion;
        // PlayerPrefs.GetString returns an empty string when the key was never stored, so a device
        // with no saved token still sends push_token, just with an empty value.
        string FCM_TOKEN = PlayerPrefs.GetString("FCM_TOKEN");

        // Fixed OS code sent as join_os_type. P_USER_LOGIN sends the same value under
        // login_os_type.
        int os_type = 2;
        // join_country is filled from GameDefine.isoCurrencyCode; the caller has no way to
        // override it.
        string country = GameDefine.isoCurrencyCode;
        // The enum values are cast so the JSON carries plain numbers: the platform as a byte and
        // the market as an int.
        byte Platformtype = (byte)GameDefine.LoginPlatformType;
        int markettype = (int)GameDefine.MaketType;

        // Clearing must come before any Add. A key still present from the last request would make
        // Add throw instead of overwriting it.
        cmd.Clear();
        cmd.Add("clientVersionCode", ClientVer);
        cmd.Add("platform_id", id);
        cmd.Add("nickname", nickName);
        cmd.Add("pc_id", unitId);
        cmd.Add("push_token", FCM_TOKEN);
        cmd.Add("push_type", pushType);
        cmd.Add("sms_type", sms_type);
        cmd.Add("platform_type", Platformtype);
        cmd.Add("join_os_type", os_type);
        cmd.Add("join_country", country);
        cmd.Add("join_market_type", markettype);
        // ad_id is optional. Here it is left out only when GoogleAdId is exactly the empty string.
        // The login request uses IsNullOrEmpty, so there a null id is also left out.
        if (Immortal<NetData>.instance.GoogleAdId != string.Empty)
        {
            cmd.Add("ad_id", Immortal<NetData>.instance.GoogleAdId);
        }
        // The reply is parsed as the base ProtocolModel; sign-up has no reply model of its own.
        SendData<ProtocolModel>("/user/join", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 유저 로그인 요청.
    /// </summary>
    public void P_USER_LOGIN(string Id, string xigncodeSeed, NetCallBack callback = null)
    {
        // Same fixed OS code as the sign-up request, sent under login_os_type. The push token is
        // read from PlayerPrefs the same way as at sign-up.
        int os_type = 2;
        string FCM_TOKEN = PlayerPrefs.GetString("FCM_TOKEN");
        int market_type = (int)GameDefine.MaketType;
        byte platform_type = (byte)GameDefine.LoginPlatformType;

        cmd.Clear();
        // Unlike sign-up, login also carries the phone number from NetData and the language as an
        // int. The key LangaugeType is the JSON name that goes out, so changing its spelling
        // changes what the server receives.
        cmd.Add("clientVersionCode", GameDefine.BuildVersion);
        cmd.Add("login_os_type", os_type);
        cmd.Add("platform_id", Id);
        cmd.Add("push_token", FCM_TOKEN);
        cmd.Add("login_market_type", market_type);
        cmd.Add("platform_type", platform_type);
        cmd.Add("phone_number", Immortal<NetData>.instance.PhoneNumber);
        cmd.Add("xigncode_seed", xigncodeSeed);// XignCode base64 cookie Value Seed, 구글/애플등 최초 인증 받은 한번만 유효하다.
        cmd.Add("LangaugeType", (int)GameDefine.LanaugeType);
        // ad_id is omitted when GoogleAdId is null or empty, and sent otherwise.
        if (!string.IsNullOrEmpty(Immortal<NetData>.instance.GoogleAdId))
        {
            cmd.Add("ad_id", Immortal<NetData>.instance.GoogleAdId);
        }
        // The reply is typed LoginModel, which sets login apart from the other user requests that
        // read plain ProtocolModel.
        SendData<LoginModel>("/user/login", cmd.ToJson(), callback);
    }

    /// <summary>
    /// User탈퇴(삭제).
    /// </summary>
    public void P_USER_LEAVE(NetCallBack callback = null)
    {
        // No fields are added, so an empty JSON object is sent. Every parameterless request in
        // this class works the same way, with only the path and reply model telling them apart.
        cmd.Clear();
        SendData<ProtocolModel>("/user/leave", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 게임서버 비정상 재접속 요청
    /// </summary>
    public void P_USER_GEAR(string PlatformId, byte PlatformType, NetCallBack callback)
    {
        // Unlike the login request, the platform type comes from the caller instead of GameDefine.
        // The callback parameter has no default, so every call site has to pass one explicitly.
        cmd.Clear();
        cmd.Add("platform_type", PlatformType);
        cmd.Add("platform_id", PlatformId);
        SendData<GearModel>("/user/gear", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 재 가입
    /// </summary>
    public void P_USER_REJOIN(string platform_id, NetCallBack callback = null)
    {
        // The platform type is read from GameDefine at call time, as at sign-up; only the platform
        // id comes from the caller.
        byte PlatformType = (byte)GameDefine.LoginPlatformType;

        cmd.Clear();
        cmd.Add("platform_type", PlatformType);
        cmd.Add("platform_id", platform_id);
        SendData<ProtocolModel>("/user/rejoin", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 유저 소개 메시지 변경.
    /// </summary>
    public void P_CHANGE_INFOMSG(string msg,NetCallBack callback = null)
    {
        // The text is sent as given under the key info. This method does no length or content
        // check, so any validation has to happen before the call.
        cmd.Clear();
        cmd.Add("info", msg);
        SendData<ProtocolModel>("/user/info/update", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 서듀 로비 화면 정보 요청 [0x0a].
    /// </summary>
    public void P_MAIN(NetCallBack callback = null)
    {
        // Empty body. The lobby reply is parsed as MainInfoModel.
        cmd.Clear();
        SendData<MainInfoModel>("/main", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 이벤트 상품 정보 요청.
    /// </summary>
    public void P_EVENT_PRODUCT(NetCallBack callback = null)
    {
        // Empty body. The list reply uses EventProductModel, a separate model from the purchase
        // reply below.
        cmd.Clear();
        SendData<EventProductModel>("/main/products", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 이벤트 상점 구매.
    /// </summary>
    public void P_EVENT_PRODUCT_BUY(uint product_sn, NetCallBack callback = null)
    {
        // The product serial goes out as a uint under product_sn. The reply is typed
        // EventProductBuyModel.
        cmd.Clear();
        cmd.Add("product_sn", product_sn);
        SendData<EventProductBuyModel>("/main/product/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// (for xigncode) 서버에 저장된 seed 얻어오기 요청
    /// </summary>
    public void P_GET_XIGNCODE_SEED(NetCallBack callback)
    {
        // Empty body. The callback has no default, so a caller always states where the returned
        // seed goes.
        cmd.Clear();
        SendData<XignCodeSeedModel>("/user/xigncode/get", cmd.ToJson(), callback);
    }

    /// <summary>서버에 XC seed 가 복구 되었는지 확인
    /// (for xigncode) 인증 완료된 cookie 값 보내고 클라, 서버 쿠키 값 일치하는지 확인하는 요청.
    /// </summary>
    public void P_XIGNCODE_COOKIE_VALIDATION(string xigncode_seed, NetCallBack callback)
    {
        // Uses the same key, xigncode_seed, as the login request. Callers validating a seed and
        // logging in therefore send the value under one field name.
        cmd.Clear();
        cmd.Add("xigncode_seed", xigncode_seed);
        SendData<ProtocolModel>("/user/xigncode/valid", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 유닛 슬롯 증가.
    /// </summary>
    public void P_UNIT_SLOT_ADD(NetCallBack callback = null)
    {
        // Empty body. This request, P_ITEM_SLOT_ADD and P_ADD_UNITCHANGESLOT all read
        // SlotAddModel, so only the path decides which slot count grows.
        cmd.Clear();
        SendData<SlotAddModel>("/user/pc/slot/add", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 슬롯 증가.
    /// </summary>
    public void P_ITEM_SLOT_ADD(NetCallBack callback = null)
    {
        // Same empty body and SlotAddModel reply as the pc slot request; only the path differs.
        cmd.Clear();
        SendData<SlotAddModel>("/user/item/slot/add", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 메인 상자 열기.
    /// </summary>
    public void P_TREASURE_OPEN(uint id, NetCallBack callback = null)
    {
        // The box id goes out under index_ui. The inventory box request below sends its id under
        // material_id instead.
        cmd.Clear();
        cmd.Add("index_ui", id);
        SendData<TreasureModel>("/main/treasure", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 인벤토리 보물상자 열기
    /// </summary>
    public void P_INVEN_TREASURE_OPEN(uint id, NetCallBack callback = null)
    {
        // The id is sent under material_id. The reply model, TreasureInvenModel, differs from the
        // lobby box's TreasureModel.
        cmd.Clear();
        cmd.Add("material_id", id);
        SendData<TreasureInvenModel>("/item/box/open", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 출석체크.
    /// </summary>
    public void P_CHECK_ATTEND(NetCallBack callback)
    {
        // Empty body. The callback has no default.
        cmd.Clear();
        SendData<ProtocolModel>("/main/attend", cmd.ToJson(), callback);
    }

    /// <summary>
    ///  필드교전지역 영웅 덱 정보 저장하기
    /// </summary>
    public void P_SAVE_ATTACKDECK(uint contents_type, List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        //contents_type = 1 attack , 2 group/ 덱 정보(pc_gsn_arr)
        cmd.Clear();
        // Any uint is sent as contents_type; nothing here limits it to the values listed above.
        // The list is serialized as it stands when ToJson runs.
        cmd.Add("contents_type", contents_type);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        
        SendData<ProtocolModel>("/user/attack/deck", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Empty body. It reuses SlotAddModel like the other slot-growing requests.
    /// </summary>
    public void P_ADD_UNITCHANGESLOT(NetCallBack callback)
    {
        cmd.Clear();
        SendData<SlotAddModel>("/user/stackslot/add", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Empty body. The callback has no default, and the reply is typed OPEN_SECRETDUNGEON_MODEL.
    /// </summary>
    public void P_OPEN_SECRETDUNGEON(NetCallBack callback)
    {
        cmd.Clear();
        SendData<OPEN_SECRETDUNGEON_MODEL>("/raid/secret/open", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Only the gsn is sent, under pc_gsn. The reply model is SKILLUPGRADE_PIECE.
    /// </summary>
    public void P_SKILLUPGRADE_PIECE(uint gsn, NetCallBack callback)
    {
        cmd.Clear();
        cmd.Add("pc_gsn", gsn);
        SendData<SKILLUPGRADE_PIECE>("/pc/skill/upgrade/piece", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 천신의 탑 랭킹
    /// </summary>
    public void P_GET_TOWEROFGOD_RANKING(NetCallBack callback)
    {
        // Empty body. The reply is parsed as TOWEROFGOD_RANKING.
        cmd.Clear();
        SendData<TOWEROFGOD_RANKING>("/mmo/towerofgod/rank", cmd.ToJson(), callback);
    }


    /// <summary>
    /// 장비뽑기
    /// </summary>
    public void EquipmentGacha(uint idx_ui, uint id_ui, uint cnt, bool cash, NetCallBack callback)
    {
        // All four fields are always sent. cash is a bool and becomes JSON true or false. This
        // method has no P_ prefix but follows the same clear, add and send pattern.
        cmd.Clear();
        cmd.Add("idx_ui", idx_ui);
        cmd.Add("id_ui", id_ui);
        cmd.Add("cnt", cnt);
        cmd.Add("cash", cash);
        SendData<EquipmentGacha>("/item/gacha/unit", cmd.ToJson(), callback);
    }

    //마르스의 하드코어 신전
    public void P_PLAY_STAGE_START(uint stageId, List<uint> pcGsnList, List<uint> item_id_arr, string friendUserKey, int hot_time_ver, int[] hot_time_arr, NetCallBack callback = null)
    {
        // Removes every 0 entry from the caller's own list before serialization, so the caller
        // sees the change too; for example {12, 0, 34, 0} becomes {12, 34}. A null list skips the
        // removal and is then added as null.
        if (pcGsnList != null)
            //start 요청에 0번 id 제외
            pcGsnList.RemoveAll(delegate (uint gsn) { return gsn == 0; });

        cmd.Clear();
        cmd.Add("stageid", stageId);
        cmd.Add("pc_gsn_arr", pcGsnList);
        cmd.Add("item_id_arr", item_id_arr);
        // userkey is added even when it is null or empty. Only the analytics event below depends
        // on it having text.
        cmd.Add("userkey", friendUserKey);
        // The event fires once per call that has a friend key, before the request is sent. It is
        // therefore recorded whether or not the server accepts the start.
        if (!string.IsNullOrEmpty(friendUserKey))
        { SingularSDK.Event("Friend_hero"); }
        ////마르스의 하드코어 신전
        if (hot_time_ver != 0)
        {
            // A zero version means the key is left out entirely. Any other value, such as 3, is
            // sent as is.
            cmd.Add("hot_time_ver", hot_time_ver);
        }
        // Only the first element decides whether the array goes out: {0, 5} is left out, while {5,
        // 0} is sent whole. The array must be non-null with at least one element, since index 0 is
        // read without a check.
        if (hot_time_arr[0] != 0)
        {
            cmd.Add("hot_time_arr", hot_time_arr);
        }
        SendData<StageStartModel>("/stage/start", cmd.ToJson(), callback);
    }  

    /// <summary>
    /// Empty body. The reply is ReviveModel, the same model the raid revive request uses.
    /// </summary>
    public void P_PLAY_STAGE_REVIVE(NetCallBack callback = null)
    {
        cmd.Clear();
        SendData<ReviveModel>("/stage/revive", cmd.ToJson(), callback);
    }

    //마르스의 하드코어 신전
    public void P_PLAY_STAGE_END(uint clearGrade, ulong stageTime, uint[] unit_num_arr, int box_count, bool UserEndGame, uint[] pog_arr , int hot_time_ver, int[] hot_time_arr, NetCallBack callback = null)
    {
        // clear_type is derived with the quit flag checked first. UserEndGame true gives 3 even
        // when clearGrade is 2. Otherwise clearGrade 0 gives 2, and any grade above 0 gives 1.
        cmd.Clear();
        cmd.Add("clear_rank", clearGrade);
        cmd.Add("total_play_sec", stageTime);

        // The two uint arrays are serialized as passed, null included. Only hot_time_arr gets an
        // element check.
        cmd.Add("unit_num_arr", unit_num_arr);
        cmd.Add("box_count", box_count);
        cmd.Add("pog_arr", pog_arr);

        // 클라이언트 서버 데이터 체크 절차 중 clear_type
        // Check And Accounting Process between Server and Client Code
        // 1(승리) : UserQuitStage = false and clear_rank = 1이상
        // 2(패배) : UserQuitStage = false and clear_rank = 0
        // 3(종료) : UserQuitStage = true
        if (UserEndGame == true)
            cmd.Add("clear_type", 3);
        else if(clearGrade == 0)
            cmd.Add("clear_type", 2);
        else
            cmd.Add("clear_type", 1);

        ////마르스의 하드코어 신전
        if (hot_time_ver != 0)
        {
            // As in the start request, a zero hot-time version leaves the key out.
            cmd.Add("hot_time_ver", hot_time_ver);
        }
        // Same first-element rule and non-empty precondition as in P_PLAY_STAGE_START.
        if (hot_time_arr[0] != 0)
        {
            cmd.Add("hot_time_arr", hot_time_arr);
        }

        SendData<StageEndModel>("/stage/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 푸쉬 설정
    /// </summary>
    public void P_SET_PUSH(byte pushType, NetCallBack callback = null)
    {
        // The key here is the camel-case pushType, while sign-up sends the value under push_type.
        cmd.Clear();
        cmd.Add("pushType", pushType);
        SendData<ProtocolModel>("/user/pushtype/update", cmd.ToJson(), callback);
    }

    //흑화영웅 레이드
    public void P_PLAY_RAID_START(uint raidId, List<uint> item_id_arr, List<uint> pcGsnList, bool expend_cash = false, NetCallBack callback = null)
    {
        // expend_cash defaults to false, so callers that omit it do not request cash use. The
        // lists are sent as given, without the zero filtering that P_PLAY_STAGE_START applies.
        cmd.Clear();
        cmd.Add("raidid", raidId);
        cmd.Add("item_id_arr", item_id_arr);
        cmd.Add("pc_gsn_arr", pcGsnList);
        cmd.Add("expend_cash", expend_cash);
        SendData<StageStartModel>("/raid/start", cmd.ToJson(), callback);
    }

    //흑화영웅 레이드
    public void P_PLAY_RAID_END(bool bClear, double raid_time, double starttime, double endtime, bool UserEndGame, NetCallBack callback = null)
    {
        // The times are doubles here, while the tower version uses ulong. clear_type checks the
        // quit flag first: UserEndGame true gives 3 even when bClear is true. Otherwise false
        // gives 2 and true gives 1.
        cmd.Clear();
        cmd.Add("success", bClear);
        cmd.Add("total_play_sec", raid_time);
        cmd.Add("starttime", starttime);
        cmd.Add("endtime", endtime);

        // 클라이언트 서버 데이터 체크 절차 중 clear_type
        // Check And Accounting Process between Server and Client Code
        // 1(승리) : UserQuitStage = false and bClear = true
        // 2(패배) : UserQuitStage = false and bClear = false
        // 3(종료) : UserQuitStage = true
        if (UserEndGame == true)
            cmd.Add("clear_type", 3);
        else if (bClear == false)
            cmd.Add("clear_type", 2);
        else
            cmd.Add("clear_type", 1);

        SendData<RaidEndModel>("/raid/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 잊혀진 신전 레이드
    /// </summary>
    public void P_PLAY_RAID_SECRET_START(uint raidId, List<uint> item_id_arr, List<uint> pcGsnList, NetCallBack callback = null)
    {
        // Unlike P_PLAY_RAID_START, there is no expend_cash key and no cash parameter.
        cmd.Clear();
        cmd.Add("raidid", raidId);
        cmd.Add("item_id_arr", item_id_arr);
        cmd.Add("pc_gsn_arr", pcGsnList);

        SendData<StageStartModel>("/raid/secret/start", cmd.ToJson(), callback);
    }

    public void P_PLAY_RAID_SECRET_END(bool bClear, double raid_time, double starttime, double endtime, bool UserEndGame, NetCallBack callback = null)
    {
        // Same body and clear_type rule as P_PLAY_RAID_END; only the path differs, and both read
        // RaidEndModel.
        cmd.Clear();
        cmd.Add("success", bClear);
        cmd.Add("total_play_sec", raid_time);
        cmd.Add("starttime", starttime);
        cmd.Add("endtime", endtime);

        // 클라이언트 서버 데이터 체크 절차 중 clear_type
        // Check And Accounting Process between Server and Client Code
        // 1(승리) : UserQuitStage = false and bClear = true
        // 2(패배) : UserQuitStage = false and bClear = false
        // 3(종료) : UserQuitStage = true
        if (UserEndGame == true)
            cmd.Add("clear_type", 3);
        else if (bClear == false)
            cmd.Add("clear_type", 2);
        else
            cmd.Add("clear_type", 1);

        SendData<RaidEndModel>("/raid/secret/end", cmd.ToJson(), callback);
    }

    //흑화영웅레이드
    public void P_PLAY_RAID_REVIVE(NetCallBack callback = null)
    {
        // Empty body. The reply uses ReviveModel like the stage revive.
        cmd.Clear();
        SendData<ReviveModel>("/raid/revive", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 강화
    /// </summary>
    public void P_NPC_ENCHANT(uint targetNpcGsn, List<uint> assistNpcGsns, NetCallBack callback = null)
    {
        // The target goes under pc_gsn and the material list under mpc_gsn_arr. The upgrade,
        // compose and transcend requests below send the same two keys and differ only in path and
        // reply model.
        cmd.Clear();
        cmd.Add("pc_gsn", targetNpcGsn);
        cmd.Add("mpc_gsn_arr", assistNpcGsns);
        SendData<NpcEnchantModel>("/pc/force", cmd.ToJson(), callback);
    }
    /// <summary>
    /// 영웅 진화
    /// </summary>
    public void P_NPC_UPGRADE(uint npcGsn, List<uint> assistNpcGsns, NetCallBack callback = null)
    {
        // Same two keys as P_NPC_ENCHANT; the reply is NpcUpgradeModel.
        cmd.Clear();
        cmd.Add("pc_gsn", npcGsn);
        cmd.Add("mpc_gsn_arr", assistNpcGsns);
        SendData<NpcUpgradeModel>("/pc/upgrade", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 합성
    /// </summary>
    public void P_NPC_COMP(uint pc_gsn, List<uint> mpc_gsn_arr, NetCallBack callback = null)
    {
        // Same key pair as the enchant and upgrade requests, posted to "/pc/comp".
        cmd.Clear();
        cmd.Add("pc_gsn", pc_gsn);
        cmd.Add("mpc_gsn_arr", mpc_gsn_arr);
        SendData<NpcComposeModel>("/pc/comp", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 초월
    /// </summary>
    public void P_NPC_TRANSCEND(uint pc_gsn, List<uint> mpc_gsn_arr, NetCallBack callback = null)
    {
        // Same key pair again, posted to the transcend path with its own reply model.
        cmd.Clear();
        cmd.Add("pc_gsn", pc_gsn);
        cmd.Add("mpc_gsn_arr", mpc_gsn_arr);
        SendData<NpcTranscendModel>("/pc/transcend", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 특훈하기
    /// </summary>
    public void P_NPC_TRAINING(uint npcGsn, int slot_number, NetCallBack callback = null)
    {
        // slot_number is always sent here, even when it is 0. The equip request below leaves out
        // any slot that is not positive.
        cmd.Clear();
        cmd.Add("pc_gsn", npcGsn);
        cmd.Add("slot_number", slot_number);
        SendData<NpcTrainingModel>("/build/training", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 특훈 완료하기
    /// </summary>
    public void P_NPC_TRAINING_COMPLETE(int slot_number, NetCallBack callback = null)
    {
        // Only the slot number is sent; the pc is not named. The reply is
        // NpcTrainingCompleteModel.
        cmd.Clear();
        cmd.Add("slot_number", slot_number);
        SendData<NpcTrainingCompleteModel>("/build/training/result", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비판매.
    /// </summary>
    public void P_ITEM_SELL(List<uint> itemSn_arr, NetCallBack callback = null)
    {
        // The caller's list is serialized under item_gsn_arr. The extract request uses the same
        // key with a different path.
        cmd.Clear();
        cmd.Add("item_gsn_arr", itemSn_arr);
        SendData<ItemSellModel>("/item/sell", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 장착.
    /// </summary>
    public void P_ITEM_EQUIP(uint pc_gsn, uint item_gsn, int slot_number, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("pc_gsn", pc_gsn);
        cmd.Add("item_gsn", item_gsn);
        if (slot_number > 0)
        {
            // Only a positive slot is sent. With 0 or a negative value the key is left out, so for
            // example slot_number 0 sends just pc_gsn and item_gsn.
            cmd.Add("slot_number", slot_number);
        }
        SendData<UnitItemEquip>("/item/equip", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 탈착.
    /// </summary>
    public void P_ITEM_UNEQUIP(uint item_gsn, NetCallBack callback = null)
    {
        // Only the item gsn is sent; no pc is named, unlike the equip request.
        cmd.Clear();
        cmd.Add("item_gsn", item_gsn);
        SendData<UnitItemUnEquip>("/item/unequip", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 젬 판매.
    /// </summary>
    public void P_GEM_SELL(uint material_id, int cnt, NetCallBack callback = null)
    {
        // cnt is an int and is sent without a range check.
        cmd.Clear();
        cmd.Add("material_id", material_id);
        cmd.Add("cnt", cnt);
        SendData<GemSellModel>("/item/gem/sell", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 젬 장착.
    /// </summary>
    public void P_GEM_EQUIP(uint item_gsn, uint material_id, NetCallBack callback = null)
    {
        // Pairs an item gsn with a material id. The reply model is GemEquip.
        cmd.Clear();
        cmd.Add("item_gsn", item_gsn);
        cmd.Add("material_id", material_id);
        SendData<GemEquip>("/item/gem/equip", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 강화.
    /// </summary>
    public void P_ITEM_ENCHANT(uint item_gsn, NetCallBack callback = null)
    {
        // A single item gsn; the reply is ItemEnchantReceiver.
        cmd.Clear();
        cmd.Add("item_gsn", item_gsn);
        SendData<ItemEnchantReceiver>("/item/force", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 승급.
    /// </summary>
    public void P_ITEM_TRANSCEND(uint item_gsn, List<int> item_id_arr, NetCallBack callback = null)
    {
        // The material ids are a List<int> here, while most id lists in this class are List<uint>.
        // Both kinds serialize as JSON number arrays.
        cmd.Clear();
        cmd.Add("item_gsn", item_gsn);
        cmd.Add("item_id_arr", item_id_arr);
        SendData<ItemTranscendReceiver>("/item/transcend", cmd.ToJson(), callback);
    }

    //옵션변경 프로토콜
    public void P_EQUIP_CHANGE_OPTION(uint equip_gsn, NetCallBack callback)
    {
        // The parameter equip_gsn is sent under the key item_gsn.
        cmd.Clear();
        cmd.Add("item_gsn", equip_gsn);
        SendData<EquipChangeOption>("/item/opt/init", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 각성
    /// </summary>
    public void P_EQUIP_AWAKEN(uint equip_gsn, NetCallBack callback)
    {
        // Same key mapping as the option-change request, posted to the awaken path.
        cmd.Clear();
        cmd.Add("item_gsn", equip_gsn);
        SendData<EquipmentAwaken>("/item/awaken", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장신구 강화
    /// </summary>
    public void P_ACCESSORY_ENCHANT(uint equip_gsn, uint mitem_gsn, NetCallBack callback)
    {
        // Sends the target under item_gsn and the material under mitem_gsn.
        cmd.Clear();
        cmd.Add("item_gsn", equip_gsn);
        cmd.Add("mitem_gsn", mitem_gsn);
        SendData<AccessoryEnchant>("/item/force/accessory", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 소모품 정보 요청
    /// </summary>
    public void P_MATERIALITEM_GET(NetCallBack callback = null)
    {
        // The payload is a fixed seven-element array built on each call, with every entry equal.
        // The request takes no input from the caller apart from the callback.
        uint[] array = { 1000, 1000, 1000, 1000, 1000, 1000, 1000 };
        cmd.Clear();
        cmd.Add("material_arr", array);
        SendData<MaterialItemGet>("/user/material/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 메일 리스트 새로고침
    /// </summary>
    public void P_MAIL_LIST(NetCallBack callback = null)
    {
        // Empty body. The reply is MailList.
        cmd.Clear();
        SendData<MailList>("/mail/list", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 우편 수령
    /// </summary>
    public void P_GET_MAIL(int[] gsns, NetCallBack callback = null)
    {
        // The mail gsns are an int array here, while P_MAIL_GETEQUIP and P_MAIL_GET_RUNE take
        // List<uint>.
        cmd.Clear();
        cmd.Add("mail_gsn_arr", gsns);
        SendData<MailGetResult>("/mail/receive", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 우편 수령2 ( 아이템 선택 )
    /// </summary>
    public void P_GET_MAIL_CHOICEITEM(int mail_gsn, int item_id, NetCallBack callback = null)
    {
        // Sends one mail gsn with the chosen item id. It shares MailGetResult with P_GET_MAIL.
        cmd.Clear();
        cmd.Add("mail_gsn", mail_gsn);
        cmd.Add("item_id", item_id);
        SendData<MailGetResult>("/mail/receive/item/choice", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 우편 수령2 ( 영웅 선택 )
    /// </summary>
    public void P_GET_MAIL_CHOICEPC(int mail_gsn, uint pc_id, NetCallBack callback = null)
    {
        // Like the item choice, but the choice goes under pc_id and the reply is MailGetPcChoice.
        cmd.Clear();
        cmd.Add("mail_gsn", mail_gsn);
        cmd.Add("pc_id", pc_id);
        SendData<MailGetPcChoice>("/mail/receive/pc/choice", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 우편 전체수령
    /// </summary>
    public void P_GET_AllMAIL(NetCallBack callback = null)
    {
        // Empty body. The all-mail reply uses MailAllGetResult rather than MailGetResult.
        cmd.Clear();
        SendData<MailAllGetResult>("/mail/receive/all", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 우편 장비 수령
    /// </summary>
    public void P_MAIL_GETEQUIP(List<uint> mailGsn_arr, NetCallBack callback = null)
    {
        // Same mail_gsn_arr key as P_MAIL_GET_RUNE, posted to the random-item path.
        cmd.Clear();
        cmd.Add("mail_gsn_arr", mailGsn_arr);
        SendData<MailGetEquip>("/mail/receive/item/random", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 잠금
    /// </summary>
    public void P_ITEM_LOCK(uint itemGsn, NetCallBack callback = null)
    {
        // A single item gsn; the reply is ItemLockModel.
        cmd.Clear();
        cmd.Add("item_gsn", itemGsn);
        SendData<ItemLockModel>("/item/lock", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 장비 추출
    /// </summary>
    public void P_ITEM_EXTRACT(List<uint> itemSn_arr, NetCallBack callback = null)
    {
        // Same key as P_ITEM_SELL, posted to "/item/extract".
        cmd.Clear();
        cmd.Add("item_gsn_arr", itemSn_arr);
        SendData<ItemExtractModel>("/item/extract", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 룬 리스트
    /// </summary>
    public void P_GET_RUNE(NetCallBack callback = null)
    {
        // Empty body. The reply is GetRune.
        cmd.Clear();
        SendData<GetRune>("/rune/list", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 메일 룬 수령
    /// </summary>
    public void P_MAIL_GET_RUNE(List<uint> mailGsn_arr, NetCallBack callback = null)
    {
        // Same key as P_MAIL_GETEQUIP, posted to the random-rune path.
        cmd.Clear();
        cmd.Add("mail_gsn_arr", mailGsn_arr);
        SendData<MailGetRune>("/mail/receive/rune/random", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 룬 장착
    /// </summary>
    public void P_RUNE_EQUIP(uint rune_gsn, uint rune_order, uint pc_gsn, NetCallBack callback = null)
    {
        // All three fields are always sent; rune_order is not range-checked here.
        cmd.Clear();
        cmd.Add("rune_gsn", rune_gsn);
        cmd.Add("rune_order", rune_order);
        cmd.Add("pc_gsn", pc_gsn);
        SendData<EquipRune>("/rune/equip", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 룬 장착 헤제
    /// </summary>
    public void P_RUNE_UNEQUIP(uint rune_gsn, NetCallBack callback = null)
    {
        // Only the rune gsn is sent; the pc it leaves is not named.
        cmd.Clear();
        cmd.Add("rune_gsn", rune_gsn);
        SendData<UnEquipRune>("/rune/unequip", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 룬 합성
    /// </summary>
    public void P_RUNE_COMPOSE(List<uint> rune_gsn_arr, uint grade, NetCallBack callback = null)
    {
        // Sends the rune list together with a grade. P_RUNE_CHANGE sends the same keys and reads
        // the same RuneCompose reply.
        cmd.Clear();
        cmd.Add("rune_gsn_arr", rune_gsn_arr);
        cmd.Add("grade", grade);
        SendData<RuneCompose>("/rune/mix", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 룬 교환
    /// </summary>
    public void P_RUNE_CHANGE(List<uint> rune_gsn_arr, uint grade, NetCallBack callback = null)
    {
        // Identical body to P_RUNE_COMPOSE; only the path differs.
        cmd.Clear();
        cmd.Add("rune_gsn_arr", rune_gsn_arr);
        cmd.Add("grade", grade);
        SendData<RuneCompose>("/rune/change", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 룬조각 교환
    /// </summary>
    public void P_RUNE_PIECT_CHANGE(NetCallBack callback = null)
    {
        // Empty body. The reply is RunePieceChange.
        cmd.Clear();
        SendData<RunePieceChange>("/rune/make", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 건물 구매
    /// </summary>
    public void P_BUILD_ADD_SLOT(uint buildid, NetCallBack callback = null)
    {
        // The building id goes under id_ui. The level-up and instant-upgrade requests below use
        // the same key.
        cmd.Clear();
        cmd.Add("id_ui", buildid);
        SendData<BuildSlotAddModel>("/build/slot/add", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 건물 레벨업
    /// </summary>
    public void P_BUILD_UPGRADE(uint buildid, NetCallBack callback = null)
    {
        // Same id_ui body as P_BUILD_ADD_SLOT, posted to the level-up path.
        cmd.Clear();
        cmd.Add("id_ui", buildid);
        SendData<BuildUpgradeReceiver>("/build/levelup", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Same id_ui body, posted to "/build/upgrade/just" with its own reply model.
    /// </summary>
    public void P_BUILD_CWALUPGRADE(uint buildid, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("id_ui", buildid);
        SendData<BuildCwalUpgradeReceiver>("/build/upgrade/just", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 소환
    /// </summary>
    //아크사냥꾼 모집
    public void P_BUILD_SUMMON(byte summontype, NetCallBack callback = null)
    {
        // P_BUILD_SUMMON and P_BUILD_SUMMON_TEN build identical requests with the same key, path
        // and reply model. Only the summontype value the caller passes can set them apart.
        cmd.Clear();
        cmd.Add("summonType", summontype);
        SendData<BuildSummonTen>("/build/summon", cmd.ToJson(), callback);
    }

    //아크사냥꾼 모집
    public void P_BUILD_SUMMON_TEN(byte summontype, NetCallBack callback = null)
    {
        // Identical to P_BUILD_SUMMON, including the BuildSummonTen reply.
        cmd.Clear();
        cmd.Add("summonType", summontype);
        SendData<BuildSummonTen>("/build/summon", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 생성
    /// </summary>
    public void BUILD_MAKE_MINE(NetCallBack callback = null)
    {
        // Empty body. The reply is plain ProtocolModel.
        cmd.Clear();
        SendData<ProtocolModel>("/mine/make", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 정보
    /// </summary>
    public void BUILD_GET_MINEINFO(NetCallBack callback = null)
    {
        // Empty body. The reply is BuildMineInfoReceiver.
        cmd.Clear();
        SendData<BuildMineInfoReceiver>("/mine/info", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 덱세팅
    /// </summary>
    public void BUILD_MINE_SETDECK(int floor_number, long[] pc_gsn_arr, NetCallBack callback = null)
    {
        // The gsns are a long[] here and in the other mine requests, while most deck requests in
        // this class take List<uint>.
        cmd.Clear();
        cmd.Add("floor_number", floor_number);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        SendData<MineDeckSetting>("/mine/deck", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 스타트
    /// </summary>
    public void BUILD_MINE_START(int floor_number, long[] pc_gsn_arr, NetCallBack callback = null)
    {
        // Same floor and gsn keys as the deck setting, posted to the take-start path.
        cmd.Clear();
        cmd.Add("floor_number", floor_number);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        SendData<BuildMineStart>("/mine/take/start", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 승리 정보
    /// </summary>
    public void BUILD_MINE_RESULT(bool win, float playingTime, NetCallBack callback = null)
    {
        // playingTime is a float sent under total_play_sec.
        cmd.Clear();
        cmd.Add("win", win);
        cmd.Add("total_play_sec", playingTime);

        SendData<BuildMineResult>("/mine/take/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 보상 수령
    /// </summary>  
    public void BUILD_MINE_GETITEM(int floor_number, NetCallBack callback = null)
    {
        // Only the floor number is sent.
        cmd.Clear();
        cmd.Add("floor_number", floor_number);
        SendData<BuildMineGetItem>("/mine/harvest", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 경쟁
    /// </summary>
    public void BUILD_MINE_MATCH(bool revenge, ulong list_mine_loot_gsn, string userkey, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("revenge", revenge);

        // The loot gsn and userkey are sent together or not at all. With list_mine_loot_gsn 0 the
        // userkey argument is dropped, so only revenge goes out.
        if (list_mine_loot_gsn != 0)
        {
            cmd.Add("list_mine_loot_gsn", list_mine_loot_gsn);
            cmd.Add("userkey", userkey);
        }

        SendData<BuildMineMatch>("/mine/pvp/match", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 경쟁전 스타트
    /// </summary>
    public void BUILD_MINE_MATCHSTART(int floor_number, long[] pc_gsn_arr, NetCallBack callback = null)
    {
        // Same body as BUILD_MINE_START; only the path differs, and both read BuildMineStart.
        cmd.Clear();
        cmd.Add("floor_number", floor_number);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        SendData<BuildMineStart>("/mine/pvp/start", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 광산 경쟁전 승리 정보
    /// </summary>
    public void BUILD_MINE_MATCHRESULT(bool win, float playingTime, NetCallBack callback = null)
    {
        // Same body as BUILD_MINE_RESULT, posted to the pvp end path with BuildMineMatchResult.
        cmd.Clear();
        cmd.Add("win", win);
        cmd.Add("total_play_sec", playingTime);

        SendData<BuildMineMatchResult>("/mine/pvp/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 조합식
    /// </summary>
    public void BUILD_UNITMIX(uint id, uint[] arrlist, NetCallBack callback = null)
    {
        // Sends the recipe id under id_ui and the gsn array under pc_gsn_arr.
        cmd.Clear();
        cmd.Add("id_ui", id);
        cmd.Add("pc_gsn_arr", arrlist);
        SendData<BuildUnitMix>("/build/recipe", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 소멸
    /// </summary>
    public void BUILD_EXTRACT(uint[] arrlist, NetCallBack callback = null)
    {
        // Only the gsn array is sent.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", arrlist);
        SendData<BuildExtract>("/build/extract", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 기도하기(상점)
    /// </summary>
    public void BUILD_PRAY(bool cash, NetCallBack callback = null)
    {
        // The bool parameter cash is sent under the key expend_cash.
        cmd.Clear();
        cmd.Add("expend_cash", cash);
        SendData<BuildPray>("/build/pray", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 연금술사 
    /// </summary>
    public void BUILD_FORGE(byte type, NetCallBack callback = null)
    {
        // The byte is sent under forgetype.
        cmd.Clear();
        cmd.Add("forgetype", type);
        SendData<ForgeModel>("/build/forge", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 마법의 상점 리스트
    /// </summary>
    public void BUILD_MAGICSTORE(bool refresh = false, NetCallBack callback = null)
    {
        // refresh defaults to false, so a call without it asks for the current list.
        cmd.Clear();
        cmd.Add("refresh", refresh);
        SendData<MagicStore>("/build/magicstore", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 마법의 상점 구매
    /// </summary>
    public void BUILD_MAGICSTORE_BUY(int slot_number, uint gacha_magic_id, NetCallBack callback = null)
    {
        // slot_number and gacha_magic_id are always sent together.
        cmd.Clear();
        cmd.Add("slot_number", slot_number);
        cmd.Add("gacha_magic_id", gacha_magic_id);
        SendData<MagicStoreBuy>("/build/magicstore/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 마법의 상점 슬롯 구매
    /// </summary>
    public void BUILD_MAGICSTORE_SLOT_ADD( NetCallBack callback = null)
    {
        // Empty body. The reply is MagicStoreAddSlot.
        cmd.Clear();
        SendData<MagicStoreAddSlot>("/build/magicstore/slot/add", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 건물 구매(활성화)
    /// </summary>
    public void BUILD_BUY(uint buildid, NetCallBack callback = null)
    {
        // The building id goes under id_ui, as in the other building requests.
        cmd.Clear();
        cmd.Add("id_ui", buildid);
        SendData<BuildBuy>("/build/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 게시판 리스트
    /// </summary>
    public void P_UNIT_BOARD(uint unitId, ulong board_pc_gsn = 0, int type = 0, uint like_cnt = 0, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("pc_id", unitId);

        // board_pc_gsn is sent only when it is above zero, so the default 0 leaves it out. type
        // and like_cnt are always sent, and both default to 0.
        if (board_pc_gsn > 0)
        {
            cmd.Add("board_pc_gsn", board_pc_gsn);
        }

        cmd.Add("type", type);
        cmd.Add("like_cnt", like_cnt);
        SendData<NpcBoardModel>("/board/pc", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 게시판 등록
    /// </summary>
    public void P_UNIT_BOARD_ADD(uint npc_id, string comment, NetCallBack callback = null)
    {
        // The comment text is sent as given with no length check. npc_id goes out under pc_id.
        cmd.Clear();
        cmd.Add("pc_id", npc_id);
        cmd.Add("comment", comment);
        SendData<AddNpcBoardModel>("/board/pc/insert", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 게시판 좋아요
    /// </summary>
    public void P_UNIT_BOARD_LIKE(ulong _id, NetCallBack callback = null)
    {
        // _id goes under board_pc_gsn, the same key the list request uses.
        cmd.Clear();
        cmd.Add("board_pc_gsn", _id);
        SendData<SetNpcBoardModel>("/board/pc/like", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 게시판 삭제
    /// </summary>
    public void P_UNIT_BOARD_DELETE(uint pc_id, ulong _id, NetCallBack callback = null)
    {
        // Sends both the pc id and the post gsn.
        cmd.Clear();
        cmd.Add("pc_id", pc_id);
        cmd.Add("board_pc_gsn", _id);
        SendData<DeleteNpcBoardModel>("/board/pc/del", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 판매
    /// </summary>
    public void P_UNIT_SELL(List<uint> pc_sn_arr, NetCallBack callback = null)
    {
        // The list goes under pc_gsn_arr.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_sn_arr);
        SendData<PcSellModel>("/pc/sell", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 레벨업
    /// </summary>
    public void P_UNIT_MAXLEVEL(int pcGsn, NetCallBack callback = null)
    {
        // pcGsn is an int here and in P_UNIT_STARUP, while other pc requests take uint. Both
        // replies use UnitMaxLevel.
        cmd.Clear();
        cmd.Add("pc_gsn", pcGsn);
        SendData<UnitMaxLevel>("/pc/level/max", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 상승
    /// </summary>
    public void P_UNIT_STARUP(int pcGsn, NetCallBack callback = null)
    {
        // Same body and reply model as P_UNIT_MAXLEVEL; only the path differs.
        cmd.Clear();
        cmd.Add("pc_gsn", pcGsn);
        SendData<UnitMaxLevel>("/pc/upstar", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Sends a single gsn under pc_gsn.
    /// </summary>
    public void P_UNIT_AWAKEN(uint gsn, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("pc_gsn", gsn);
        SendData<UnitAwaken>("/pc/awaken", cmd.ToJson(), callback);
    }

    /// <summary>
    /// The two gsns are always sent as a pair.
    /// </summary>
    public void P_UNIT_LEADER_SWITCH(uint orginUnitGsn, uint newUnitGsn, NetCallBack callback = null)
    {
        //기존 leader(org_rep_pc_gsn)를 new_rep_pc_gsn으로 대표 캐릭터 변경 요청
        cmd.Clear();
        cmd.Add("org_rep_pc_gsn", orginUnitGsn);
        cmd.Add("new_rep_pc_gsn", newUnitGsn);
        SendData<UnitLeaderSwitchingModel>("/pc/rep/switch", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 영웅 잠금처리
    /// </summary>
    public void P_UNIT_LOCK(uint unitGsn, NetCallBack callback = null)
    {
        // A single gsn; the reply is UnitLockModel.
        cmd.Clear();
        cmd.Add("pc_gsn", unitGsn);
        SendData<UnitLockModel>("/pc/lock", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 유닛 출전 보류
    /// </summary>
    public void P_UNIT_KEEP(uint[] unitGsn, NetCallBack callback = null)
    {
        // The keep and unkeep requests send the same array key and differ only in path.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", unitGsn);
        SendData<ProtocolModel>("/pc/keep", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 유닛 출전 재개
    /// </summary>
    public void P_UNIT_UNKEEP(uint[] unitGsn, NetCallBack callback = null)
    {
        // Same body as P_UNIT_KEEP, posted to "/pc/unkeep".
        cmd.Clear();
        cmd.Add("pc_gsn_arr", unitGsn);
        SendData<ProtocolModel>("/pc/unkeep", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 유닛 스킬순서 변경
    /// </summary>
    public void P_UNIT_SKILL_ORDER(uint unitGsn, string skillorder, NetCallBack callback = null)
    {
        // The order is sent as the caller's string, with no parsing or check here.
        cmd.Clear();
        cmd.Add("pc_gsn", unitGsn);
        cmd.Add("skill_order", skillorder);
        SendData<UnitSkillOrderModel>("/pc/skill/order", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 상점 구매.
    /// </summary>
    public void P_SHOP_BUY(int storeid, NetCallBack callback = null)
    {
        // storeid is an int here; other store requests take uint or ulong.
        cmd.Clear();
        cmd.Add("storeid", storeid);
        SendData<ShopBuy>("/store/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 상점 구매.(이벤트상점)
    /// </summary>
    public void P_SHOP_ITEM_BUY(int storeid, int item_id, NetCallBack callback = null)
    {
        // Sends the store id with the chosen item id.
        cmd.Clear();
        cmd.Add("storeid", storeid);
        cmd.Add("item_id", item_id);
        SendData<ShopItemBuy>("/store/item/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 패키지 구매 요청
    /// </summary>
    public void P_PACKAGE_BUY(uint product_gsn, NetCallBack callback = null)
    {
        // Posts to the package "ready" path. The P_PACKAGE_END overloads below post the receipt to
        // "/store/purchase/package".
        cmd.Clear();
        cmd.Add("product_gsn", product_gsn);
        SendData<EventShopBuy>("/store/purchase/package/ready", cmd.ToJson(), callback);
    }

    /// <summary>
    /// This overload and the next post to the same path and share CashBuyEnd. C# chooses between
    /// them by argument count: four here against three.
    /// </summary>
    public void P_PACKAGE_END(uint product_gsn, string receipt_json_str, string signature, NetCallBack callback)
    {//------- for Android platform
        cmd.Clear();
        cmd.Add("product_gsn", product_gsn);
        cmd.Add("receipt_json_str", receipt_json_str);
        cmd.Add("signature", signature);
        SendData<CashBuyEnd>("/store/purchase/package", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Sends the receipt as a single string under receipt_str, with no signature key.
    /// </summary>
    public void P_PACKAGE_END(uint product_gsn, string receipt_str, NetCallBack callback)
    {//------- for iOS platform
        cmd.Clear();
        cmd.Add("product_gsn", product_gsn);
        cmd.Add("receipt_str", receipt_str);
        SendData<CashBuyEnd>("/store/purchase/package", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 구매 요청.
    /// </summary>
    public void P_CASHBUY_START(uint storeid, NetCallBack callback)
    {
        // Posts to the normal purchase "ready" path. The P_CASHBUY_END overloads send the receipt
        // to "/store/purchase/normal".
        cmd.Clear();
        cmd.Add("storeid", storeid);
        SendData<CashBuyStart>("/store/purchase/ready", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Chosen over the other overload when a signature is passed. Both post to the same path and
    /// read CashBuyEnd.
    /// </summary>
    public void P_CASHBUY_END(string receipt_json_str, string signature, NetCallBack callback)
    {//------- for Android platform
        cmd.Clear();
        cmd.Add("receipt_json_str", receipt_json_str);
        cmd.Add("signature", signature);
        SendData<CashBuyEnd>("/store/purchase/normal", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Sends only receipt_str; there is no signature key.
    /// </summary>
    public void P_CASHBUY_END(string receipt_str, NetCallBack callback)
    {//------- for iOS platform
        cmd.Clear();
        cmd.Add("receipt_str", receipt_str);
        SendData<CashBuyEnd>("/store/purchase/normal", cmd.ToJson(), callback);
    }

    /// <summary>
    /// The coupon text is sent as given. The callback has no default.
    /// </summary>
    public void P_COUPON_START(string coupon, NetCallBack callback)
    {
        cmd.Clear();
        cmd.Add("coupon", coupon);
        SendData<CouponEnd>("/store/coupon", cmd.ToJson(), callback);
    }
    
    /// <summary>
    /// 아레나 덱설정
    /// </summary>
    public void P_ARENA_OPEN(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // The open and deck requests send the same key and share ArenaDeckSettingModel; only the
        // path differs.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<ArenaDeckSettingModel>("/arena/open", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 아레나 덱설정
    /// </summary>
    public void P_ARENA_DECK_SETTING(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // Same body as P_ARENA_OPEN, posted to "/arena/deck".
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<ArenaDeckSettingModel>("/arena/deck", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 아레나 메인
    /// </summary>
    public void P_ARENA_MAIN(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<ArenaMainModel>("/arena/info", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 아레나 매칭
    /// </summary>
    public void P_ARENA_MATCH(string userkey, ulong list_arena_battle_gsn = 0, bool revenge = false ,NetCallBack callback = null)
    {
        cmd.Clear();
        // A zero battle gsn leaves list_arena_battle_gsn out. A null userkey leaves userkey out,
        // but an empty string is still sent, and revenge is always sent. For example ("", 0,
        // false) sends userkey "" and revenge false.
        if (list_arena_battle_gsn > 0)
        {
            cmd.Add("list_arena_battle_gsn", list_arena_battle_gsn);
        }
        if (userkey != null)
        {
            cmd.Add("userkey", userkey);
        }
        cmd.Add("revenge", revenge);

        SendData<ArenaMatchModel>("/arena/match", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 아레나 스타트
    /// </summary>
    public void P_ARENA_START(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // The list goes under pc_gsn_arr; the reply is ArenaStartModel.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        SendData<ArenaStartModel>("/arena/attack", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 아레나 결과
    /// </summary>
    public void P_ARENA_END(bool isWin, float playingTime, NetCallBack callback = null)
    {
        // playingTime is a float under total_play_sec.
        cmd.Clear();
        cmd.Add("win", isWin);
        cmd.Add("total_play_sec", playingTime);

        SendData<ArenaEndModel>("/arena/result", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 아레나 새로시작
    /// </summary>
    public void P_ARENA_LATEST(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<ArenaLatestModel>("/arena/info/latest", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 덱설정
    /// </summary>
    public void P_PVP_OPEN(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // The PVP requests mirror the arena ones above key for key; only the paths and reply
        // models differ.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<PvpDeckSettingModel>("/pvp/open", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 덱설정
    /// </summary>
    public void P_PVP_DECK_SETTING(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // Same body as P_PVP_OPEN, posted to the deck path.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<PvpDeckSettingModel>("/pvp/deck", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 메인
    /// </summary>
    public void P_PVP_MAIN(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<PvpMainModel>("/pvp/info", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 매칭
    /// </summary>
    public void P_PVP_MATCH(string userkey, ulong list_pvp_battle_gsn = 0, bool revenge = false, NetCallBack callback = null)
    {
        // Same optional-field rules as P_ARENA_MATCH, with list_pvp_battle_gsn as the key.
        cmd.Clear();
        if (list_pvp_battle_gsn > 0)
        {
            cmd.Add("list_pvp_battle_gsn", list_pvp_battle_gsn);
        }

        if (userkey != null)
        {
            cmd.Add("userkey", userkey);
        }

        cmd.Add("revenge", revenge);
        SendData<PvpMatchModel>("/pvp/match", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 스타트
    /// </summary>
    public void P_PVP_START(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // The list goes under pc_gsn_arr.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<PVPStartModel>("/pvp/attack", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 결과
    /// </summary>
    public void P_PVP_END(bool isWin, float playingTime, NetCallBack callback = null)
    {
        // A float under total_play_sec, as in the arena result.
        cmd.Clear();
        cmd.Add("win", isWin);
        cmd.Add("total_play_sec", playingTime);

        SendData<PVPEndModel>("/pvp/result", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 새로시작
    /// </summary>
    public void P_PVP_LATEST(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<PVPLatestModel>("/pvp/info/latest", cmd.ToJson(), callback);
    }

    /// <summary>
    /// PVP 랭킹보상
    /// </summary>
    public void P_PVP_REWARD(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<PVPRewardModel>("/pvp/reward", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [GUILD] 영지전 방어 덱 저장
    /// </summary>
    public void P_GUILD_DECK(List<uint> gsnlist, NetCallBack callback = null)
    {
        // The list goes under pc_gsn_arr; the reply is plain ProtocolModel.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", gsnlist);
        SendData<ProtocolModel>("/guild/deck", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 만들기
    /// </summary>
    public void P_GUILD_MAKE(string guildname, byte jointype, ushort joinacceptlv, string notice, string intro, NetCallBack callback = null)
    {
        // join_type is a byte and join_accept_level a ushort here. Notice and introduction texts
        // are sent as given.
        cmd.Clear();
        cmd.Add("guildname", guildname);
        cmd.Add("join_type", jointype);
        cmd.Add("join_accept_level", joinacceptlv);
        cmd.Add("guild_notice", notice);
        cmd.Add("guild_introduce", intro);
        SendData<GuildInfoModel>("/guild/make", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 정보 요청
    /// </summary>
    public void P_GUILD_INFO(NetCallBack callback = null)
    {
        // Empty body. This shares GuildInfoModel with P_GUILD_MAKE.
        cmd.Clear();
        SendData<GuildInfoModel>("/guild/info", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드원 리스트
    /// </summary>
    public void P_GUILD_MEMBER_LIST(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<GuildMemberListModel>("/guild/members", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [GUILD] 다른 길드 맴버 정보 보기
    /// </summary>
    public void P_GUILD_OTHER_MEMBER_LIST(uint guildgsn, NetCallBack callback = null)
    {
        // Reads the same GuildMemberListModel as the own-guild list.
        cmd.Clear();
        cmd.Add("guild_gsn", guildgsn);
        SendData<GuildMemberListModel>("/guild/etc/members", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 참가한 길드 정보 요청
    /// </summary>
    public void P_GUILD_LATELY(uint guildgsn, NetCallBack callback = null)
    {
        // Sends the guild gsn.
        cmd.Clear();
        cmd.Add("guild_gsn", guildgsn);
        SendData<LatelyGuildInfoModel>("/guild/list/lately", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 검색
    /// </summary>
    public void P_GUILD_SEARCH(uint guildgsn, string guildname, NetCallBack callback = null)
    {
        // Both guild_gsn and guild_name are always sent, even when one of them is 0 or empty.
        cmd.Clear();
        cmd.Add("guild_gsn", guildgsn);
        cmd.Add("guild_name", guildname);
        SendData<TempGuildDataModel>("/guild/search", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 참여
    /// </summary>
    public void P_GUILD_JOIN(uint guildgsn, NetCallBack callback = null)
    {
        // Sends the guild gsn.
        cmd.Clear();
        cmd.Add("guild_gsn", guildgsn);
        SendData<GuildDefaultModel>("/guild/join", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 대기자 리스트
    /// </summary>
    public void P_GUILD_JOIN_LIST(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<GuildStandByListModel>("/guild/join/list", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 신청 취소
    /// </summary>
    public void P_GUILD_CANCEL(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<GuildDefaultModel>("/guild/cancel", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 가입 승인
    /// </summary>
    public void P_GUILD_APPROVE(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);
        SendData<GuildDefaultModel>("/guild/approve", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 가입 거절
    /// </summary>
    public void P_GUILD_REJECT(string userkey, NetCallBack callback = null)
    {
        // Same body as the approve request, posted to the reject path.
        cmd.Clear();
        cmd.Add("userkey", userkey);
        SendData<GuildDefaultModel>("/guild/reject", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 탈퇴
    /// </summary>
    public void P_GUILD_LEAVE(NetCallBack callback = null)
    {
        // Empty body. This shares GuildExitModel with P_GUILD_DELETE.
        cmd.Clear();
        SendData<GuildExitModel>("/guild/leave", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 공지 변경
    /// </summary>
    public void P_GUILD_NOTICE_CHANGE(string guildnotice, NetCallBack callback = null)
    {
        // Sends the text under guild_notice, the same key P_GUILD_MAKE uses.
        cmd.Clear();
        cmd.Add("guild_notice", guildnotice);
        SendData<GuildDefaultModel>("/guild/notice/change", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 소개 변경
    /// </summary>
    public void P_GUILD_INTRODUCE_CHANGE(string guildintroduce, NetCallBack callback = null)
    {
        // Sends the text under guild_introduce.
        cmd.Clear();
        cmd.Add("guild_introduce", guildintroduce);
        SendData<GuildDefaultModel>("/guild/introduce/change", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 가입 조건 변경
    /// </summary>
    public void P_GUILD_JOINTYPE_CHANGE(ushort jointype, ushort joinacceptlevel, NetCallBack callback = null)
    {
        // join_type is a ushort here but a byte in P_GUILD_MAKE. Both become JSON numbers, so the
        // same value produces the same field.
        cmd.Clear();
        cmd.Add("join_type", jointype);
        cmd.Add("join_accept_level", joinacceptlevel);
        SendData<GuildDefaultModel>("/guild/jointype/change", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 기여하기
    /// </summary>
    public void P_GUILD_CONTRIBUTION(uint gold, NetCallBack callback = null)
    {
        // The gold amount is a uint; the reply is typed GuildMakeModel.
        cmd.Clear();
        cmd.Add("gold", gold);
        SendData<GuildMakeModel>("/guild/donate", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 기여 히스토리
    /// </summary>
    public void P_GUILD_DONATE_HISTORY(ulong lastIdx, NetCallBack callback = null, int limit = 30)
    {
        cmd.Clear();
        cmd.Add("list_guild_donation_gsn", lastIdx);

        // A zero lastIdx empties the cached donationHistoryList immediately, before any reply, so
        // the list stays empty if the request fails. Any other value keeps the cache. lastIdx is
        // sent in both cases.
        if (lastIdx == 0)
            Immortal<NetData>.instance.MyGuildInfoData.donationHistoryList.Clear();

        SendData<GuildDonateHistoryModel>("/guild/donate/history", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 길드장 변경.
    /// </summary>
    public void P_GUILD_MASTER_CHANGE(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);
        SendData<GuildDefaultModel>("/guild/master/change", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 길드장 위임
    /// </summary>
    public void P_GUILD_MASTER_ASSIGN(NetCallBack callback = null)
    {
        // Empty body, unlike the change request, which names a userkey.
        cmd.Clear();
        SendData<GuildDefaultModel>("/guild/master/assign", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 직급 변경
    /// </summary>
    public void P_GUILD_POSITION_CHANGE(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);
        SendData<GuildDefaultModel>("/guild/position/change", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 추방
    /// </summary>
    public void P_GUILD_BAN(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);
        SendData<GuildDefaultModel>("/guild/ban", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 해체
    /// </summary>
    public void P_GUILD_DELETE(NetCallBack callback = null)
    {
        // Empty body; the reply is GuildExitModel, the same as for leaving.
        cmd.Clear();
        SendData<GuildExitModel>("/guild/delete", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 버프구매
    /// </summary>
    public void P_GUILD_BUFF_BUY(uint storeid, NetCallBack callback = null)
    {
        // storeid is a uint.
        cmd.Clear();
        cmd.Add("storeid", storeid);
        SendData<GuildBuffBuyModel>("/guild/buff/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 게시판 리스트
    /// </summary>
    public void P_GUILD_BOARD(uint id, NetCallBack callback = null)
    {
        cmd.Clear();

        // A non-zero id is sent as board_guild_gsn. Zero sends an empty body and first clears the
        // cached GuildBoardList.
        if (id != 0)
        {
            cmd.Add("board_guild_gsn", id);
        }
        else
        {
            Immortal<NetData>.instance.GuildBoardList.Clear();
        }

        SendData<GuildBoardModel>("/board/guild", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 게시글 입력
    /// </summary>
    public void P_GUILD_BOARD_INSERT(string title, string comment, NetCallBack callback = null)
    {
        // Title and comment are sent as given.
        cmd.Clear();
        cmd.Add("title", title);
        cmd.Add("comment", comment);
        SendData<GuildBoardInsertModel>("/board/guild/insert", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드 게시글 삭제
    /// </summary>
    public void P_GUILD_BOARD_DELETE(ulong id, NetCallBack callback = null)
    {
        // The id is a ulong here while the list request takes a uint. Both go under
        // board_guild_gsn.
        cmd.Clear();
        cmd.Add("board_guild_gsn", id);
        SendData<GuildDefaultModel>("/board/guild/del", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 정보 요청
    /// </summary>
    public void P_GUILD_WAR_INFO(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<GuildWarMainModel>("/guild/war/info", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 캠프 정보 요청
    /// </summary>
    public void P_GUILD_WAR_CAMPS(uint territoryid, NetCallBack callback = null)
    {
        // Sends territory_id.
        cmd.Clear();
        cmd.Add("territory_id", territoryid);
        SendData<GuildWarCampModel>("/guild/war/camps", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 공격 시작
    /// </summary>
    public void P_GUILD_WAR_START(uint territoryid, uint campid, uint terrguildgsn, List<uint> npcList, NetCallBack callback = null)
    {
        cmd.Clear();
        // expend_cash comes from NetData rather than from the caller. It is true only when
        // GuildWarTicketPaidRuby equals PAID and false for any other value.
        cmd.Add("expend_cash", Immortal<NetData>.instance.GuildWarTicketPaidRuby == NetData.GuildWarPaidType.PAID ? true : false);
        cmd.Add("territory_id", territoryid);
        cmd.Add("camp_id", campid);
        cmd.Add("terr_guild_gsn", terrguildgsn);
        cmd.Add("pc_gsn_arr", npcList);
        SendData<GuildWarStartModel>("/guild/war/attack", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 공격 결과
    /// </summary>
    public void P_GUILD_WAR_END(bool bwin, List<uint> pc_gsn_arr, List<uint> hp_arr, NetCallBack callback = null)
    {
        // pc_gsn_arr and hp_arr are sent as two lists side by side; nothing here checks that they
        // have the same length.
        cmd.Clear();
        cmd.Add("win", bwin);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        cmd.Add("hp_arr", hp_arr);

        SendData<GuildWarEndModel>("/guild/war/attack/result", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 명예의 보상 획득
    /// </summary>
    public void P_GUILD_WAR_REWARD(uint territoryid, NetCallBack callback = null)
    {
        // Sends territory_id.
        cmd.Clear();
        cmd.Add("territory_id", territoryid);
        SendData<GuildDefaultModel>("/guild/war/reward/take", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 땅 포기
    /// </summary>
    public void P_GUILD_WAR_GIVEUP(uint territoryid, NetCallBack callback = null)
    {
        // Sends territory_id; the reply model shares its name with this method.
        cmd.Clear();
        cmd.Add("territory_id", territoryid);
        SendData<P_GUILD_WAR_GIVEUP>("/guild/war/giveup", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 준비 영웅 보내기
    /// </summary>
    public void P_GUILD_WAR_READY(uint territoryid, uint campid, NetCallBack callback = null)
    {
        // Sends the territory and camp ids.
        cmd.Clear();
        cmd.Add("territory_id", territoryid);
        cmd.Add("camp_id", campid);
        SendData<GuildWarReadyModel>("/guild/war/ready", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Same territory, camp and guild keys as P_GUILD_WAR_START, but with no pc list and no
    /// expend_cash.
    /// </summary>
    public void P_GUILD_WAR_START_EMPTY(uint terriid, uint campid, uint terrguildgsn, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("territory_id", terriid);
        cmd.Add("camp_id", campid);
        cmd.Add("terr_guild_gsn", terrguildgsn);

        SendData<GuildWarStartEmptyModel>("/guild/war/attack/empty", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [GUILD] 영토 점령
    /// </summary>
    public void P_GUILD_WAR_OCCUPY(uint guildgsn, uint terrid, NetCallBack callback = null)
    {
        // Sends the guild gsn and territory id.
        cmd.Clear();
        cmd.Add("guild_gsn", guildgsn);
        cmd.Add("territory_id", terrid);
        SendData<GuildWarOccupyModel>("/guild/war/occupy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드전 점령자 목록
    /// </summary>
    public void P_GUILD_WAR_OCCUPY_USER(uint guildgsn, uint terrid, NetCallBack callback = null)
    {
        // Same two keys as P_GUILD_WAR_OCCUPY, posted to "/guild/war/dcamps".
        cmd.Clear();
        cmd.Add("territory_id", terrid);
        cmd.Add("guild_gsn", guildgsn);
        SendData<GuildWarOccupyUserModel>("/guild/war/dcamps", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 우정포인트 받기.
    /// </summary>
    public void P_GUILD_ATTEND(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<GuildAttendModel>("/guild/attend", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 길드랭커 리스트
    /// </summary>
    public void P_GUILD_RANK(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<GuildRankModel>("/guild/ranks", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 덱설정
    /// </summary>
    public void P_HONOR_OPEN(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // The open and deck requests share HonorDeckSettingModel; only the path differs.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<HonorDeckSettingModel>("/honor/battle/open", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 정예 전투 덱설정
    /// </summary>
    public void P_HONOR_DECK_SETTING(List<uint> pc_gsn_arr, NetCallBack callback = null)
    {
        // Same body as P_HONOR_OPEN, posted to the deck path.
        cmd.Clear();
        cmd.Add("pc_gsn_arr", pc_gsn_arr);

        SendData<HonorDeckSettingModel>("/honor/battle/deck", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 메인
    /// </summary>
    public void P_HONOR_MAIN(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<HonorMainModel>("/honor/battle/info", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 매칭
    /// </summary>
    public void P_HONOR_MATCH(NetCallBack callback = null)
    {
        // Empty body; unlike the arena and PVP matches, this takes no userkey or revenge flag.
        cmd.Clear();

        SendData<HonorMatchModel>("/honor/battle/match", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 스타트
    /// </summary>
    public void P_HONOR_START(string strTargetUserKey, List<uint> pc_gsn_arr, int nUserRank, int nTargetRank, NetCallBack callback = null)
    {
        // Sends the target userkey, the list and both ranks.
        cmd.Clear();
        cmd.Add("userkey", strTargetUserKey);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        cmd.Add("user_rank", nUserRank);
        cmd.Add("target_rank", nTargetRank);

        SendData<HonorStartModel>("/honor/battle/attack", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의전당 결과
    /// </summary>
    public void P_FAME_RESULT(bool win, int total_play_sec, int user_rank, int target_rank, NetCallBack callback = null)
    {
        // total_play_sec is an int here, while the arena result sends a float. Both ranks are sent
        // again with the result.
        cmd.Clear();
        cmd.Add("win", win);
        cmd.Add("total_play_sec", total_play_sec);
        cmd.Add("user_rank", user_rank);
        cmd.Add("target_rank", target_rank);
        SendData<FameResultModel>("/honor/battle/result", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 새로시작
    /// </summary>
    public void P_HONOR_LATEST(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<HonorLatestModel>("/honor/battle/info/latest", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 상점 리스트
    /// </summary>
    public void P_HONOR_SHOP(bool refresh,NetCallBack callback)
    {
        // refresh has no default here, unlike BUILD_MAGICSTORE.
        cmd.Clear();
        cmd.Add("refresh", refresh);
        SendData<HonorShopModel>("/honor/battle/store", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 상점 구매
    /// </summary>
    public void P_HONOR_SHOP_BUY(int slot_number, uint gacha_honor_id, NetCallBack callback)
    {
        // slot_number and gacha_honor_id are always sent together.
        cmd.Clear();
        cmd.Add("slot_number", slot_number);
        cmd.Add("gacha_honor_id", gacha_honor_id);
        SendData<HonorShopBuyModel>("/honor/battle/store/buy", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 랭킹보상
    /// </summary>
    public void P_HONOR_REWARD(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<HonorRewardModel>("/honor/battle/reward", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 명예의 전당 방어덱 상금 수령
    /// </summary>
    public void P_HONOR_DEFENCE_REWARD(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<HonorDefenceRewardModel>("/honor/battle/defence_reward", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 군단의 침공 정보
    /// </summary>
    public void P_WORLDBOSS_INFO(uint boss_type, NetCallBack callback = null)
    {
        // Sends boss_type.
        cmd.Clear();
        cmd.Add("boss_type", boss_type);
        SendData<WorldBossInfoModel>("/worldboss/info", cmd.ToJson(), callback);
    } 

    /// <summary>
    /// 군단의 침공 베스트 정보
    /// </summary>
    public void P_WORLDBOSS_BEST(uint boss_type, NetCallBack callback = null)
    {
        // Same boss_type body as the info request.
        cmd.Clear();
        cmd.Add("boss_type", boss_type);
        SendData<WorldBossBestModel>("/worldboss/best", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 군단의 침공  공격 시작
    /// </summary>
    public void P_WORLDBOSS_START(uint worldbossStageId_ui, List<uint> pc_gsn_arr, List<uint> item_id_arr, bool expend_cash = false, NetCallBack callback= null)
    {
        // expend_cash defaults to false. Both lists are sent as given.
        cmd.Clear();
        cmd.Add("worldbossStageId_ui", worldbossStageId_ui);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        cmd.Add("item_id_arr", item_id_arr);
        cmd.Add("expend_cash", expend_cash);
        SendData<WorldBossStartModel>("/worldboss/start", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 군단의 침공 공격 결과
    /// </summary>
    public void P_WORLDBOSS_END(ulong damage, int total_play_sec, double boss_hp, List<uint> pc_gsn_arr, List<uint> hp_arr, NetCallBack callback = null)
    {
        // damage is a ulong and boss_hp a double. The two lists are sent side by side without a
        // length check.
        cmd.Clear();
        cmd.Add("damage", damage);
        cmd.Add("total_play_sec", total_play_sec);
        cmd.Add("boss_hp", boss_hp);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        cmd.Add("hp_arr", hp_arr);
        SendData<WorldBossEndModel>("/worldboss/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 베스트 보상 상점 구매
    /// </summary>
    public void P_WORLDBOSS_STORE_BUY(ulong storeid, int boss_type, NetCallBack callback = null)
    {
        // storeid is a ulong and boss_type an int. The reply uses ShopBuy, the same as P_SHOP_BUY.
        cmd.Clear();
        cmd.Add("storeid", storeid);
        cmd.Add("boss_type", boss_type);
        SendData<ShopBuy>("/store/buy/worldboss", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Sends the ticket id and count as given.
    /// </summary>
    public void P_DAILYTICKET_RESET_TEST(uint daily_ticket_id, ushort daily_ticket_cnt, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("daily_ticket_id", daily_ticket_id);
        cmd.Add("daily_ticket_cnt", daily_ticket_cnt);
        SendData<DailyTicketResetTest>("/item/ticket/init", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 퀘스트 추가
    /// </summary>
    public void P_QUEST_ADD(List<uint> questidarr, List<uint> addstatearr, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("quest_id_arr", questidarr);
        cmd.Add("add_state_arr", addstatearr);

        // This is the only request in the class that passes false for showIndicator; every other
        // call keeps the default true.
        SendData<QuestInfoModel>("/quest/add", cmd.ToJson(), callback, false);
    }

    /// <summary>
    /// 일일, 매일, 일반, 코스튬  퀘스트 보상 수령
    /// </summary>
    public void P_QUEST_CLEAR(uint questid, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("quest_id", questid);

        // Wraps the caller's callback. When the reply arrives, a closure over the same json is
        // handed to MissionManager.AddQuestUpdate, and the caller's callback runs only when that
        // closure is invoked. A null callback is allowed, and the closure just skips it.
        NetCallBack _callback = delegate (Variant json)
                                 {
                                     Immortal<MissionManager>.instance.AddQuestUpdate(() =>
                                     {
                                         if (callback != null)
                                             callback(json);
                                     });
                                 };
        // The analytics event fires before sending and only for daily quests. An id with no quest
        // data fires nothing.
        var data = LowDataMgr.GetQuestData(questid);
        if (data != null)
        {
            if (data.questType == (int)(QuestType.DAILY))
            {
                SingularSDK.Event("Daily_clear");
            }
        }

        // Passes the wrapper, not the caller's callback, so the quest update step always comes
        // between the reply and the caller.
        SendData<QuestClearModel>("/quest/clear", cmd.ToJson(), _callback);
    }

    /// <summary>
    /// 일일, 매일, 일반, 코스튬  모든 퀘스트 리스트 받기
    /// </summary>
    public void P_QUEST_CLEARS(List<uint> questidarr, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("quest_id_arr", questidarr);

        // Same wrapping as in P_QUEST_CLEAR.
        NetCallBack _callback = delegate (Variant json)
        {
            Immortal<MissionManager>.instance.AddQuestUpdate(() =>
            {
                if (callback != null)
                    callback(json);
            });
        };
        // Fires one event per daily id in the list: with three ids of which two are daily quests,
        // Daily_clear fires twice. The list must not be null, since Count is read here.
        for (int i = 0; i < questidarr.Count; i++)
        {
            var data = LowDataMgr.GetQuestData(questidarr[i]);
            if (data != null)
            {
                if (data.questType == (int)(QuestType.DAILY))
                {
                    SingularSDK.Event("Daily_clear");
                }
            }
        }
        // The reply is QuestAllClearModel, the same model P_QUEST_ALL reads.
        SendData<QuestAllClearModel>("/quest/clears", cmd.ToJson(), _callback);
    }

    /// <summary>
    /// 일일, 매일, 일반 + 코스튬  퀘스트 리스트 받기 (전체)
    /// </summary>
    public void P_QUEST_ALL(NetCallBack callback = null)
    {
        // Empty body. This call passes the caller's callback directly, with no quest update
        // wrapping.
        cmd.Clear();
        SendData<QuestAllClearModel>("/quest/clear/all", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 퀘스트 max값 업데이트
    /// </summary>
    public void P_QUEST_UPDATE(NetCallBack callback = null)
    {
        // Empty body. The reply is QuestUpdate.
        cmd.Clear();
        SendData<QuestUpdate>("/quest/list", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 순차성 퀘스트 조합보상 수령
    /// </summary>
    public void P_QUEST_COMBINATION_REWARD(uint combinationIdx, NetCallBack callback = null)
    {
        // The combination index goes under the key index.
        cmd.Clear();
        cmd.Add("index", combinationIdx);

        SendData<QuestCombinationReward>("/quest/combination/reward", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 추천 친구 요청
    /// </summary>
    public void P_FRIEND_RECOMMAND(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<RecommandFriendModel>("/friend/recommand", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 리스트
    /// </summary>
    public void P_FRIEND_LIST(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<FriendListModel>("/friend/list", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 요청
    /// </summary>
    public void P_FRIEND_REQUEST(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<FriendRequestModel>("/friend/request", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 요청 취소
    /// </summary>
    public void P_FRIEND_REQUEST_CANCEL(string userkey, NetCallBack callback = null)
    {
        // Same body as P_FRIEND_REQUEST, posted to the cancel path.
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<FriendRequestCancelModel>("/friend/request/cancel", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 수락
    /// </summary>
    public void P_FRIEND_ACCEPT(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<FriendAcceptModel>("/friend/accept", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 거절
    /// </summary>
    public void P_FRIEND_REJECT(string userkey, NetCallBack callback = null)
    {
        // Shares FriendDeleteModel with P_FRIEND_DELETE.
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<FriendDeleteModel>("/friend/reject", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 삭제
    /// </summary>
    public void P_FRIEND_DELETE(string userkey, NetCallBack callback = null)
    {
        // Posts to "/friend/cancel" with the same reply model as the reject request.
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<FriendDeleteModel>("/friend/cancel", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 검색
    /// </summary>
    public void P_FRIEND_SEARCH(string nickname, NetCallBack callback = null)
    {
        // The nickname is sent as given.
        cmd.Clear();
        cmd.Add("nickname", nickname);

        SendData<FriendSearchModel>("/friend/find", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 친구 보상 받기
    /// </summary>
    public void P_FRIEND_TAKES(byte type, NetCallBack callback = null)
    {
        // The byte is sent under type.
        cmd.Clear();
        cmd.Add("type", type);

        SendData<FriendTakesModel>("/friend/takes", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 로비 친구 정보 요청
    /// </summary>
    public void P_FRIEND_VISIT(string userkey, NetCallBack callback = null)
    {
        // Sends userkey to a path under "/main".
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<FriendVisitModel>("/main/visit", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 미니게임 사용자 필드현황 받아오기.
    /// </summary>
    public void P_FRIEND_PVPINFO(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);
        SendData<FriendPvpInfo>("/main/showdown", cmd.ToJson(), callback);
    }

    /// <summary>
    /// pvp 시작 통신.
    /// </summary>
    public void P_FRIEND_PVPSTART(NetCallBack callback = null)
    {
        // Empty body. The reply uses PVPStartModel, shared with P_PVP_START.
        cmd.Clear();
        SendData<PVPStartModel>("/main/showdown/start", cmd.ToJson(), callback);
    }

    /// <summary>
    /// pvp 완료 통신.
    /// </summary>
    public void P_FRIEND_PVPEND(bool win, NetCallBack callback = null)
    {
        // Only the win flag is sent; there is no play time, unlike the other result requests.
        cmd.Clear();
        cmd.Add("win", win);
        SendData<ProtocolModel>("/main/showdown/result", cmd.ToJson(), callback);
    }

    /// <summary>
    /// pvp 기록 보기~
    /// </summary>
    public void P_FRIEND_PVPHISTORY(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<FriendPvpHistory>("/main/showdown/history", cmd.ToJson(), callback);
    }

    /// <summary>
    /// VIP 보상 요청
    /// </summary>
    public void P_VIP_GETREWARD(uint Level, NetCallBack callback = null)
    {
        // The level is sent under id_ui.
        cmd.Clear();
        cmd.Add("id_ui", Level);

        SendData<VipGetReward>("/main/vip/reward", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 에너지 보내기
    /// </summary>
    public void P_FRIEND_ENERGY_SEND(string userkey, NetCallBack callback = null)
    {
        // Sends userkey.
        cmd.Clear();
        cmd.Add("userkey", userkey);

        SendData<ProtocolModel>("/mail/friend/energy/send", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 에너지 전체 보내기
    /// </summary>
    public void P_FRIEND_ENERGY_SEND_ALL(NetCallBack callback = null)
    {
        // Empty body; there is no recipient list.
        cmd.Clear();

        SendData<ProtocolModel>("/mail/friend/energy/send/all", cmd.ToJson(), callback);
    }

    /// <summary>
    ///  역대 지난주 전체 유저 중 접속시간 랭킹 순위
    /// </summary>
    public void P_RANK_WEEK(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<RankWeekModel>("/rank/exp/account/weekly", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 역대 지난주 전체 유저 중 명예 점수 상위 20 등록 순위
    /// </summary>
    public void P_RANK_HONOR(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();

        SendData<RankHonorModel>("/rank/honor", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [도전의 탑 메인]
    /// </summary>
    public void P_INFINITE_MAIN(NetCallBack callback = null)
    {
        // Empty body.
        cmd.Clear();
        SendData<InfiniteMainModel>("/infinitytower", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 도전의 탑 스타트
    /// </summary>
    public void P_INFINITE_START(uint id, List<uint> gsnList, List<uint> item_id_arr, bool useRuby, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("id_ui", id);
        cmd.Add("pc_gsn_arr", gsnList);

        cmd.Add("item_id_arr", item_id_arr);
        // use_ruby is sent as the integer 1 or 0, not as a JSON boolean like the expend_cash flags
        // elsewhere.
        cmd.Add("use_ruby", useRuby == true ? 1 : 0);

        SendData<InfiniteStartModel>("/infinitytower/start", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 무한의탑 결과
    /// </summary>
    public void P_INFINITE_END(bool bclear, ulong battletime, ulong starttime, ulong endtime, bool UserEndGame, NetCallBack callback = null)
    {
        // The times are ulong here. clear_type checks the quit flag first: UserEndGame true gives
        // 3 even when bclear is true. Otherwise false gives 2 and true gives 1.
        cmd.Clear();
        cmd.Add("clear", bclear);
        cmd.Add("total_play_sec", battletime);
        cmd.Add("starttime", starttime);
        cmd.Add("endtime", endtime);

        // 클라이언트 서버 데이터 체크 절차 중 clear_type
        // Check And Accounting Process between Server and Client Code
        // 1(승리) : UserQuitStage = false and bClear = true
        // 2(패배) : UserQuitStage = false and bClear = false
        // 3(종료) : UserQuitStage = true
        if (UserEndGame == true)
            cmd.Add("clear_type", 3);
        else if (bclear == false)
            cmd.Add("clear_type", 2);
        else
            cmd.Add("clear_type", 1);

        SendData<InfiniteEndModel>("/infinitytower/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 몇단계 부터 시작할지 선택.
    /// </summary>
    public void P_INFINITE_RESET(uint TowerId, NetCallBack callback = null)
    {
        // Sends the tower id under id_ui.
        cmd.Clear();
        cmd.Add("id_ui", TowerId);

        SendData<InfiniteResetModel>("/infinitytower/init/floor", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [속성의 탑 메인]
    /// </summary>
    public void P_PROPERTY_INFINITE_MAIN(NetCallBack callback)
    {
        // Empty body. The callback has no default.
        cmd.Clear();
        SendData<PropertyInfiniteMainModel>("/propertytower", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 속성의 탑 스타트
    /// </summary>
    public void P_PROPERT_INFINITE_START(uint id, List<uint> gsnList, List<uint> item_id_arr, NetCallBack callback)
    {
        // There is no use_ruby key, unlike P_INFINITE_START.
        cmd.Clear();
        cmd.Add("id_ui", id);
        cmd.Add("pc_gsn_arr", gsnList);
        cmd.Add("item_id_arr", item_id_arr);

        SendData<PropertInfiniteStartModel>("/propertytower/start", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 속성의 탑 결과
    /// </summary>
    public void P_PROPERT_INFINITE_END(bool bclear, ulong battletime, List<uint> pc_gsn_arr, List<uint> hp_arr, NetCallBack callback = null)
    {
        // There is no clear_type here. The two lists are sent side by side without a length check.
        cmd.Clear();
        cmd.Add("clear", bclear);
        cmd.Add("total_play_sec", battletime);
        cmd.Add("pc_gsn_arr", pc_gsn_arr);
        cmd.Add("hp_arr", hp_arr);

        SendData<PropertInfiniteEndModel>("/propertytower/end", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 중복체크 요청
    /// </summary>
    public void P_NICK_DUP(string nickname, NetCallBack callback = null)
    {
        // Sends the nickname under the same key that P_NICK_UPDATE uses.
        cmd.Clear();
        cmd.Add("nickname", nickname);
        SendData<ProtocolModel>("/user/dup/nickname", cmd.ToJson(), callback);
    }

    /// <summary>
    /// 닉네임 변경
    /// </summary>
    public void P_NICK_UPDATE(string nickname, NetCallBack callback = null)
    {
        // Same key as the duplicate check, posted to the update path.
        cmd.Clear();
        cmd.Add("nickname", nickname);
        SendData<NickNameUpdateModel>("/user/nickname/update", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 영웅 획득.
    /// </summary>
    public void P_UNIT_GET(uint pc_id, NetCallBack callback = null)
    {
        // Sends pc_id.
        cmd.Clear();
        cmd.Add("pc_id", pc_id);
        SendData<ItemResouceGet>("pc/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 아이템 획득.
    /// </summary>
    public void P_ITEM_GET(uint id_ui, int grade, uint enchant_grade, NetCallBack callback = null)
    {
        // All three values are always sent.
        cmd.Clear();
        cmd.Add("id_ui", id_ui);
        cmd.Add("grade", grade);
        cmd.Add("enchant_grade", enchant_grade);

        SendData<ItemResouceGet>("item/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 골드,젬 1만개 요청
    /// </summary>
    public void P_GET_ASSET(NetCallBack callback = null)
    {
        // Each resource is read from the cached userInfo and raised by addcount. uint addition
        // wraps past 4294967295 in C#'s default unchecked context. For example, cached gold 2500
        // is sent as 12500.
        uint account_exp = 7256000;// 지워질 값. 테스트 시 만렙되도 충분한 값.
        uint addcount = 10000;

        // The values sent are totals computed from the client's cache, so an out-of-date cache
        // gives out-of-date totals.
        uint gold = Immortal<NetData>.instance.userInfo.gold + addcount; // 요청값
        uint cash = Immortal<NetData>.instance.userInfo.free_cash + addcount;// 요청값
        uint heart = Immortal<NetData>.instance.userInfo.heart + addcount;// 요청값
        uint honor_point = Immortal<NetData>.instance.userInfo.honor_point + addcount;// 요청값 오적지존의 경험치
        uint energy = Immortal<NetData>.instance.userInfo.energy + addcount;// 요청값 에너지 정보

        cmd.Clear();
        cmd.Add("account_exp", account_exp);

        cmd.Add("gold", gold);
        cmd.Add("cash", cash);
        cmd.Add("heart", heart);
        cmd.Add("honor_point", honor_point);
        cmd.Add("energy", energy);

        SendData<ProtocolModel>("user/asset/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 레벨 맥스
    /// </summary>
    public void P_GET_ASSET_LEVELMAX(NetCallBack callback = null)
    {
        // Sends only account_exp, with the same fixed value as P_GET_ASSET, to the same path. The
        // reply is typed ItemResouceGet here but ProtocolModel in P_GET_ASSET.
        uint account_exp = 7256000;// 지워질 값. 테스트 시 만렙되도 충분한 값.

        cmd.Clear();
        cmd.Add("account_exp", account_exp);

        SendData<ItemResouceGet>("user/asset/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 레벨 설정
    /// </summary>
    public void P_SET_ASSET_LEVEL(uint exp, NetCallBack callback = null)
    {
        // Same path and key as P_GET_ASSET_LEVELMAX, but with the caller's value instead of the
        // fixed one.
        cmd.Clear();
        cmd.Add("account_exp", exp);

        SendData<ItemResouceGet>("user/asset/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 명예 젬 설정
    /// </summary>
    public void P_GET_ASSET_HONOR(uint point, NetCallBack callback = null)
    {
        // Sends only honor_point, so the other fields P_GET_ASSET sets are absent.
        cmd.Clear();
        cmd.Add("honor_point", point);

        SendData<ItemResouceGet>("user/asset/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [치트] 젬 변경 요청
    /// </summary>
    public void P_GET_ASSET_CASH(uint point, NetCallBack callback = null)
    {
        // The same point value is written to both cash and heart.
        cmd.Clear();
        cmd.Add("cash", point);
        cmd.Add("heart", point);

        SendData<ItemResouceGet>("user/asset/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Sends the material id and count.
    /// </summary>
    public void P_MATERIAL_GET(uint material_id, uint cnt, NetCallBack callback = null)
    {
        cmd.Clear();
        cmd.Add("material_id", material_id);
        cmd.Add("cnt", cnt);

        SendData<ItemResouceGet>("user/material/get", cmd.ToJson(), callback);
    }

    /// <summary>
    /// [튜토리얼] 해당 재화 변경.
    /// </summary>
    public void P_ITEM_RESOUCEGET(uint gold, uint cash, uint prea_essence, uint azen_essence, uint akra_essence, uint latina_essence, uint soul_stone, uint rift_stone, uint energy, NetCallBack callback = null)
    {
        // All nine fields are always sent, zeros included. A caller changing one resource must
        // still pass a value for each of the others.
        cmd.Clear();
        cmd.Add("gold", gold);
        cmd.Add("cash", cash);
        cmd.Add("prea_essence", prea_essence);
        cmd.Add("azen_essence", azen_essence);
        cmd.Add("akra_essence", akra_essence);
        cmd.Add("latina_essence", latina_essence);
        cmd.Add("soul_stone", soul_stone);
        cmd.Add("rift_stone", rift_stone);
        cmd.Add("energy", energy);

        SendData<ItemResouceGet>("/user/resouce/set", cmd.ToJson(), callback);
    }

    /// <summary>
    /// Empty body. The reply is PackageSurpriseModel.
    /// </summary>
    public void P_PAKAGE_SURPRISE(NetCallBack callback = null)
    {
        cmd.Clear();
        SendData<PackageSurpriseModel>("/main/package_surprise", cmd.ToJson(), callback);
    }
}
