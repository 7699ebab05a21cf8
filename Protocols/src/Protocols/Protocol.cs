/*
 * Holds the fixed route-like path strings for the program's server operations, one named constant
 * per operation and grouped under feature headings. Each value is a literal on a static class, so
 * there is no state, no instance and no call order to respect. C# copies const values into every
 * assembly that references them when that assembly is compiled, so an edited path reaches other
 * assemblies only after they are rebuilt. A constant's name and its path do not always agree, so
 * go by the value.
 */
namespace Protocols
{
    /// <summary>
    /// Static and holding only const string fields, so every member is a compile-time literal that
    /// can serve as a switch case label or an attribute argument. Any edit changes the path text
    /// itself, not just a label.
    /// </summary>
    public static class Protocol
    {
        //USER
        public const string USER_REGIST = "/user/join";
        public const string USER_LOGIN = "/user/login";
        public const string USER_LEAVE = "/user/leave";
        public const string USER_REJOIN = "/user/rejoin";
        public const string USER_GEAR = "/user/gear";
        public const string CHANGE_INFOMSG = "/user/info/update";
        /// <summary>
        /// The value sits under its own /user/dup segment rather than beside NICK_UPDATE's
        /// /user/nickname path, so the two share only the /user root.
        /// </summary>
        public const string NICK_DUP = "/user/dup/nickname";
        public const string NICK_UPDATE = "/user/nickname/update";
        public const string SET_PUSH = "/user/pushtype/update";

        //MAIN
        public const string MAIN = "/main";
        public const string EVENT_PRODUCT = "/main/products";   // 주간, 시즌 상품
        
        //SEED
        public const string GET_XIGNCODE_SEED = "/user/xigncode/get";
        public const string XIGNCODE_COOKIE_VALIDATION = "/user/xigncode/valid";

        //MAIN BUILD
        public const string NPC_ENCHANT = "/pc/force";
        public const string NPC_UPGRADE = "/pc/upgrade";
        public const string NPC_COMP = "/pc/comp";
        public const string NPC_TRANSCEND = "/pc/transcend";



        /// <summary>
        /// The summon group follows a base path, base + /result, base + /just pattern. The recipe,
        /// summon lab and option lab groups use the same pattern, and item make uses it with
        /// /result/just as its third path.
        /// </summary>
        public const string NPC_SUMMON = "/npc/call";
        public const string NPC_SUMMON_RESULT = "/npc/call/result";
        public const string NPC_SUMMON_FINISHNOW = "/npc/call/just";

        public const string NPC_SUMMON_CASH = "/npc/gacha";

        public const string NPC_RECIPE = "/npc/recipe";
        public const string NPC_RECIPE_RESULT = "/npc/recipe/result";
        public const string NPC_RECIPE_JUST = "/npc/recipe/just";

        public const string NPC_ITEM_EQUIP = "/item/equip";
        public const string NPC_ITEM_UNEQUIP = "/item/unequip";
        /// <summary>
        /// Holds the same string as ITEM_MAKE, so the two names cannot be told apart at runtime. A
        /// switch over these values cannot list both as case labels, because duplicate case values
        /// do not compile.
        /// </summary>
        public const string NPC_ITEM_MAKE = "/item/make";

		public const string ITEM_GEM_EQUIP = "/item/gem/equip";

        /// <summary>
        /// Only the base and COMPLETE values use /build/training. MAX, JUST and CANCELS use
        /// /npc/training, so the training paths do not share one root.
        /// </summary>
        public const string NPC_TRAINING = "/build/training";
        public const string NPC_TRAINING_MAX = "/npc/training/max";
        public const string NPC_TRAINING_COMPLETE = "/build/training/result";
        public const string NPC_TRAINING_COMPLETE_JUST = "/npc/training/just";
        public const string NPC_TRAINING_CANCELS = "/npc/training/cancels";

        /// <summary>
        /// The unit board has /board/pc as its root, and insert, like and del each add one segment
        /// to it. The guild board reuses this shape under /board/guild but has no like path.
        /// </summary>
        public const string NPC_BOARD = "/board/pc";
        public const string NPC_BOARD_INSERT = "/board/pc/insert";
        public const string NPC_BOARD_LIKE = "/board/pc/like";
        public const string NPC_BOARD_DELETE = "/board/pc/del";

        public const string NPC_SELL = "/pc/sell";

        //PURCHAS UNIT
        public const string UNIT_MAXLEVEL = "/pc/level/max";
        public const string UNIT_STARUP = "/pc/upstar";
        public const string UNIT_AWAKEN = "/pc/awaken";

        public const string UNIT_LEADER_SWITCH = "/pc/rep/switch";
        public const string UNIT_LOCK = "/pc/lock";

        public const string UNIT_SKILL_ORDER = "/pc/skill/order";

        public const string P_UNIT_KEEP = "/pc/keep";
        public const string P_UNIT_UNKEEP = "/pc/unkeep";

        // purchase ITEM
        public const string ITEM_SELL = "/item/sell";
        /// <summary>
        /// SET maps to the prechange segment and CONFIRM maps to change, so the names and the path
        /// words do not line up one to one.
        /// </summary>
        public const string ITEM_OPTION_SET = "/item/option/prechange";
        public const string ITEM_OPTION_CONFIRM = "/item/option/change";
        public const string ITEM_MAKE = "/item/make";
        public const string ITEM_MAKERESULT = "/item/make/result";
        public const string ITEM_MAKEJUST = "/item/make/result/just";
        
        public const string ITEM_ENCHANT = "/item/force";
        /// <summary>
        /// Keep this value exactly as written. Changing even one letter changes the path and not
        /// just the constant.
        /// </summary>
        public const string ITEM_DECOMPOSITION = "/item/destory";

        /// <summary>
        /// This value differs from MATERIAL_GET at the end of the class only by its leading slash.
        /// The two strings are therefore not equal.
        /// </summary>
        public const string ITEM_MATERIALITEMGET = "/user/material/get";
        /// <summary>
        /// Despite the GET in its name, this path ends in /set.
        /// </summary>
        public const string ITEM_RESOUCEGET = "/user/resouce/set";

        public const string ITEM_LOCK = "/item/lock";

        public const string ITEM_EXTRACT = "/item/extract";
        public const string ITEM_TRANSCEND = "/item/transcend";

        public const string GEM_SELL = "/item/gem/sell";
        
        // MAIL
        public const string MAIL_LIST = "/mail/list";

        /// <summary>
        /// "/mail/receive" is a prefix of the three receive paths below, which add /item/choice,
        /// /pc/choice and /all to it.
        /// </summary>
        public const string MAIL_GET_ITEM = "/mail/receive";
        public const string MAIL_GET_CHOICEITEM = "/mail/receive/item/choice";
        public const string MAIL_GET_CHOICEPC = "/mail/receive/pc/choice";
        public const string MAIL_GET_ALLITEM = "/mail/receive/all";
        
        /// <summary>
        /// Friend energy sending lives under /mail, not /friend. The ALL variant adds one /all
        /// segment to the single-send path.
        /// </summary>
        public const string MAIL_FRIEND_ENERGY_SEND = "/mail/friend/energy/send";
        public const string MAIL_FRIEND_ENERGY_SEND_ALL = "/mail/friend/energy/send/all";
        
        // Secret dungeon
        public const string OPEN_SECRETDUNGEON = "/raid/secret/open";
        
        // ADD UNIT SLOT
        public const string UNIT_SLOT_ADD = "/user/pc/slot/add";
        public const string ITEM_SLOT_ADD = "/user/item/slot/add";
        
        // ADD ATTACK DECK
        public const string ATTACK_DECK = "/user/attack/deck";
        
        // ADD UNIT CHANGE SLOT
        public const string ADD_UNITCHANGESLOT = "/user/stackslot/add";
        
        // SKILL UPGRADE PIECE
        public const string SKILLUPGRADE_PIECE = "/pc/skill/upgrade/piece";

        // play stage normal
        public const string PLAY_STAGE_START = "/stage/start";
        public const string PLAY_STAGE_REVIVE = "/stage/revive";
        public const string PLAY_STAGE_END = "/stage/end";
        public const string PLAY_STAGE_CARDMORE = "/stage/card/more";
        
        // play raid
        public const string PLAY_RAID_START = "/raid/start";
        public const string PLAY_RAID_END = "/raid/end";
        public const string PLAY_RAID_CARDMORE = "/raid/card/more";
        public const string PLAY_RAID_REVIVE = "/raid/revive";
        
        // play secret raid
        public const string PLAY_SECRET_RAID_START = "/raid/secret/start";
        public const string PLAY_SECRET_RAID_END = "/raid/secret/end";

        //BUILDING
        public const string BUILD_ADD_SLOT = "/build/slot/add";
        public const string BUILD_UPGRADE = "/build/levelup";
        /// <summary>
        /// The value is /build/upgrade/just, not a child of BUILD_UPGRADE's /build/levelup path, so
        /// the two share only the /build root.
        /// </summary>
        public const string BUILD_CWALUPGRADE = "/build/upgrade/just";

        public const string BUILD_SUMMON = "/build/summon";
        public const string BUILD_SUMMONLAB = "/build/summon/lab";
        public const string BUILD_SUMMONLAB_RESULT = "/build/summon/lab/result";
        public const string BUILD_SUMMONLAB_JUST = "/build/summon/lab/just";

        public const string BUILD_OPTIONLAB = "/build/option/lab";
        public const string BUILD_OPTIONLAB_RESULT = "/build/option/lab/result";
        public const string BUILD_OPTIONLAB_JUST = "/build/option/lab/just";

        //FALLING MINE
        public const string BUILD_MAKE_MINE = "/mine/make";
        public const string BUILD_GET_MINEINFO = "/mine/info";
        public const string BUILD_MINE_SETDECK = "/mine/deck";
        /// <summary>
        /// /mine/take/start and /mine/take/end form one pair, and /mine/pvp/start and /mine/pvp/end
        /// form another. The RESULT names map to the end segment in both.
        /// </summary>
        public const string BUILD_MINE_START = "/mine/take/start";
        public const string BUILD_MINE_RESULT = "/mine/take/end";
        public const string BUILD_MINE_GETITEM = "/mine/harvest";
        public const string BUILD_MINE_MATCH = "/mine/pvp/match";
        public const string BUILD_MINE_MATCHSTART = "/mine/pvp/start";
        public const string BUILD_MINE_MATCHRESULT = "/mine/pvp/end";
        
        // etc
        public const string BUILD_EXTRACT = "/build/extract";
        public const string BUILD_PRAY = "/build/pray";
        /// <summary>
        /// The value /build/recipe is separate from the NPC_RECIPE group's /npc/recipe root.
        /// </summary>
        public const string BUILD_UNITMIX = "/build/recipe";
        public const string BUILD_FORGE = "/build/forge";
        public const string BUILD_BUY = "/build/buy";
        public const string BUILD_MAGICSTORE = "/build/magicstore";
        public const string BUILD_MAGICSTORE_BUY = "/build/magicstore/buy";
        public const string BUILD_MAGICSTORE_SLOT_ADD = "/build/magicstore/slot/add";
        

        // SHOP
        public const string SHOP_BUY = "/store/buy";
        public const string SHOP_ITEM_BUY = "/store/item/buy";

        // package
        public const string PACKAGE_BUY = "/store/purchase/package/ready";
        /// <summary>
        /// In each purchase pair here, the first value ends in /ready and the END value does not.
        /// The package pair nests its ready path under /store/purchase/package, while the cash pair
        /// uses /store/purchase/ready and /store/purchase/normal as siblings.
        /// </summary>
        public const string PACKAGE_END = "/store/purchase/package";

        //CASHBUY
        public const string CASHBUY_START = "/store/purchase/ready";
        public const string CASHBUY_END = "/store/purchase/normal";
        public const string COUPON_START = "/store/coupon";
        
        
        //RUNE
        public const string RUNE_GET = "/item/rune/get";

        /// <summary>
        /// The rune page paths sit under /user/runepage. RUNE_GET and RUNE_ENCHANT sit under
        /// /item/rune, so rune paths have two roots.
        /// </summary>
        public const string RUNE_PAGESET = "/user/runepage/set";
        public const string RUNE_PAGEOUT = "/user/runepage/out";
        public const string RUNE_ENCHANT = "/item/rune/force";

        //TRANSCEND 재도전
        public const string TRANSCEND_SET = "/pc/trscend/set";
        /// <summary>
        /// Both values share the /pc/trscend segment, which is a different string from the
        /// /pc/transcend path of NPC_TRANSCEND. Keep each exactly as written.
        /// </summary>
        public const string TRANSCEND_RESET = "/pc/trscend/clear";

        //PVP ARENA
        public const string ARENA_MATCH = "/arena/match";
        /// <summary>
        /// START maps to /attack and END maps to /result. The PVP and honor groups below repeat
        /// this mapping under their own roots.
        /// </summary>
        public const string ARENA_START = "/arena/attack";
        public const string ARENA_END = "/arena/result";
        public const string ARENA_INFO = "/arena/info";
        public const string ARENA_OPEN = "/arena/open";
        public const string ARENA_DECK = "/arena/deck";
        public const string ARENA_LATEST = "/arena/info/latest";


        // NEW_PVP
        public const string PVP_MATCH = "/pvp/match";
        /// <summary>
        /// Mirrors the arena group segment for segment under /pvp and adds one extra path,
        /// /pvp/reward.
        /// </summary>
        public const string PVP_START = "/pvp/attack";
        public const string PVP_END = "/pvp/result";
        public const string PVP_INFO = "/pvp/info";
        public const string PVP_OPEN = "/pvp/open";
        public const string PVP_DECK = "/pvp/deck";
        public const string PVP_LATEST = "/pvp/info/latest";
        public const string PVP_REWARD = "/pvp/reward";
        

        //GUILD
        public const string GUILD_DECK = "/guild/deck";
        public const string GUILD_MAKE = "/guild/make";
        public const string GUILD_INFO = "/guild/info";
        public const string GUILD_MEMBERS = "/guild/members";
        /// <summary>
        /// The value adds an /etc segment rather than extending /guild/members, so it does not
        /// share that path as a prefix.
        /// </summary>
        public const string GUILD_OTHER_MEMBERS = "/guild/etc/members";
        public const string GUILD_LIST_LATELY = "/guild/list/lately";
        public const string GUILD_SEARCH = "/guild/search";

        /// <summary>
        /// Join, join info and join list build on /guild/join, while cancel, approve, reject and
        /// leave each sit directly under /guild.
        /// </summary>
        public const string GUILD_JOIN = "/guild/join";
        public const string GUILD_JOIN_INFO = "/guild/join/info";
        public const string GUILD_CANCEL = "/guild/cancel";
        public const string GUILD_JOIN_LIST = "/guild/join/list";
        public const string GUILD_APPROVE = "/guild/approve";
        public const string GUILD_REJECT = "/guild/reject";
        public const string GUILD_LEAVE = "/guild/leave";

        public const string GUILD_NOTICE_CHANGE = "/guild/notice/change";
        public const string GUILD_INTRODUCE_CHANGE = "/guild/introduce/change";
        public const string GUILD_JOINTYPE_CHANGE = "/guild/jointype/change";

        public const string GUILD_DONATE = "/guild/donate";
        public const string GUILD_DONATE_HISTORY = "/guild/donate/history";

        public const string GUILD_MASTER_CHANGE = "/guild/master/change";
        /// <summary>
        /// Change and assign are two separate paths under /guild/master. Neither one is a prefix of
        /// the other.
        /// </summary>
        public const string GUILD_MASTER_ASSIGN = "/guild/master/assign";
        public const string GUILD_POSITION_CHANGE = "/guild/position/change";

        public const string GUILD_BAN = "/guild/ban";
        public const string GUILD_DELETE = "/guild/delete";
        public const string GUILD_BUFF_BUY = "/guild/buff/buy";

        public const string GUILD_BOARD = "/board/guild";
        public const string GUILD_BOARD_INSERT = "/board/guild/insert";
        public const string GUILD_BOARD_DELETE = "/board/guild/del";

        /*길드 출석*/
        public const string GUILD_ATTEND = "/guild/attend";
        /*길드원 랭킹*/
        public const string GUILD_RANK = "/guild/ranks";

        // 길드전
        public const string GUILD_WAR_INFO = "/guild/war/info";
        public const string GUILD_WAR_CAMPS = "/guild/war/camps";
        public const string GUILD_WAR_ATTACK = "/guild/war/attack";
        public const string GUILD_WAR_ATTACK_RESULT = "/guild/war/attack/result";
        public const string GUILD_WAR_REWARD = "/guild/war/reward/take";
        public const string GUILD_WAR_GIVEUP = "/guild/war/giveup";
        public const string GUILD_WAR_READY = "/guild/war/ready";
        public const string GUILD_WAR_ATTACK_EMPTY = "/guild/war/attack/empty";
        public const string GUILD_WAR_OCCUPY = "/guild/war/occupy";
        /// <summary>
        /// The value is /guild/war/dcamps, a sibling of /guild/war/camps, not a child of the
        /// /guild/war/occupy path that the name suggests.
        /// </summary>
        public const string GUILD_WAR_OCCUPY_USER = "/guild/war/dcamps";
        
        //FAMEARENA
        public const string HONOR_OPEN = "/honor/battle/open";
        public const string HONOR_INFO = "/honor/battle/info";
        public const string HONOR_DECK = "/honor/battle/deck";
        public const string HONOR_LATEST = "/honor/battle/info/latest";
        public const string HONOR_MATCH = "/honor/battle/match";
        public const string HONOR_START = "/honor/battle/attack";
        /// <summary>
        /// The name starts with FAME while its neighbours start with HONOR, but the value continues
        /// the /honor/battle root.
        /// </summary>
        public const string FAME_RESULT = "/honor/battle/result";
        public const string HONOR_SHOP = "/honor/battle/store";
        public const string HONOR_SHOP_BUY = "/honor/battle/store/buy";
        public const string HONOR_REWARD = "/honor/battle/reward";
        /// <summary>
        /// This value and PAKAGE_SURPRISE are the only paths here with an underscore inside a
        /// segment.
        /// </summary>
        public const string HONOR_DEFENCE_REWARD = "/honor/battle/defence_reward";

        //WORLD BOSS
        public const string WORLDBOSS_BEST = "/worldboss/best";
        public const string WORLDBOSS_INFO = "/worldboss/info";
        public const string WORLDBOSS_START = "/worldboss/start";
        public const string WORLDBOSS_END = "/worldboss/end";

        //Daily Ticket
        public const string DAILYTICKET_RESET_TEST = "/item/ticket/init";

        //QUEST
        public const string QUEST_CLEAR = "/quest/clear";
        /// <summary>
        /// CLEAR, CLEARS and ALL are three distinct strings: /quest/clear, /quest/clears and
        /// /quest/clear/all. UPDATE maps to /quest/list.
        /// </summary>
        public const string QUEST_CLEARS = "/quest/clears";
        public const string QUEST_ADD = "/quest/add";
        public const string QUEST_ALL = "/quest/clear/all";
        public const string QUEST_UPDATE = "/quest/list";
        public const string QUEST_COMBINATION_REWARD = "/quest/combination/reward";

        //FRIEND
        public const string FRIEND_RECOMMAND = "/friend/recommand";

        public const string FRIEND_LIST = "/friend/list";
        public const string FRIEND_REQUEST = "/friend/request";
        public const string FRIEND_REQUEST_CANCEL = "/friend/request/cancel";
        public const string FRIEND_ACCEPT = "/friend/accept";
        public const string FRIEND_REJECT = "/friend/reject";
        /// <summary>
        /// The value /friend/cancel differs from FRIEND_REQUEST_CANCEL's /friend/request/cancel, so
        /// the two are separate paths despite the shared word.
        /// </summary>
        public const string FRIEND_DELETE = "/friend/cancel";
        /// <summary>
        /// SEARCH maps to the /friend/find segment.
        /// </summary>
        public const string FRIEND_SEARCH = "/friend/find";
        public const string FRIEND_TAKES = "/friend/takes";

        /// <summary>
        /// Visiting and showdown paths sit under /main, not /friend. The four showdown values all
        /// start with /main/showdown.
        /// </summary>
        public const string FRIEND_VISIT = "/main/visit";       //친구방문
        public const string FRIEND_PVPINFO = "/main/showdown";  //친구대전 INFO
        public const string FRIEND_PVPSTART = "/main/showdown/start";   //친구대전 Start
        public const string FRIEND_PVPEND = "/main/showdown/result";   //친구대전 End
        public const string FRIEND_PVPHISTORY = "/main/showdown/history";   //친구대전 히스토리

        //Vip
        public const string VIP_GETREWARD = "/main/vip/reward";

        // RANK
        public const string RANK_WEEK       = "/rank/exp/account/weekly";
        public const string RANK_HONOR      = "/rank/honor";
        
        // INFINITETOWER
        public const string INFINITE = "/infinitytower";
        public const string INFINITE_START = "/infinitytower/start";
        public const string INFINITE_END = "/infinitytower/end";
        public const string INFINITE_RESET = "/infinitytower/init/floor";
        
        /// <summary>
        /// This value and TREASURE_INVEN_OPEN share no root: one is /main/treasure, the other is
        /// /item/box/open.
        /// </summary>
        public const string TREASURE_OPEN = "/main/treasure";
        
        // 보물상자인벤상자열기
        public const string TREASURE_INVEN_OPEN = "/item/box/open";
        
        // checkattend
        public const string CHECK_ATTEND = "/main/attend";
        public const string PAKAGE_SURPRISE = "/main/package_surprise";

        /// <summary>
        /// These four values start without a leading slash, unlike every other path in the class.
        /// ASSET_GET and MATERIAL_GET begin with user/, while PC_GET and ITEM_GET begin with pc/
        /// and item/. Any comparison with the slashed paths above treats them as different strings.
        /// </summary>
        public const string PC_GET = "pc/get";
        public const string ITEM_GET = "item/get";
        public const string ASSET_GET = "user/asset/get";
        public const string MATERIAL_GET = "user/material/get";
        
    }
}
