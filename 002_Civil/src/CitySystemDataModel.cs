/*
 * Routes the big map's city traffic: each public CG_ method builds one request packet and sends
 * it, and init registers a private GC_ handler for every reply or push it expects. Each handler
 * starts with Failed, so a bad status stops it before any GlobalData write or broadcast. On
 * success a handler writes into shared state first and broadcasts afterwards, so listeners woken
 * by the event read the new values. Several handlers store nothing and only forward the reply
 * packet inside the event. init must run before the first request; until then no handler here
 * receives the replies.
 */
using System.Collections.Generic;
using Civil.Data.Strategos;

/// <summary>
/// 要塞系统: sends the big map's city requests (protocol 3036) and takes their replies and pushes
/// into GlobalData.CitySystemVo and GlobalData.CityDiscoveryDataMng, then tells the screens. A
/// reply with an error status has its error shown and changes nothing.
/// </summary>
public class CitySystemDataModel
{
    /// <summary>
    /// Private so that Instance stays the only object; every screen reaches the handlers through
    /// it.
    /// </summary>
    private CitySystemDataModel()
    {
    }

    public static readonly CitySystemDataModel Instance = new CitySystemDataModel();

    /// <summary>
    /// Binds each reply's CmdKey to its handler. Some requests sent below have no handler of their
    /// own, because their answer arrives under another key.
    /// </summary>
    public void init()
    {
        NetService.Add(C3036_GC_GET_CITY.CmdKey, GC_GET_CITY);
        NetService.Add(C3036_GC_EXPLORE.CmdKey, GC_EXPLORE);
        NetService.Add(C3036_GC_CITY_DUNGEON.CmdKey, GC_CITY_DUNGEON);
        NetService.Add(C3036_GC_CITY_DUNGEON_RESULT.CmdKey, GC_CITY_DUNGEON_RESULT);
        NetService.Add(C3036_GC_CITY_SWEEP.CmdKey, GC_CITY_SWEEP);
        NetService.Add(C3036_GC_UPDATE_CITY_DUN_STAR.CmdKey, GC_UPDATE_CITY_DUN_STAR);
        NetService.Add(C3036_GC_UPDATE_CITY_INFO.CmdKey, GC_UPDATE_CITY_INFO);
        NetService.Add(C3036_GC_EXPLORE_CITY.CmdKey, GC_EXPLORE_CITY);
        NetService.Add(C3036_GC_MANY_EXPLORE_CITY.CmdKey, GC_MANY_EXPLORE_CITY);
        NetService.Add(C3036_GC_GET_EXPLORE_INFO.CmdKey, GC_GET_EXPLORE_INFO);
        NetService.Add(C3036_GC_RECEIVE_CITY_CHEST.CmdKey, GC_RECEIVE_CITY_CHEST);
        NetService.Add(C3036_GC_GET_REVENUES.CmdKey, GC_GET_REVENUES);
        NetService.Add(C3036_GC_PUSH_ADD_REVENUE.CmdKey, GC_PUSH_ADD_REVENUE);
        NetService.Add(C3036_GC_CITY_REVENUE.CmdKey, GC_CITY_REVENUE);
        NetService.Add(C3036_GC_UPDATE_REVENUE_TIME.CmdKey, GC_UPDATE_REVENUE_TIME);
        NetService.Add(C3036_GC_GET_HOLD_STRATEGOS.CmdKey, GC_GET_HOLD_STRATEGOS);
        NetService.Add(C3036_GC_FIGHT_CONSUME_BUY.CmdKey, GC_FIGHT_CONSUME_BUY);
        NetService.Add(C3036_GC_ATTACK_CITY.CmdKey, GC_ATTACK_CITY);
        NetService.Add(C3036_GC_PUSH_CITY_ATTACK.CmdKey, GC_PUSH_CITY_ATTACK);
        NetService.Add(C3036_GC_PUSH_CITY_STATE.CmdKey, GC_PUSH_CITY_STATE);
        NetService.Add(C3036_GC_GIVE_UP_CITY.CmdKey, GC_GIVE_UP_CITY);
        NetService.Add(C3036_GC_SET_HOLD_STRATEGOS.CmdKey, GC_SET_HOLD_STRATEGOS);
        NetService.Add(C3036_GC_GET_CITY_SHOW.CmdKey, GC_GET_CITY_SHOW);
        NetService.Add(C3036_GC_CITY_PRAISE.CmdKey, GC_CITY_PRAISE);
        NetService.Add(C3036_GC_PUSH_PRAISE.CmdKey, GC_PUSH_PRAISE);
        NetService.Add(C3036_GC_SET_CITY_NOTICE.CmdKey, GC_SET_CITY_NOTICE);
        NetService.Add(C3036_GC_SET_CITY_ICON.CmdKey, GC_SET_CITY_ICON);
        NetService.Add(C3036_GC_PUSH_CITY_ICON.CmdKey, GC_PUSH_CITY_ICON);
        NetService.Add(C3036_GC_CITY_ADD_DIAMOND.CmdKey, GC_CITY_ADD_DIAMOND);
        NetService.Add(C3036_GC_GET_EMBATTLE_INFO.CmdKey, GC_GET_EMBATTLE_INFO);
        NetService.Add(C3036_GC_EMBATTLE.CmdKey, GC_EMBATTLE);
    }

    /// <summary>
    /// A failed reply's status is shown as its error text (Game listens); true when it failed.
    /// </summary>
    private bool Failed(short status)
    {
        // Any status other than kSuccess counts as failure. The status is broadcast as ERROR_NUM
        // and true is returned, and the caller then returns before touching any data.
        if (status == ErrorCode.kSuccess)
        {
            return false;
        }
        Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        return true;
    }

    #region 城市与副本

    public void CG_GET_CITY()
    {
        NetService.Send(new C3036_CG_GET_CITY_1001());
    }

    private void GC_GET_CITY(object obj)
    {
        C3036_GC_GET_CITY data = (C3036_GC_GET_CITY)obj;
        // The full city list replaces what CitySystemVo held, and only then do the two events
        // below fire. That way the city screen and the defence view both redraw from the new data.
        if (Failed(data.status)) return;
        GlobalData.CitySystemVo.SetData(data);
        Messenger.Broadcast(CitySystemModuleEvent.GC_GET_CITY.ToString());
        Messenger.Broadcast(CitySystemModuleEvent.DEFENDCITY.ToString());
    }

    /// <summary>
    /// 开拓: lifts the fog over a city group.
    /// </summary>
    public void CG_EXPLORE(int groupId)
    {
        NetService.Send(new C3036_CG_EXPLORE_1003 { id = groupId });
    }

    private void GC_EXPLORE(object obj)
    {
        C3036_GC_EXPLORE data = (C3036_GC_EXPLORE)obj;
        if (Failed(data.status)) return;
        // OpenGroup applies the reply and hands back the group it opened. The three broadcasts
        // below pass that same object to three sets of listeners.
        CitySystemGroupVo group = GlobalData.CitySystemVo.OpenGroup(data);
        Messenger.Broadcast<CitySystemGroupVo>(CitySystemModuleEvent.GC_EXPLORE.ToString(), group);
        Messenger.Broadcast<CitySystemGroupVo>(CitySystemModuleEvent.GC_CITY_EXPLORE.ToString(), group);
        Messenger.Broadcast<CitySystemGroupVo>(EventName.CitySystemModuleEvent.UpdateGroup.ToString(), group);
    }

    public void CG_UPDATE_CURRENT_CITY(int cityId)
    {
        NetService.Send(new C3036_CG_UPDATE_CURRENT_CITY_1012 { currentCity = cityId });
    }

    public void CG_CITY_DUNGEON(int dungeonId)
    {
        NetService.Send(new C3036_CG_CITY_DUNGEON_1005 { cityDungeon = dungeonId });
    }

    private void GC_CITY_DUNGEON(object obj)
    {
        C3036_GC_CITY_DUNGEON data = (C3036_GC_CITY_DUNGEON)obj;
        if (Failed(data.status)) return;
        // The dungeon id in the reply must already be a key of CityDungeonDictionary, because the
        // indexer throws KeyNotFoundException for an unknown id.
        GlobalData.CitySystemVo.CurrentDungeon = GlobalData.CitySystemVo.CityDungeonDictionary[data.cityDungeon];
    }

    /// <summary>
    /// A won stage is passed and play moves on to the next one; a city whose last stage this was
    /// becomes the city just passed.
    /// </summary>
    private void GC_CITY_DUNGEON_RESULT(object obj)
    {
        C3036_GC_CITY_DUNGEON_RESULT data = (C3036_GC_CITY_DUNGEON_RESULT)obj;
        if (Failed(data.status)) return;
        CitySystemVo vo = GlobalData.CitySystemVo;
        CitySystemDungeonVo dungeon = vo.CityDungeonDictionary[data.cityDungeon];
        if (data.result == 1)
        {
            // This value is read before the stage is marked passed. PassCity can then be set only
            // on the step from not passed to passed. Say a city has three stages and two are
            // passed: winning the third gives false before and true after, so it becomes PassCity.
            // Winning a stage again in an already passed city gives true before, so nothing
            // changes.
            bool wasPassed = dungeon.BelongCity.IsPassed;
            dungeon.IsPass = true;
            // CheckNextDungeon runs after IsPass is set, so it starts from the stage just won.
            vo.CheckNextDungeon(dungeon.Id);
            if (!wasPassed && dungeon.BelongCity.IsPassed)
            {
                vo.PassCity = dungeon.BelongCity;
                vo.PassCity.isJustPass = true;
            }
        }
        // This broadcast also runs when result is not 1, so a lost fight still tells the listeners
        // which city the stage belongs to.
        Messenger.Broadcast<int>(CitySystemModuleEvent.GC_CITY_DUNGEON_RESULT.ToString(), dungeon.BelongCity.Id);
    }

    private void GC_UPDATE_CITY_DUN_STAR(object obj)
    {
        C3036_GC_UPDATE_CITY_DUN_STAR data = (C3036_GC_UPDATE_CITY_DUN_STAR)obj;
        if (Failed(data.status)) return;
        // UpdateDungeon returns the stage it changed, and the event carries that stage so a
        // listener can redraw its stars alone.
        CitySystemDungeonVo dungeon = GlobalData.CitySystemVo.UpdateDungeon(data);
        Messenger.Broadcast<CitySystemDungeonVo>(CitySystemModuleEvent.GC_CITYDUN_UPDATE_STAR.ToString(), dungeon);
    }

    private void GC_UPDATE_CITY_INFO(object obj)
    {
        C3036_GC_UPDATE_CITY_INFO data = (C3036_GC_UPDATE_CITY_INFO)obj;
        if (Failed(data.status)) return;
        // UpdateCity returns the city it changed, and the event passes it on.
        CitySystemItemVo city = GlobalData.CitySystemVo.UpdateCity(data);
        Messenger.Broadcast<CitySystemItemVo>(CitySystemModuleEvent.GC_CITY_UPDATE_INFO.ToString(), city);
    }

    /// <summary>
    /// 扫荡: clears a passed city's stages times over without fighting; the runs' rewards go to
    /// CitySystemVo.SweepDictionary.
    /// </summary>
    public void CG_CITY_SWEEP(int cityId, short times)
    {
        // times goes out as a short; the caller supplies a value that fits.
        NetService.Send(new C3036_CG_CITY_SWEEP_1008 { city = cityId, times = times });
    }

    private void GC_CITY_SWEEP(object obj)
    {
        C3036_GC_CITY_SWEEP data = (C3036_GC_CITY_SWEEP)obj;
        if (Failed(data.status)) return;
        // The sweep rewards are stored before the broadcast, so the sweep window reads them when
        // the event reaches it.
        GlobalData.CitySystemVo.UpdateSweep(data);
        Messenger.Broadcast(CitySystemModuleEvent.GC_CITY_SWEEP.ToString());
    }

    public void CG_GIVE_UP_CITY(int cityId)
    {
        NetService.Send(new C3036_CG_GIVE_UP_CITY_1055 { cityId = cityId });
    }

    private void GC_GIVE_UP_CITY(object obj)
    {
        C3036_GC_GIVE_UP_CITY data = (C3036_GC_GIVE_UP_CITY)obj;
        if (Failed(data.status)) return;
        // The city must already be in CityDictionary, because the indexer throws on an unknown id.
        CitySystemItemVo city = GlobalData.CitySystemVo.CityDictionary[data.cityId];
        // A castellan id of 0 with an empty name marks the city as having no holder. The event
        // below is the same one GC_UPDATE_CITY_INFO sends, so the same views redraw.
        city.CastellanId = 0;
        city.CastellanName = string.Empty;
        Messenger.Broadcast<CitySystemItemVo>(CitySystemModuleEvent.GC_CITY_UPDATE_INFO.ToString(), city);
    }

    #endregion

    #region 探索

    public void CG_GET_EXPLORE_INFO(int cityId)
    {
        NetService.Send(new C3036_CG_GET_EXPLORE_INFO_1049 { cityId = cityId });
    }

    /// <summary>
    /// The answer to both the explore info and the purchase of attempts.
    /// </summary>
    private void GC_GET_EXPLORE_INFO(object obj)
    {
        C3036_GC_GET_EXPLORE_INFO data = (C3036_GC_GET_EXPLORE_INFO)obj;
        if (Failed(data.status)) return;
        // The reply replaces the stored explore counts, and the counts are refreshed before any
        // explore result is shown.
        GlobalData.CityDiscoveryDataMng.SetExploreInfo(data);
        Messenger.Broadcast(CityDiscoveryEvent.Refresh_Explore_Times.ToString());
    }

    /// <summary>
    /// Explores the city once (id 1) or five times over (id 2).
    /// </summary>
    public void CG_EXPLORE_CITY(int cityId, int id)
    {
        // The id selects between a single explore and five explores, and the two replies come back
        // under different keys: GC_EXPLORE_CITY and GC_MANY_EXPLORE_CITY.
        NetService.Send(new C3036_CG_EXPLORE_CITY_1013 { cityId = cityId, id = id });
    }

    private void GC_EXPLORE_CITY(object obj)
    {
        C3036_GC_EXPLORE_CITY data = (C3036_GC_EXPLORE_CITY)obj;
        if (Failed(data.status)) return;
        GlobalData.CityDiscoveryDataMng.SetExploreCity(data);
        Messenger.Broadcast(CityDiscoveryEvent.Refresh_Explore_Times.ToString());
        // The raw reply goes out with the event, so the result view reads it from there and not
        // from CityDiscoveryDataMng.
        Messenger.Broadcast<C3036_GC_EXPLORE_CITY>(CityDiscoveryEvent.GC_EXPLORE_CITY.ToString(), data);
    }

    private void GC_MANY_EXPLORE_CITY(object obj)
    {
        C3036_GC_MANY_EXPLORE_CITY data = (C3036_GC_MANY_EXPLORE_CITY)obj;
        if (Failed(data.status)) return;
        // Unlike the single explore, this event carries no packet; listeners read the results from
        // CityDiscoveryDataMng.
        GlobalData.CityDiscoveryDataMng.SetManyExploreCity(data);
        Messenger.Broadcast(CityDiscoveryEvent.Refresh_Explore_Times.ToString());
        Messenger.Broadcast(CityDiscoveryEvent.GC_MANY_EXPLORE_CITY.ToString());
    }

    public void CG_BUY_EXPLORE_COUNT(int cityId)
    {
        // The updated count reaches the screens through Refresh_Explore_Times, broadcast by the
        // explore-info handler.
        NetService.Send(new C3036_CG_BUY_EXPLORE_COUNT_1047 { cityId = cityId });
    }

    #endregion

    #region 宝箱与收益

    public void CG_RECEIVE_CITY_CHEST(int id)
    {
        NetService.Send(new C3036_CG_RECEIVE_CITY_CHEST_1035 { id = id });
    }

    private void GC_RECEIVE_CITY_CHEST(object obj)
    {
        C3036_GC_RECEIVE_CITY_CHEST data = (C3036_GC_RECEIVE_CITY_CHEST)obj;
        if (Failed(data.status)) return;
        // The chest id must be a key of CityChsetDictionary. Only its isReceive flag changes, to
        // CitySystemChestVo.Received.
        GlobalData.CitySystemVo.CityChsetDictionary[data.id].isReceive = CitySystemChestVo.Received;
        Messenger.Broadcast(CitySystemModuleEvent.UPDATE_CHEST.ToString());
    }

    public void CG_GET_REVENUES()
    {
        NetService.Send(new C3036_CG_GET_REVENUES_1051());
    }

    private void GC_GET_REVENUES(object obj)
    {
        C3036_GC_GET_REVENUES data = (C3036_GC_GET_REVENUES)obj;
        if (Failed(data.status)) return;
        // InitRevenues replaces the revenue state with the whole list.
        GlobalData.CitySystemVo.InitRevenues(data);
        Messenger.Broadcast(CitySystemModuleEvent.GC_GET_REVENUES.ToString());
    }

    private void GC_PUSH_ADD_REVENUE(object obj)
    {
        C3036_GC_PUSH_ADD_REVENUE data = (C3036_GC_PUSH_ADD_REVENUE)obj;
        if (Failed(data.status)) return;
        // AddRevenues adds the pushed entries to the revenue state instead of replacing it. It
        // fires the same event as the full reply, so a single listener covers both.
        GlobalData.CitySystemVo.AddRevenues(data);
        Messenger.Broadcast(CitySystemModuleEvent.GC_GET_REVENUES.ToString());
    }

    /// <summary>
    /// Takes the revenue chest at index (1 to 6) of the castellan's city.
    /// </summary>
    public void CG_CITY_REVENUE(int cityId, int index)
    {
        NetService.Send(new C3036_CG_CITY_REVENUE_1039 { cityId = cityId, index = index });
    }

    private void GC_CITY_REVENUE(object obj)
    {
        C3036_GC_CITY_REVENUE data = (C3036_GC_CITY_REVENUE)obj;
        if (Failed(data.status)) return;
        // The check keeps each box index in the list at most once, so a repeated reply for the
        // same box adds nothing.
        if (!GlobalData.CitySystemVo.RevenueBoxList.Contains(data.index))
        {
            GlobalData.CitySystemVo.RevenueBoxList.Add(data.index);
        }
        // The war screen gets the reply packet itself, while the city system's listeners get a
        // bare event and read RevenueBoxList.
        Messenger.Broadcast<C3036_GC_CITY_REVENUE>(CityWarEvent.GC_CITY_REVENUE.ToString(), data);
        Messenger.Broadcast(CitySystemModuleEvent.CG_CITY_REVENUE.ToString());
    }

    public void CG_UPDATE_REVENUE_TIME(int cityId)
    {
        NetService.Send(new C3036_CG_UPDATE_REVENUE_TIME_1043 { cityId = cityId });
    }

    private void GC_UPDATE_REVENUE_TIME(object obj)
    {
        C3036_GC_UPDATE_REVENUE_TIME data = (C3036_GC_UPDATE_REVENUE_TIME)obj;
        if (Failed(data.status)) return;
        // Nothing is stored here; the new revenue time reaches listeners only inside the event's
        // packet.
        Messenger.Broadcast<C3036_GC_UPDATE_REVENUE_TIME>(CityWarEvent.GC_UPDATE_REVENUE_TIME.ToString(), data);
    }

    #endregion

    #region 城战

    /// <summary>
    /// The city's castellan and defence lineup.
    /// </summary>
    public void CG_GET_HOLD_STRATEGOS(int cityId)
    {
        NetService.Send(new C3036_CG_GET_HOLD_STRATEGOS_1017 { cityId = cityId });
    }

    private void GC_GET_HOLD_STRATEGOS(object obj)
    {
        C3036_GC_GET_HOLD_STRATEGOS data = (C3036_GC_GET_HOLD_STRATEGOS)obj;
        if (Failed(data.status)) return;
        // The castellan and lineup are not kept in GlobalData, so a listener has to take them from
        // the packet when the event arrives.
        Messenger.Broadcast<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString(), data);
    }

    /// <summary>
    /// Buys attack keys for buyNum diamonds.
    /// </summary>
    public void CG_FIGHT_CONSUME_BUY(int buyNum)
    {
        NetService.Send(new C3036_CG_FIGHT_CONSUME_BUY_1061 { buyNum = buyNum });
    }

    private void GC_FIGHT_CONSUME_BUY(object obj)
    {
        C3036_GC_FIGHT_CONSUME_BUY data = (C3036_GC_FIGHT_CONSUME_BUY)obj;
        if (Failed(data.status)) return;
        // No state changes here; listeners fetch the new key count themselves after the event.
        Messenger.Broadcast(CitySystemModuleEvent.GC_FIGHT_CONSUME_BUY.ToString());
    }

    /// <summary>
    /// 攻城: attacks the city with the general's lineup; the outcome comes as GC_PUSH_CITY_ATTACK.
    /// </summary>
    public void CG_ATTACK_CITY(int cityId, int strategosId)
    {
        NetService.Send(new C3036_CG_ATTACK_CITY_1019 { cityId = cityId, strategosId = strategosId });
    }

    private void GC_ATTACK_CITY(object obj)
    {
        C3036_GC_ATTACK_CITY data = (C3036_GC_ATTACK_CITY)obj;
        if (Failed(data.status)) return;
    }

    /// <summary>
    /// The outcome of an attack: kept until the big map shows it (CityWarResultPanel).
    /// </summary>
    private void GC_PUSH_CITY_ATTACK(object obj)
    {
        C3036_GC_PUSH_CITY_ATTACK data = (C3036_GC_PUSH_CITY_ATTACK)obj;
        if (Failed(data.status)) return;
        // Each new outcome replaces the previous one, so only the latest attack is waiting to be
        // shown.
        GlobalData.CitySystemVo.GC_PUSH_CITY_ATTACK = data;
        // isWin becomes true only when it equals 1; any other value is reported as a loss.
        Messenger.Broadcast(CityWarEvent.CITY_WAR_OVER.ToString(), data.cityId, data.isWin == 1);
    }

    /// <summary>
    /// A city's holder or war state changed.
    /// </summary>
    private void GC_PUSH_CITY_STATE(object obj)
    {
        C3036_GC_PUSH_CITY_STATE data = (C3036_GC_PUSH_CITY_STATE)obj;
        if (Failed(data.status)) return;
        CitySystemItemVo city;
        // A city missing from CityDictionary is dropped quietly, and none of the three events fire
        // for it.
        if (!GlobalData.CitySystemVo.CityDictionary.TryGetValue(data.cityId, out city)) return;
        // SetData runs before the broadcasts, so IsAttack below reflects the pushed state.
        city.SetData(data);
        Messenger.Broadcast(CityWarEvent.CITY_WAR_UPDATE.ToString(), data.cityId, city.IsAttack);
        Messenger.Broadcast(CityWarEvent.CITY_WAR_UPDATE_CASTELLAN.ToString());
        Messenger.Broadcast<CitySystemItemVo>(CitySystemModuleEvent.GC_CITY_UPDATE_INFO.ToString(), city);
    }

    /// <summary>
    /// 设置守城阵容: the castellan's defending general and cards.
    /// </summary>
    public void CG_SET_HOLD_STRATEGOS(int cityId, int strategosId, List<int> cardList)
    {
        C3036_CG_SET_HOLD_STRATEGOS_1021 vo = new C3036_CG_SET_HOLD_STRATEGOS_1021();
        vo.cityId = cityId;
        vo.strategosId = strategosId;
        // The array has one entry per id in the list, in list order. An empty list sends an empty
        // array, and a null list throws before anything is sent.
        vo.cardList = new CityListCardId[cardList.Count];
        for (int i = 0; i < cardList.Count; i++)
        {
            vo.cardList[i] = new CityListCardId { cardId = cardList[i] };
        }
        NetService.Send(vo);
    }

    private void GC_SET_HOLD_STRATEGOS(object obj)
    {
        C3036_GC_SET_HOLD_STRATEGOS data = (C3036_GC_SET_HOLD_STRATEGOS)obj;
        if (Failed(data.status)) return;
        // COMMIT_LINEUP tells the lineup screen that the server accepted the defence; no local
        // copy is updated here.
        Messenger.Broadcast(CityWarEvent.COMMIT_LINEUP.ToString());
    }

    /// <summary>
    /// 城主信息: the castellan's page of a city.
    /// </summary>
    public void CG_GET_CITY_SHOW(int cityId)
    {
        NetService.Send(new C3036_CG_GET_CITY_SHOW_1023 { cityId = cityId });
    }

    private void GC_GET_CITY_SHOW(object obj)
    {
        C3036_GC_GET_CITY_SHOW data = (C3036_GC_GET_CITY_SHOW)obj;
        if (Failed(data.status)) return;
        // Writes the same field as GC_SET_CITY_ICON, so whichever reply came last decides the
        // banner cooldown shown.
        GlobalData.CitySystemVo.SetIconCDTime = data.setIconCDTime;
        Messenger.Broadcast<C3036_GC_GET_CITY_SHOW>(CityWarEvent.GC_GET_CITY_SHOW.ToString(), data);
    }

    /// <summary>
    /// Praises (1) or slanders (0) the castellan.
    /// </summary>
    public void CG_CITY_PRAISE(int cityId, byte isPraise)
    {
        NetService.Send(new C3036_CG_CITY_PRAISE_1025 { cityId = cityId, isPraise = isPraise });
    }

    private void GC_CITY_PRAISE(object obj)
    {
        C3036_GC_CITY_PRAISE data = (C3036_GC_CITY_PRAISE)obj;
        if (Failed(data.status)) return;
        // The server's count replaces the local one rather than being reduced locally.
        GlobalData.CitySystemVo.LeftTotalPraiseCount = data.praiseCount;
        Messenger.Broadcast<C3036_GC_CITY_PRAISE>(CityWarEvent.GC_CITY_PRAISE.ToString(), data);
    }

    private void GC_PUSH_PRAISE(object obj)
    {
        C3036_GC_PUSH_PRAISE data = (C3036_GC_PUSH_PRAISE)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast<C3036_GC_PUSH_PRAISE>(CityWarEvent.GC_PUSH_PRAISE.ToString(), data);
    }

    private void GC_SET_CITY_NOTICE(object obj)
    {
        C3036_GC_SET_CITY_NOTICE data = (C3036_GC_SET_CITY_NOTICE)obj;
        // The return value is ignored, because there is nothing to update or broadcast on success.
        Failed(data.status);
    }

    /// <summary>
    /// Sets the banner colour of the castellan's cities.
    /// </summary>
    public void CG_SET_CITY_ICON(int iconId)
    {
        NetService.Send(new C3036_CG_SET_CITY_ICON_1037 { iconId = iconId });
    }

    private void GC_SET_CITY_ICON(object obj)
    {
        C3036_GC_SET_CITY_ICON data = (C3036_GC_SET_CITY_ICON)obj;
        if (Failed(data.status)) return;
        // data.time becomes the banner cooldown. The loop then recolours every city whose
        // CastellanId equals the player's id, so cities held by others keep their banner.
        GlobalData.CitySystemVo.SetIconCDTime = data.time;
        foreach (CitySystemItemVo city in GlobalData.CitySystemVo.CityDictionary.Values)
        {
            if (city.CastellanId == GlobalData.PlayerVo.playerId)
            {
                city.CityIconId = data.iconId;
            }
        }
        Messenger.Broadcast<C3036_GC_SET_CITY_ICON>(CityWarEvent.GC_SET_CITY_ICON.ToString(), data);
    }

    /// <summary>
    /// Another castellan's banner changed on the cities listed.
    /// </summary>
    private void GC_PUSH_CITY_ICON(object obj)
    {
        C3036_GC_PUSH_CITY_ICON data = (C3036_GC_PUSH_CITY_ICON)obj;
        if (Failed(data.status)) return;
        for (int i = 0; i < data.cityIdList.Length; i++)
        {
            CitySystemItemVo city;
            // Cities missing from CityDictionary are skipped, and the rest of the list is still
            // processed.
            if (GlobalData.CitySystemVo.CityDictionary.TryGetValue(data.cityIdList[i].cityId, out city))
            {
                city.CityIconId = data.iconId;
            }
        }
        Messenger.Broadcast<C3036_GC_PUSH_CITY_ICON>(CityWarEvent.GC_PUSH_CITY_ICON.ToString(), data);
    }

    /// <summary>
    /// Adds diamonds to the bounty of the castellan's city.
    /// </summary>
    public void CG_CITY_ADD_DIAMOND(int cityId, int diamond)
    {
        NetService.Send(new C3036_CG_CITY_ADD_DIAMOND_1041 { cityId = cityId, diamond = diamond });
    }

    private void GC_CITY_ADD_DIAMOND(object obj)
    {
        C3036_GC_CITY_ADD_DIAMOND data = (C3036_GC_CITY_ADD_DIAMOND)obj;
        if (Failed(data.status)) return;
        Messenger.Broadcast(CityWarEvent.GC_CITY_ADD_DIAMOND.ToString());
    }

    /// <summary>
    /// The lineup the current general holds cities with.
    /// </summary>
    public void CG_GET_EMBATTLE_INFO()
    {
        NetService.Send(new C3036_CG_GET_EMBATTLE_INFO_1057());
    }

    private void GC_GET_EMBATTLE_INFO(object obj)
    {
        C3036_GC_GET_EMBATTLE_INFO data = (C3036_GC_GET_EMBATTLE_INFO)obj;
        if (Failed(data.status)) return;
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(data.strategosId);
        // When the general is not found its list stays as it was, but the event below still fires.
        if (strategos != null)
        {
            strategos.SetCityWarCardList(data);
        }
        Messenger.Broadcast(CitySystemModuleEvent.GC_GET_EMBATTLE_INFO_ACTION.ToString());
    }

    private void GC_EMBATTLE(object obj)
    {
        C3036_GC_EMBATTLE data = (C3036_GC_EMBATTLE)obj;
        if (Failed(data.status)) return;
        // The sword value is stored on whichever general is current when the reply arrives; with
        // no current general it is dropped, though the event still fires.
        if (GlobalData.Strategosvo.CurrentStrategos != null)
        {
            GlobalData.Strategosvo.CurrentStrategos.HoldSword = data.sword;
        }
        Messenger.Broadcast(CitySystemModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString());
    }

    /// <summary>
    /// Empties the lineup the general holds cities with, before a new one is set.
    /// </summary>
    public void ClearTemp(int strategosId)
    {
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(strategosId);
        if (strategos != null)
        {
            // Twelve zero ids, the same count as BattleLineDataModel.SLOT_COUNT, where 0 is what
            // an empty slot sends. This changes only the local copy; nothing is sent to the
            // server.
            strategos.SetCityWarCardList(new int[12]);
        }
    }

    #endregion
}
