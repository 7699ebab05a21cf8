/*
 * Drives a guild-war territory panel: it shows one land's owner, rewards, buffs and capture rate,
 * three camp slots, a guild ranking list and a daily-ticket countdown. Init fills fixed texts,
 * restores the camp list's scroll position and wires the buttons. LateInit then reads the land and
 * defense data, publishes them to NetData, builds the camp and ranking rows, and starts the ticket
 * timer. Ranking clicks, refresh and give-up send web requests and redraw the panel only when the
 * reply's ecode is "0". OnDestroy saves the scroll position under the player's nickname.
 */
using System.Collections;
using System;
using UnityEngine;


    public class GuildWarCampsPanel : UIBasePanel
    {
        /// <summary>
        /// Each value is used as an index into Icons, so this order must match the order of the
        /// sprites assigned to that array.
        /// </summary>
        [Serializable]
        private enum iconT
        {
            tic1,
            tic2,
            tic3,
            tic4,
            tic5,
            tic6,
            cap,
        }

        /// <summary>
        /// Each value is used as an index into Labels, so inserting or reordering entries shifts
        /// every label lookup unless the array is reordered to match.
        /// </summary>
        [Serializable]
        private enum labelT
        {
            GuildName, // 상단 길드명
            AreaName, // 영역 이름
            Timer, // 점령 타이머 00:10:21 
                   
            goldT, // 재화보상 라벨
            goldV, // 재화보상 밸류
            sappT, // 사파이어보상 라벨
            sappV, // 사파이어보상 밸류
            expT, // 경험치보상 라벨
            expV, // 경험치보상 밸류
            jemT, // 보석보상 라벨
            jemV, // 보석보상 밸류
            reward, // "일일보상" 문구
            debuff, // 디버프
                    
            buff, // 버프
            capperT, // 영역 점령률 라벨
            capperV, // 영역 점령률 밸류
            tic1, // 일일 티켓 1번째
            tic2, // 일일 티켓 2번째
            tic3, // 일일 티켓 3번째
            tic4, // 적루비 리필 1번째
            tic5, // 적루비 리필 2번째
            tic6, // 적루비 리필 3번째
                  
            genTimer, // 티켓 생성 까지 남은 시간
            atkGuild, // 공격 대상의 길드명
            giveupbtn, // 포기하기
            deckbtn, // 덱 편성
            areabuff, // 영역 버프 []
            refresh, // hidden
            lvbuff
        }
        
        public GameObject DeckBtn;
        public GameObject giveupBtn;
        public GameObject helpBtn;
        public GameObject LandInfoGroup;
        public GameObject LandInfoBtn;
        public GameObject RefreshBtn;

        public GameObject CampList;
        public GameObject CampGrid;

        public GameObject GuildList;
        public GameObject GuildGrid;

        public GameObject TicketGroup;
        public GameObject AtkGNameGroup;
            
        public GameObject OriCampsContent;
        public GameObject OriRankGo;

        public UILabel[] Labels;
        public UISprite[] Icons;

        public UISlider CapSlider;

        /// <summary>
        /// Slides LandInfoGroup in and out; LandInfoClick plays it forward or in reverse.
        /// </summary>
        private TweenPosition tp;

        /// <summary>
        /// Static data for the land being shown; it is set from the first LateInit parameter and is
        /// read by every request and label update.
        /// </summary>
        private GuildLowData.LandDataInfo LandInfo;

        /// <summary>
        /// Defense data for the land. It may be null, and LandInfoUpdate and isMyTerr both check
        /// for that.
        /// </summary>
        private NetData.GuildDefenseTerritoryData gdefData;

        private SpringPanel rankSp;
        private UIPanel RankListPanel;
        /// <summary>
        /// Start scroll state for the ranking list, reapplied on every LateInit so the list always
        /// opens at the same place.
        /// </summary>
        private Vector2 rankListClipOffset = new Vector2(0f, -239f);
        private Vector3 rankListPos = new Vector3(489f, 235f, 0);

        /// <summary>
        /// True when the land's defending guild is the player's own guild; it decides whether the
        /// attack-target name and the tickets are shown.
        /// </summary>
        private bool isMyTerr;

        /// <summary>
        /// Fixed slot counts: three camp rows, plus one own-guild row and up to ten ranked guild
        /// rows.
        /// </summary>
        private CampsContent[] Camps = new CampsContent[3];
        private GuildPercentContent[] RankGuilds = new GuildPercentContent[11];
        /// <summary>
        /// True while the player's own guild row is the selected ranking entry.
        /// </summary>
        public bool myGuildRankSelected = true;

        public UISprite RefreshDirection;

        /// <summary>
        /// Starts true, so the first click on the land info button plays the tween forward and
        /// shows the group.
        /// </summary>
        private bool LandInfoHide = true;
        /// <summary>
        /// Hours added to every boundary in the ticket countdown; at 0 the boundaries fall at
        /// midnight, 08:00, 16:00 and the next midnight.
        /// </summary>
        public static double TestAddHour = 0;
        public override void Init()
        {
            base.Init();

            // Sets the texts that stay fixed for the panel's lifetime; values that depend on the
            // land are written later in LandInfoUpdate.
            Labels[(int)labelT.Timer].text = string.Format(LowDataMgr.GetLocale(5904).title,(int)LowDataMgr.GetConfigValue("Guild_WarArea_RewardTime"));
            Labels[(int)labelT.goldT].text = LowDataMgr.GetLocale(5547).title + " :";
            Labels[(int)labelT.sappT].text = LowDataMgr.GetLocale(100210).title +" : ";
            Labels[(int)labelT.expT].text = LowDataMgr.GetLocale(5665).title + " :";
            Labels[(int)labelT.jemT].text = LowDataMgr.GetLocale(5666).title + " :";
            Labels[(int)labelT.capperT].text = LowDataMgr.GetLocale(5679).title;
            Labels[(int)labelT.giveupbtn].text = LowDataMgr.GetLocale(5667).title;

            Labels[(int)labelT.reward].text = LowDataMgr.GetLocale(5684).title;
            Labels[(int)labelT.deckbtn].text = LowDataMgr.GetLocale(5621).title;

            Labels[(int)labelT.tic1].text = Labels[(int)labelT.tic2].text = Labels[(int)labelT.tic3].text = "FREE";
            // Refill cost for the n-th purchase is Guild_War_Refill_Cost plus n times
            // Guild_War_Refill_CostperBuy, for n = 0, 1 and 2. With a cost of 10 and 5 per buy,
            // the labels read -10, -15 and -20.
            Labels[(int)labelT.tic4].text = string.Format("-{0}", (int)(LowDataMgr.GetConfigValue("Guild_War_Refill_Cost") + LowDataMgr.GetConfigValue("Guild_War_Refill_CostperBuy") * 0f));
            Labels[(int)labelT.tic5].text = string.Format("-{0}", (int)(LowDataMgr.GetConfigValue("Guild_War_Refill_Cost") + LowDataMgr.GetConfigValue("Guild_War_Refill_CostperBuy") * 1f));
            Labels[(int)labelT.tic6].text = string.Format("-{0}", (int)(LowDataMgr.GetConfigValue("Guild_War_Refill_Cost") + LowDataMgr.GetConfigValue("Guild_War_Refill_CostperBuy") * 2f));
            
            Labels[(int)labelT.refresh].text = LowDataMgr.GetLocale(5878).title;
            Labels[(int)labelT.lvbuff].text = string.Empty;

            //Panel의 로컬 위치와 ClipOffset을 지역설정에 저장함
            float lPosX = PlayerPrefs.GetFloat(string.Format("{0}_CampPanelLocalPosX", Immortal<NetData>.instance.Nickname), CampList.transform.localPosition.x);
            // Both PlayerPrefs keys are prefixed with the nickname, so each account on the device
            // keeps its own scroll position; when no value is saved, the current scene value is
            // used.
            float offsetHor = PlayerPrefs.GetFloat(string.Format("{0}_CampPanelOffsetX", Immortal<NetData>.instance.Nickname), CampList.GetComponent<UIPanel>().clipOffset.x);

            // Position and clip offset are restored together; moving the panel without shifting
            // its clip offset would move its contents out of the visible area.
            CampList.transform.localPosition = new Vector3(lPosX, CampList.transform.localPosition.y, 0);
            CampList.GetComponent<UIPanel>().clipOffset = new Vector2(offsetHor, 0);

            UIEventListener.Get(RefreshBtn).onClick = RefreshClick;
            UIEventListener.Get(DeckBtn).onClick = DeckClick;
            UIEventListener.Get(LandInfoBtn).onClick = LandInfoClick;
            UIEventListener.Get(giveupBtn).onClick = GiveUpClick;
            UIEventListener.Get(helpBtn).onClick = go =>
            {
                UIMgr.GoToGameOption((int)OptionTab.Help, (int)OptionHelpCategory.GuildWar_Guide);
            };

            // The duration is forced short so the info group snaps open and closed.
            tp = LandInfoGroup.GetComponent<TweenPosition>();
            tp.duration = 0.1f;
        }

        /// <summary>
        /// Resets the ranking list scroll, takes the land and defense data from the panel
        /// parameters, and rebuilds all content. It runs on every open.
        /// </summary>
        public override void LateInit()
        {
            base.LateInit();

            if (rankSp == null)
            {
                rankSp = GuildList.GetComponent<SpringPanel>();
            }

            if (rankSp != null)
            {
                // Turning the spring off stops a scroll animation still running from the last open
                // from pulling the list away from the reset position below.
                rankSp.enabled = false;
            }

            if (RankListPanel == null)
            {
                RankListPanel = GuildList.GetComponent<UIPanel>();
            }

            if (RankListPanel != null)
            {
                RankListPanel.clipOffset = rankListClipOffset;
                RankListPanel.transform.localPosition = rankListPos;
            }

            myGuildRankSelected = true;

            // When the parameters are non-empty, index 0 is read as the land and index 1 as the
            // defense data. A cast that fails with as gives null. When there are no parameters,
            // the values from the last open are kept.
            if (parameters.Length != 0)
            {
                LandInfo = parameters[0] as GuildLowData.LandDataInfo;
                gdefData = parameters[1] as NetData.GuildDefenseTerritoryData;
            }

            // NetData is cleared first and then given this land and defense data, so code
            // elsewhere reads the land now on screen.
            NetData.GW_TempDataClear();

            NetData.GW_LandInfo = LandInfo;
            NetData.GW_DefLandData = gdefData;

            GameObject assetPanel = UIMgr.Open("AssetInfoPanel", AssetInfoPanel.eAssetInfo.Guild);
            assetPanel.GetComponent<AssetInfoPanel>().SetTitleName(LowDataMgr.GetLocale(5680).title); //전쟁창 제목 텍스트 변경

            // Camps and ranking rows are built before LandInfoUpdate; isMyTerr is computed after
            // it and is not used by any of these three calls.
            CampSetting();
            GuildSetting();

            LandInfoUpdate();

            // With no defense data the land counts as not owned. Give-up is then offered only to a
            // guild Master or SubMaster whose guild owns the land.
            isMyTerr = gdefData != null ? gdefData.guild_gsn == Immortal<NetData>.instance.userInfo.join_guild_gsn : false;
            AtkGNameGroup.SetActive(!isMyTerr);
            giveupBtn.SetActive(!NetData.EmptyGuild && (NetData.MyGuildData.MyGuildMemberPos == GuildMemberPosition.Master || NetData.MyGuildData.MyGuildMemberPos == GuildMemberPosition.SubMaster) && isMyTerr);
            TicketGroup.SetActive(!isMyTerr);
            Labels[(int)labelT.atkGuild].text = Immortal<NetData>.instance.MyGuildInfoData.guildData.guild_name;

            TicketUpdater();
        }

        /// <summary>
        /// Refreshes the ticket icons, then (re)starts the countdown coroutine.
        /// </summary>
        private void TicketUpdater()
        {
            TicketIconUpdate();

            StopCoroutine(CoTimerUpdate());
            StartCoroutine(CoTimerUpdate());
        }

        /// <summary>
        /// Ticket icons fill from the right as the count rises: with 3 tickets all three show, and
        /// with 1 only tic3 shows. The refill icons count the other way: 0 refills used shows all
        /// three, 1 hides tic4, and 3 or more hides them all.
        /// </summary>
        private void TicketIconUpdate()
        {
            var guildTicketInven = Immortal<NetData>.instance.GetDailyTicket(DailyTicketType.Guild);

            ushort v = guildTicketInven.daily_ticket_cnt;

            Icons[(int)iconT.tic1].enabled = v >= 3;
            Icons[(int)iconT.tic2].enabled = v >= 2;
            Icons[(int)iconT.tic3].enabled = v >= 1;

            Icons[(int)iconT.tic4].enabled = guildTicketInven.daily_ruby_cnt <= 0;
            Icons[(int)iconT.tic5].enabled = guildTicketInven.daily_ruby_cnt <= 1;
            Icons[(int)iconT.tic6].enabled = guildTicketInven.daily_ruby_cnt <= 2;
        }

        /// <summary>
        /// Every half second, counts down to the next ticket boundary and writes it to genTimer.
        /// The day's boundaries are worked out again from game time on each pass, so crossing
        /// midnight needs no special handling.
        /// </summary>
        private IEnumerator CoTimerUpdate()
        {
            // These boundaries are worked out again at the top of every loop pass; the values set
            // here are overwritten before they are used.
            var nowdt = UIMgr.UnixTimeToDateTime((ulong)NetData.GameTimeSec);

            var targetdt0 = new DateTime(nowdt.Year, nowdt.Month, nowdt.Day, 00, 00, 00);
            targetdt0 = targetdt0.AddHours(TestAddHour);
            var targetdt1 = targetdt0.AddHours(8 + TestAddHour);
            var targetdt2 = targetdt0.AddHours(16 + TestAddHour);
            var targetdt3 = targetdt0.AddHours(24 + TestAddHour);

            string timestr = string.Empty;

            while (true)
            {
                nowdt = UIMgr.UnixTimeToDateTime((ulong)NetData.GameTimeSec);

                targetdt0 = new DateTime(nowdt.Year, nowdt.Month, nowdt.Day, 00, 00, 00);
                targetdt0 = targetdt0.AddHours(TestAddHour);
                targetdt1 = targetdt0.AddHours(8 + TestAddHour);
                targetdt2 = targetdt0.AddHours(16 + TestAddHour);
                targetdt3 = targetdt0.AddHours(24 + TestAddHour);

                TimeSpan calcTs;

                // Picks the first boundary after now. Example with TestAddHour 0: at 13:20:15 the
                // time falls in [08:00, 16:00), so the target is 16:00 and 2:39:45 remains.
                if (targetdt0 <= nowdt && nowdt < targetdt1)
                {
                    calcTs = targetdt1 - nowdt;
                }
                else if (targetdt1 <= nowdt && nowdt < targetdt2)
                {
                    calcTs = targetdt2 - nowdt;
                }
                else
                {
                    calcTs = targetdt3 - nowdt;
                }

                // Splits the remaining time into whole seconds, minutes and hours. The modulo
                // keeps each part inside its field, e.g. 9585 seconds gives 2 h, 39 min, 45 s.
                int sec = ((int)calcTs.TotalSeconds) % 60;
                int min = ((int)calcTs.TotalMinutes) % 60;
                int hour = ((int)calcTs.TotalHours) % 24;

                // The hour part shows only when hours are above 0. The minute part shows when
                // hours are nonzero, even at 0 minutes, or when minutes are above 0. So 1:00:05
                // shows hours, minutes and seconds, and 0:00:30 shows only seconds.
                timestr = string.Format(
                    LowDataMgr.GetLocale(5668).title,
                    hour > 0 ? string.Format(LowDataMgr.GetLocale(5903).title, hour) : string.Empty,
                (hour != 0 ? string.Format(LowDataMgr.GetLocale(5904).title, min) : min > 0 ? string.Format(LowDataMgr.GetLocale(5904).title, min) : string.Empty),
                    string.Format(LowDataMgr.GetLocale(130181).desc, sec));

                // Labels are written only while the panel is active; the loop keeps running either
                // way.
                if (gameObject.activeInHierarchy)
                {
                    Labels[(int)labelT.genTimer].text = timestr;

                    // When one second or less remains, an icon refresh is scheduled through
                    // FrameDelay with 1f. With half-second ticks this can be scheduled more than
                    // once near a boundary. The callback checks again whether the panel is active.
                    if(hour <= 0 && min <= 0 && sec <= 1)
                    {
                        TempCoroutine.instance.FrameDelay(1f, () =>
                        {
                            if (gameObject.activeInHierarchy)
                            {
                                TicketIconUpdate();
                            }
                        });
                    }
                }

                yield return new WaitForSeconds(0.5f);
            }
        }

        /// <summary>
        /// Creates the three camp rows on first use from the template under CampGrid, then reuses
        /// them. Each call passes the slot index, defense data, this panel and land to every row.
        /// </summary>
        private void CampSetting()
        {
            for (int i = 0; i < Camps.Length; i++)
            {
                if (Camps[i] == null)
                {
                    // The clone is reset to local zero and unit scale after parenting so the grid
                    // layout alone places it.
                    var tObj = GameObject.Instantiate(OriCampsContent);
                    tObj.transform.SetParent(CampGrid.transform);
                    tObj.transform.localPosition = Vector3.zero;
                    tObj.transform.localScale = Vector3.one;

                    Camps[i] = tObj.GetComponent<CampsContent>();
                }

                Camps[i].CampsSetting(i, gdefData, this, LandInfo);
            }
        }

        /// <summary>
        /// Slot 0 is always the player's own guild row. Slots 1 to 10 show GuildWarRankList[i-1].
        /// With 4 ranked guilds, slots 1 to 4 are shown and 5 to 10 are hidden. Slot 0 is never
        /// hidden here.
        /// </summary>
        private void GuildSetting()
        {
            for (int i = 0; i < RankGuilds.Length; i++)
            {
                if (RankGuilds[i] == null)
                {
                    var tObj = GameObject.Instantiate(OriRankGo);
                    tObj.transform.SetParent(GuildGrid.transform);
                    tObj.transform.localPosition = Vector3.zero;
                    tObj.transform.localScale = Vector3.one;

                    RankGuilds[i] = tObj.GetComponent<GuildPercentContent>();
                }

                if (i == 0)
                {
                    RankGuilds[i].GuildPercentSetting(this, RankGuildClickEvent, true);
                }
                else if (i - 1 < Immortal<NetData>.instance.GuildWarRankList.Count)
                {
                    RankGuilds[i].gameObject.SetActive(true);
                    RankGuilds[i].GuildPercentSetting(this, RankGuildClickEvent, false, Immortal<NetData>.instance.GuildWarRankList[i -1], i);
                }
                else
                {
                    RankGuilds[i].gameObject.SetActive(false);
                }
            }

            // The grid is told to lay out again because rows were shown or hidden above.
            GuildGrid.GetComponent<UIGrid>().repositionNow = true;
        }

        /// <summary>
        /// Chooses whose camps to view. A row with no RankData is the own-guild row, and a ranked
        /// row for the player's own guild counts as the same choice. It then asks the server for
        /// that guild's occupying users on this land and redraws camps and land info only on
        /// success.
        /// </summary>
        private void RankGuildClickEvent(GuildPercentContent _guildRankGo)
        {
            if (_guildRankGo.RankData == null)
            {//내꺼
                myGuildRankSelected = true;
            }
            else
            {
                myGuildRankSelected = _guildRankGo.RankData != null && _guildRankGo.RankData.guild_gsn == Immortal<NetData>.instance.userInfo.join_guild_gsn;
            }

            uint gsn = myGuildRankSelected ? Immortal<NetData>.instance.userInfo.join_guild_gsn : _guildRankGo.RankData.guild_gsn;
            Labels[(int)labelT.atkGuild].text = myGuildRankSelected ? Immortal<NetData>.instance.MyGuildInfoData.guildData.guild_name : _guildRankGo.RankData.guild_name;
            // The attack-target name is hidden only when viewing the player's own guild on a land
            // that guild owns.
            AtkGNameGroup.SetActive(!isMyTerr || !myGuildRankSelected);

            Singleton<WebSender>.instance.P_GUILD_WAR_OCCUPY_USER(gsn, LandInfo.index,
                (res) =>
                {
                    // On any ecode other than "0" the labels set above stay as they are, while the
                    // camp rows keep their old data.
                    if ((string)res["ecode"] != "0")
                    {
                        return;
                    }

                    CampSetting();
                    LandInfoUpdate();
                    PlayRefreshDirection();
                });
        }
        

        /// <summary>
        /// Rebuilds every land-dependent label: owner name, land name, rewards, debuff, bought
        /// guild buffs, guild-level buffs, land property buff and capture rate.
        /// </summary>
        private void LandInfoUpdate()
        {

            Labels[(int)labelT.GuildName].text = gdefData == null ? LowDataMgr.GetLocale(6519).title : gdefData.guild_name;

            LocaleLowData.DataInfo landLocale = LowDataMgr.GetLocale(LandInfo.name);
            // The format places the locale title before its description.
            Labels[(int)labelT.AreaName].text = string.Format("{1} {0}",
                landLocale.desc,
                landLocale.title);

            Labels[(int)labelT.goldV].text = string.Empty;
            Labels[(int)labelT.sappV].text = LandInfo.gSapphire.ToString();
            Labels[(int)labelT.expV].text = string.Empty;
            Labels[(int)labelT.jemV].text = string.Empty;

            if (gdefData != null)
            {
                // The debuff label gets the whole days since occupation and DebuffFactor divided
                // by 10000 and truncated, so a factor of 25000 shows 2.
                var diff = Immortal<TimeMgr>.instance.GetNowDateTime() - gdefData.OccupationDT;
                Labels[(int)labelT.debuff].text = string.Format(LowDataMgr.GetLocale(5681).title, (int)diff.TotalDays, (int)(gdefData.DebuffFactor / (double)10000));
            }
            else
            {
                Labels[(int)labelT.debuff].text = string.Format(LowDataMgr.GetLocale(5681).title, 0, 0);
            }

            int[] guildBuffVals = new int[3];

            // Only live, unexpired bought buffs count. Types 11, 12 and 13 fill the attack, HP and
            // defense slots. A value is a fraction of 1,000,000 shown as a whole percent: 50000
            // gives 5. A later buff of the same type overwrites an earlier one.
            for (int i = 0; i < Immortal<NetData>.instance.MyGuildInfoData.guildBuffList.Count; i++)
            {
                if (Immortal<NetData>.instance.MyGuildInfoData.guildBuffList[i] == null || Immortal<NetData>.instance.MyGuildInfoData.guildBuffList[i].IsExpire)
                    continue;

                var storeGuildData = LowDataMgr.GetStoreGuildData(Immortal<NetData>.instance.MyGuildInfoData.guildBuffList[i].guild_buff_id);
                if (storeGuildData != null)
                {
                    switch (storeGuildData.buffType)
                    {
                        case 11:
                            guildBuffVals[0] = (int)((storeGuildData.value / 1000000d) * 100);
                            break;
                        case 12:
                            guildBuffVals[1] = (int)((storeGuildData.value / 1000000d) * 100);
                            break;
                        case 13:
                            guildBuffVals[2] = (int)((storeGuildData.value / 1000000d) * 100);
                            break;
                    }
                }
            }

            // Values above zero are wrapped in NGUI colour tags so they show green; zero is left
            // plain.
            string OffenseVS = string.Format("{0}{1}{2}", guildBuffVals[0] > 0 ? "[00ff00]" : string.Empty, guildBuffVals[0], guildBuffVals[0] > 0 ? "[-]" : string.Empty);
            string HPVS = string.Format("{0}{1}{2}", guildBuffVals[1] > 0 ? "[00ff00]" : string.Empty, guildBuffVals[1], guildBuffVals[1] > 0 ? "[-]" : string.Empty);
            string DefenseVS = string.Format("{0}{1}{2}", guildBuffVals[2] > 0 ? "[00ff00]" : string.Empty, guildBuffVals[2],guildBuffVals[2] > 0 ? "[-]" : string.Empty);

            Labels[(int)labelT.buff].text = string.Format(
                    LowDataMgr.GetLocale(5682).title,
                    OffenseVS, HPVS, DefenseVS);


            ushort myGuildLevel = (ushort)Immortal<NetData>.instance.MyGuildInfoData.guildData.GuildLevel;
            GuildLowData.LevelDataInfo gInfo = LowDataMgr.GetGuildLevelData(myGuildLevel);
            if (gInfo != null)
            {
                // Level-data factors are fractions turned into percents with one decimal, so 0.05
                // shows as 5.0. The format arguments are ordered attack, defense, HP, then level,
                // unlike the bought-buff label.
                float offenseFactor = gInfo.gbuffAtk * 100f;
                float defenseFactor = gInfo.gbuffDef * 100f;
                float hpFactor = gInfo.gbuffHp * 100f;

                string OffenseV = string.Format("{0}{1}{2}", offenseFactor > 0.0f ? "[00ff00]" : string.Empty, offenseFactor.ToString("0.0"), offenseFactor > 0.0f ? "[-]" : string.Empty);
                string HPV = string.Format("{0}{1}{2}", hpFactor > 0.0f ? "[00ff00]" : string.Empty, hpFactor.ToString("0.0"), hpFactor > 0.0f ? "[-]" : string.Empty);
                string DefenseV = string.Format("{0}{1}{2}", defenseFactor > 0.0f ? "[00ff00]" : string.Empty, defenseFactor.ToString("0.0"), defenseFactor > 0.0f ? "[-]" : string.Empty);

                Labels[(int)labelT.lvbuff].text = string.Format(
                LowDataMgr.GetLocale(6522).title,
                    OffenseV, DefenseV, HPV, myGuildLevel);
            }
            else
            {
                Labels[(int)labelT.lvbuff].text = string.Format(
                LowDataMgr.GetLocale(6522).title,
                    "0.0", "0.0", "0.0", myGuildLevel);
            }

            string buffClassType = string.Empty;
            string stackStr = string.Empty;
            int stackVal = 0;
            // Fills in the property buff text and stack value for this land's type and addValue
            // through the ref parameters.
            LowDataMgr.GuildLandPropertyBuffSetting(LandInfo.type, LandInfo.addValue, ref buffClassType, ref stackStr, ref stackVal);

            Labels[(int)labelT.areabuff].text =
                string.Format(LowDataMgr.GetLocale(5683).title, stackStr,stackVal);

            // Capture rate is the number of camp IDs divided by Guild_JoinLimit. For example 6 of
            // 20 gives 0.3, so the slider is at 0.3 and the label reads 30%.
            float cap = Immortal<NetData>.instance.CampIdList.Count / LowDataMgr.GetConfigValue("Guild_JoinLimit");
            CapSlider.value = cap;
            Labels[(int)labelT.capperV].text = string.Format("{0}%", (int)(cap * 100));
        }

        /// <summary>
        /// Fetches occupying users for the player's own guild (ignoring whichever ranking row is
        /// selected), then the camps for this land, then reopens the panel through Show with the
        /// defense entry whose territory_id matches. List.Find gives null when none matches.
        /// </summary>
        private void RefreshClick(GameObject go)
        {
            Singleton<WebSender>.instance.P_GUILD_WAR_OCCUPY_USER(Immortal<NetData>.instance.MyGuildInfoData.guildData.guild_gsn, LandInfo.index,
                (res) =>
                {
                    if ((string)res["ecode"] != "0")
                    {
                        return;
                    }

                    Singleton<WebSender>.instance.P_GUILD_WAR_CAMPS(LandInfo.index,
                        (res2) =>
                        {
                            if ((string)res2["ecode"] != "0")
                            {
                                return;
                            }
                            NetData.GuildDefenseTerritoryData getData = Immortal<NetData>.instance.GuildWarDefenseList.Find((data) =>
                            {
                                return data.territory_id == LandInfo.index;
                            });

                            Show(LandInfo, getData);
                        });

                });

        }

        /// <summary>
        /// Opens the defense deck panel straight on tab index 2.
        /// </summary>
        private void DeckClick(GameObject go)
        {
            var dfPanel = UIMgr.Open("Deffense/DeffenseDeckPanel").GetComponent<DeffensePanel>();
            dfPanel.SetTabIdx(2);
        }

        /// <summary>
        /// Flips the hide flag and replays the tween from its start in the matching direction.
        /// </summary>
        private void LandInfoClick(GameObject go)
        {
            LandInfoHide = !LandInfoHide;
            tp.ResetToBeginning();
            if (LandInfoHide)
            {
                tp.PlayReverse();
            }
            else
            {
                tp.PlayForward();

            }
        }

        /// <summary>
        /// Non-managers only get a toast. Managers confirm in a popup, then the give-up request is
        /// sent and war info reloaded. Only when GuildWarPanel is open is this panel closed and
        /// that one shown; otherwise this panel stays open.
        /// </summary>
        private void GiveUpClick(GameObject go)
        {
            if (!Immortal<NetData>.instance.MyGuildInfoData.IsManager)
            {
                Immortal<UIMgr>.instance.OpenToastPanel(LowDataMgr.GetLocale(5669).title);
                return;
            }

            Immortal<UIMgr>.instance.OpenPopup(LowDataMgr.GetLocale(5669).desc,
                () =>
                {
                    Singleton<WebSender>.instance.P_GUILD_WAR_GIVEUP(LandInfo.index,
                    (res) =>
                    {
                        if ((string)res["ecode"] != "0")
                        {
                            return;
                        }

                        Singleton<WebSender>.instance.P_GUILD_WAR_INFO(
                            (res2) =>
                            {
                                if ((string)res2["ecode"] != "0")
                                {
                                    return;
                                }

                                var guildWarPanelGo = UIMgr.GetUI("Guild/GuildWarPanel");
                                if (guildWarPanelGo != null)
                                {
                                    Close();
                                    guildWarPanelGo.GetComponent<GuildWarPanel>().Show();
                                }
                            });

                    });
                },
                () =>
                {
                },
                LowDataMgr.GetLocale(5667).title,
                LowDataMgr.GetLocale(1028).title,
                LowDataMgr.GetLocale(5667).title, true);
        }

        /// <summary>
        /// Saves the camp list's scroll position and clip offset under the same nickname keys that
        /// Init reads. The null checks skip saving when the list or its panel is already gone.
        /// </summary>
        public override void OnDestroy()
        {
            if (CampList != null && CampList.transform != null && CampList.GetComponent<UIPanel>() != null)
            {
                float lPosX = CampList.transform.localPosition.x;
                float offsetHor = CampList.GetComponent<UIPanel>().clipOffset.x;

                PlayerPrefs.SetFloat(string.Format("{0}_CampPanelLocalPosX", Immortal<NetData>.instance.Nickname), lPosX);
                PlayerPrefs.SetFloat(string.Format("{0}_CampPanelOffsetX", Immortal<NetData>.instance.Nickname), offsetHor);
            }
            base.OnDestroy();
        }

        /// <summary>
        /// Shows the refresh effect and restarts its alpha tween from the start;
        /// EndRefreshDirection hides it again when the tween finishes.
        /// </summary>
        public void PlayRefreshDirection()
        {
            RefreshDirection.gameObject.SetActive(true);
            RefreshDirection.GetComponent<TweenAlpha>().ResetToBeginning();
            RefreshDirection.GetComponent<TweenAlpha>().PlayForward();
        
            RefreshDirection.GetComponent<TweenAlpha>().SetOnFinished(EndRefreshDirection);
        }
        private void EndRefreshDirection()
        {
            RefreshDirection.gameObject.SetActive(false);
        }
    }
