/*
 * Places one clickable entity per city on the big map and routes city clicks, server updates,
 * mission jumps and guide events into walking the main role there, moving the camera and opening
 * the matching panel. Most requests end in GotoTargetCity, which stores a target and a callback
 * and sets the role's path; OnChangeCurrentCity runs that callback when the role reports reaching
 * the target. Requests that need the camera broadcast OnMoveStart after setting one of several
 * flags, and OnCameraArrive uses them to decide what opens. The instance field must be set before
 * Initialize, and Dispose undoes every listener added in InitEventListener.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Mission;
using Civil.Data.Scene;
using UnityEngine;

/// <summary>
/// The big-map layer that owns the city entities and the city operation panel.
/// </summary>
public class SceneCityPanel : WindowLayerBase
{
    #region 属性

    /// <summary>
    /// City id that OnCameraArrive acts on after a guide camera move; set by OnMoveToTheCity and
    /// OnMoveToTheCityPanel.
    /// </summary>
    private int innercity = -1;
    /// <summary>
    /// Set before a camera move so the next OnCameraArrive opens the operation panel for innercity;
    /// cleared there.
    /// </summary>
    private bool isShowCityPanel = false;
    /// <summary>
    /// Set before a camera move so the next OnCameraArrive opens the inner city panel for
    /// innercity; cleared there.
    /// </summary>
    private bool isEnterCityPanel = false;
    private bool isCameraArrive = false;
    /// <summary>
    /// Set when the role is known to be at the city to show; OnCameraArrive's default branch opens
    /// the panel only while this is true, and ShowCityPanelHandler clears it.
    /// </summary>
    private bool isRoleArrive = false;
    /// <summary>
    /// True while WaitShowCityPanel runs, so a second camera arrival does not start another copy.
    /// </summary>
    private bool isShowing = false;
    /// <summary>
    /// Set by GotoWait when a city's group is still closed, so the next camera arrival only shows a
    /// tooltip.
    /// </summary>
    private bool isOpenCityGroup = false;
    private GameObject FightPanel;
    #endregion

    /// <summary>
    /// Must be assigned before Initialize, because InitUI reads all its scene references from it.
    /// </summary>
    public BigMapInstance instance;

    public static bool lastFightWin = true;

    #region 私有成员

    /// <summary>
    /// Template found at startup and cloned once per city in Init.
    /// </summary>
    private GameObject cityPrefab;
    private GameObject goPanelCityGroup;
    /// <summary>
    /// Game object of the lazily built CityPanelControl; stays null until the first
    /// ShowCityPanelHandler, which is why HideAllPanel checks it.
    /// </summary>
    private GameObject CityPanel;
    /// <summary>
    /// Added to this object and initialized on the first GC_GET_CITY that has a passed city.
    /// </summary>
    CityPassEffectControl cityPassEffectControl;

    private UILabel lblTarget;

    #endregion

    //cityId-SceneCityEntity
    private Dictionary<int, SceneCityEntity> cityEnities = new Dictionary<int, SceneCityEntity>();

    private FogOfWarPanel bmFog;
    private AutoRoleManager autoRole;
    private GameObject spriteMoveRole;
    private CityPanelControl CityPanelControl;
    CityRoleControl roleControl;

    /// <summary>
    /// City the role is walking to, or -1 when no arrival is awaited; OnChangeCurrentCity compares
    /// each report against it.
    /// </summary>
    private int targetCity = -1;
    /// <summary>
    /// Chooses what happens on arrival: GOTO_CITY runs nothing, while FIGHT_CITY (set by
    /// GotoTargetCity) runs actionCallBack.
    /// </summary>
    private CityActionType actiontype;
    private Action actionCallBack;

    /// <summary>
    /// The prefab must be found before Init clones it, and InitUI must fill roleControl and the
    /// other references before listeners or city entities use them.
    /// </summary>
    public override void Initialize()
    {
        cityPrefab = Find("BigMapCity") as GameObject;
        InitUI();
        InitEventListener();
        Init();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        // While a city-attack push is pending, opening the war result panel is queued at
        // SweepReward priority rather than opened at once; ShowCityTip also ignores clicks during
        // this time.
        if (GlobalData.CitySystemVo.GC_PUSH_CITY_ATTACK != null)
        {
            ActionPriorityList.Add(new ActionPriority(UIPriority.SweepReward, () =>
            {
                WindowStack.Instance.OpenWindow(WindowResId.CityWarResultPanel, null, false);

            }, this.gameObject));
        }
    }

    /// <summary>
    /// Only removes listeners; the city entities created in Init stay in place.
    /// </summary>
    public override void Dispose()
    {
        RemoveEvent();
    }

    #region 初始化

    /// <summary>
    /// RemoveEvent mirrors each registration here with the same event name, type arguments and
    /// handler, so any added or changed listener needs the same change there.
    /// </summary>
    protected void InitEventListener()
    {
        Messenger.AddListener(CitySystemModuleEvent.GC_GET_CITY.ToString(), GC_GET_CITY);
        Messenger.AddListener<int>(CitySystemModuleEvent.GC_CITY_DUNGEON_RESULT.ToString(), GC_CITY_DUNGEON_RESULT);
        Messenger.AddListener<CitySystemGroupVo>(CitySystemModuleEvent.GC_CITY_EXPLORE.ToString(), GC_EXPLORE);
        Messenger.AddListener<CitySystemDungeonVo>(CitySystemModuleEvent.GC_CITYDUN_UPDATE_STAR.ToString(), GC_UPDATE_CITY_DUN_STAR);
        Messenger.AddListener<CitySystemItemVo>(CitySystemModuleEvent.GC_CITY_UPDATE_INFO.ToString(), GC_UPDATE_CITY_INFO);
        Messenger.AddListener(CitySystemModuleEvent.ON_FIGHTCITY.ToString(), OnShowFightPanel);
        Messenger.AddListener<int>(CitySystemModuleEvent.SHOW_CITY_PANEL.ToString(), OnShowCityPanel);

        Messenger.AddListener(CitySystemModuleEvent.HIDE_PANEL.ToString(), HideAllPanel);
        Messenger.AddListener<int>(CitySystemModuleEvent.GOTO_CITY.ToString(), OnGotoCity);
        Messenger.AddListener(CitySystemModuleEvent.UPDATE_CURRENT_CITY.ToString(), OnChangeCurrentCity);

        Messenger.AddListener(MissionEvent.CITY_MOUDLE_GO_MISSION.ToString(), OnRoleGotoMission);
        Messenger.AddListener<int>(MissionEvent.SHOW_CITY_PANEL.ToString(), OnShowCityPanelHandler);

        Messenger.AddListener(EventName.NewGuideEvent.TwoSecround.ToString(), OnCameraArrive);//剧情引导走到指定位置
        Messenger.AddListener(MissionEvent.FIRSTOPEN.ToString(), GotoFirstCity);        //开场CG
        //定位到当前城市,并且打开操作菜单
        Messenger.AddListener("move_camera_to_current_city_and_open_option", OnMoveToRole);               //剧情控制，镜头跳转到角色     
        Messenger.AddListener("move_camera_to_last_city_and_enter", OnMoveToLastCity);                     //剧情控制，镜头跳转到可进入的上一座城  
        Messenger.AddListener("move_camera_to_last_city_and_open", OnMoveToLastCityAndOpen);               //剧情控制，镜头跳转到可休整的上一座城  
        Messenger.AddListener(CitySystemModuleEvent.MOVE_CAMERA_TO_LAST_CITY_AND_OPEN_OWNCITY.ToString(), OnMoveToLastOwnedCityAndOpen); //剧情控制，镜头跳转到可征策的上一座城

        Messenger.AddListener<int>(CitySystemModuleEvent.MOVE_CAMERA_TO_THE_CITY.ToString(), OnMoveToTheCity);             //剧情控制，镜头跳转到传入的城市
        Messenger.AddListener<int>(CitySystemModuleEvent.MOVE_CAMERA_TO_THE_CITY_PANEL.ToString(), OnMoveToTheCityPanel);   //剧情控制，镜头跳转到传入的城市，并且打开操作菜单

        Messenger.AddListener<C3036_GC_SET_CITY_ICON>(CityWarEvent.GC_SET_CITY_ICON.ToString(), GC_SET_CITY_ICON); //城战，插旗占领
        Messenger.AddListener<C3036_GC_PUSH_CITY_ICON>(CityWarEvent.GC_PUSH_CITY_ICON.ToString(), GC_PUSH_CITY_ICON);   //城战，推旗占领

        Messenger.AddListener<CitySystemItemVo>(CitySystemModuleEvent.OPEN_CITY_WAR.ToString(), OnOpenCitywar);             //城战
        Messenger.AddListener<CitySystemItemVo>(CitySystemModuleEvent.CITY_INNER_OPEN.ToString(), OnShowInnerCityPanel);     //城市一层面板
    }


    private void RemoveEvent()
    {
        Messenger.RemoveListener(CitySystemModuleEvent.GC_GET_CITY.ToString(), GC_GET_CITY);
        Messenger.RemoveListener<int>(CitySystemModuleEvent.GC_CITY_DUNGEON_RESULT.ToString(), GC_CITY_DUNGEON_RESULT);
        Messenger.RemoveListener<CitySystemGroupVo>(CitySystemModuleEvent.GC_CITY_EXPLORE.ToString(), GC_EXPLORE);
        Messenger.RemoveListener<CitySystemDungeonVo>(CitySystemModuleEvent.GC_CITYDUN_UPDATE_STAR.ToString(), GC_UPDATE_CITY_DUN_STAR);
        Messenger.RemoveListener<CitySystemItemVo>(CitySystemModuleEvent.GC_CITY_UPDATE_INFO.ToString(), GC_UPDATE_CITY_INFO);

        Messenger.RemoveListener(CitySystemModuleEvent.ON_FIGHTCITY.ToString(), OnShowFightPanel);
        Messenger.RemoveListener<int>(CitySystemModuleEvent.SHOW_CITY_PANEL.ToString(), OnShowCityPanel);
        Messenger.RemoveListener(CitySystemModuleEvent.HIDE_PANEL.ToString(), HideAllPanel);
        Messenger.RemoveListener<int>(CitySystemModuleEvent.GOTO_CITY.ToString(), OnGotoCity);
        Messenger.RemoveListener(CitySystemModuleEvent.UPDATE_CURRENT_CITY.ToString(), OnChangeCurrentCity);

        Messenger.RemoveListener(MissionEvent.CITY_MOUDLE_GO_MISSION.ToString(), OnRoleGotoMission);
        Messenger.RemoveListener<int>(MissionEvent.SHOW_CITY_PANEL.ToString(), OnShowCityPanelHandler);

        Messenger.RemoveListener(EventName.NewGuideEvent.TwoSecround.ToString(), OnCameraArrive);
        Messenger.RemoveListener(MissionEvent.FIRSTOPEN.ToString(), GotoFirstCity);

        Messenger.RemoveListener("move_camera_to_current_city_and_open_option", OnMoveToRole);
        Messenger.RemoveListener("move_camera_to_last_city_and_enter", OnMoveToLastCity);
        Messenger.RemoveListener("move_camera_to_last_city_and_open", OnMoveToLastCityAndOpen);
        Messenger.RemoveListener(CitySystemModuleEvent.MOVE_CAMERA_TO_LAST_CITY_AND_OPEN_OWNCITY.ToString(), OnMoveToLastOwnedCityAndOpen);

        Messenger.RemoveListener<int>(CitySystemModuleEvent.MOVE_CAMERA_TO_THE_CITY.ToString(), OnMoveToTheCity);
        Messenger.RemoveListener<int>(CitySystemModuleEvent.MOVE_CAMERA_TO_THE_CITY_PANEL.ToString(), OnMoveToTheCityPanel);

        Messenger.RemoveListener<C3036_GC_SET_CITY_ICON>(CityWarEvent.GC_SET_CITY_ICON.ToString(), GC_SET_CITY_ICON);
        Messenger.RemoveListener<C3036_GC_PUSH_CITY_ICON>(CityWarEvent.GC_PUSH_CITY_ICON.ToString(), GC_PUSH_CITY_ICON);

        Messenger.RemoveListener<CitySystemItemVo>(CitySystemModuleEvent.OPEN_CITY_WAR.ToString(), OnOpenCitywar);
        Messenger.RemoveListener<CitySystemItemVo>(CitySystemModuleEvent.CITY_INNER_OPEN.ToString(), OnShowInnerCityPanel);
    }

    /// <summary>
    /// CityPanel is still null on first initialization, so the HideAllPanel call here has no
    /// visible effect then.
    /// </summary>
    protected void InitUI()
    {
        roleControl = instance.sceneRolePanel.MainRole;

        bmFog = instance.fogOfWarPanel;

        autoRole = instance.sceneRolePanel;

        spriteMoveRole = instance.mainUIPanel.mainUIProperty.moveRoleObj;

        lblTarget = instance.mainUIPanel.mainUIProperty.lblTarget;

        HideAllPanel();
    }
    #endregion

    #region 剧情特殊处理
    /// <summary>
    /// Refreshes the flag on every listed city; an id with no entity makes the dictionary indexer
    /// throw.
    /// </summary>
    void GC_PUSH_CITY_ICON(C3036_GC_PUSH_CITY_ICON data)
    {
        for (int i = 0; i < data.cityIdList.Length; i++)
        {
            var cityId = data.cityIdList[i];
            cityEnities[cityId.cityId].CheckFlagStatus();
        }
    }

    /// <summary>
    /// Same refresh as GC_PUSH_CITY_ICON, used for flags planted directly.
    /// </summary>
    void GC_SET_CITY_ICON(C3036_GC_SET_CITY_ICON data)
    {
        for (int i = 0; i < data.cityIdList.Length; i++)
        {
            var cityId = data.cityIdList[i];
            cityEnities[cityId.cityId].CheckFlagStatus();
        }
    }

    /// <summary>
    /// Sets the flag first, so the camera arrival that follows the OnMoveStart broadcast opens the
    /// operation panel for this city.
    /// </summary>
    void OnMoveToTheCityPanel(int city)
    {

        isShowCityPanel = true;
        innercity = city;
        Messenger.Broadcast<int>(NewGuideEvent.OnMoveStart.ToString(), city);
    }

    /// <summary>
    /// Sets the flag first, so the camera arrival that follows opens the inner city panel for this
    /// city.
    /// </summary>
    void OnMoveToTheCity(int city)
    {

        isEnterCityPanel = true;
        innercity = city;
        Messenger.Broadcast<int>(NewGuideEvent.OnMoveStart.ToString(), city);
    }

    /// <summary>
    /// Steps the id down from the current city to the nearest passed one, stopping at 0 even if 0
    /// is not passed; from current 7 with 7 and 6 unpassed and 5 passed it moves to 5. Every id on
    /// the way must exist in CityDictionary.
    /// </summary>
    void OnMoveToLastCity()
    {

        var city = GlobalData.CitySystemVo.CurrentCity;
        while(!GlobalData.CitySystemVo.CityDictionary[city].IsPassed)
        {
            if (city == 0) break;
            city--;
        }

        OnMoveToTheCity(city);
    }

    /// <summary>
    /// Same downward search, but if it reaches 0 without a passed city it returns and does nothing.
    /// </summary>
    void OnMoveToLastCityAndOpen()
    {
        int city = GlobalData.CitySystemVo.CurrentCity;
        while (!GlobalData.CitySystemVo.CityDictionary[city].IsPassed)
        {
            if (city == 0) return;
            city--;
        }
        OnOpenCitywar(GlobalData.CitySystemVo.CityDictionary[city]);
    }

    /// <summary>
    /// Searches outward from the current city for one that is passed, held, praisable and not
    /// governed by this player, testing offsets -1, +1, -2, +2 and so on. maxStep is the larger of
    /// the current id and its distance to the latest city: current 10 and latest 14 give max(4, 10)
    /// = 10, so offsets up to 10 either way are tried before the error tooltip.
    /// </summary>
    void OnMoveToLastOwnedCityAndOpen()
    {
        int lastCity = GlobalData.CitySystemVo.CurrentCity;
        int city = GlobalData.CitySystemVo.CurrentCity;
        CitySystemItemVo system = GlobalData.CitySystemVo.CityDictionary[city];
        int i = 1;
        int j = -1;
        int maxStep = Math.Max(Math.Abs(lastCity - GlobalData.CitySystemVo.LastestCity.Id), lastCity);

        // The current city itself is tested first; ids at or below 0 or at 52 and above are
        // skipped, which leaves system unchanged so the loop moves on.
        while (!system.IsPassed || !system.isHold || !system.CanPraise || system.CastellanId == GlobalData.PlayerVo.playerId)
        {
            city = lastCity + j;
            if (Math.Abs(j) > maxStep)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.StrWithCharp("lingzhancheng"));
                return;
            }
            i++;
            // Even i flips j to positive and odd i moves it to the next negative: j goes -1, 1,
            // -2, 2, -3.
            if (i % 2 == 0)
            {
                j = Math.Abs(j);
            }
            else
            {
                j = -(j + 1);
            }
            if (city <= 0 || city >= 52)
            {
                continue;
            }
            system = GlobalData.CitySystemVo.CityDictionary[city];
        }
        OnMoveToTheCity(city);
    }

    /// <summary>
    /// If the role is still walking, its path end is used instead of the current city so the camera
    /// goes where the role will stop.
    /// </summary>
    void OnMoveToRole()
    {
        var city = GlobalData.CitySystemVo.CurrentCity;
        if (roleControl.IsMoving)
        {
            city = roleControl.End;
        }
        OnMoveToTheCityPanel(city);
    }


    /// <summary>
    /// Opens city 52, places the role on its map coordinate and walks it toward city 1 as
    /// GOTO_CITY, so arriving runs no callback.
    /// </summary>
    void GotoFirstCity()
    {
        var info = GlobalData.CitySystemVo.CityDictionary[52];

        info.IsOpen = true;
        roleControl.transform.localPosition = BigMapCoordinate.Map[info.BaseData.coordinate_id];
        CityMapManager.Instance.AddCity(52);

        actiontype = CityActionType.GOTO_CITY;
        targetCity = 1;
        roleControl.SetPath(52, targetCity);
    }

    /// <summary>
    /// The siege panel reads CityWarCityId, so it is set before the panel opens once the role has
    /// arrived.
    /// </summary>
    private void OnOpenCitywar(CitySystemItemVo city)
    {
        HideAllPanel();
        GotoTargetCity(city.Id, () =>
        {
            HideAllPanel();
            GlobalData.CitySystemVo.CityWarCityId = city.Id;
            WindowStack.Instance.OpenWindow(WindowResId.CityWarSiegePanel);
        });
    }
    #endregion
    #region 移动镜头到城市，包括战斗胜利后的镜头转到下个城市
    /// <summary>
    /// Marks the role as arrived and starts a camera move; with no other flag set, OnCameraArrive
    /// then opens the current city's panel. The argument is only passed on to the broadcast.
    /// </summary>
    void OnShowCityPanelHandler(int where)
    {
        isRoleArrive = true;
        Debug.Log("---------OnShowCityPanelHandler------2----------- isRoleArrive " + isRoleArrive);

        Messenger.Broadcast<int>(NewGuideEvent.OnMoveStart.ToString(), where);
    }


    /// <summary>
    /// Only the first set flag is consumed per arrival, in this order: operation panel, inner
    /// panel, group-open tooltip, then the default current-city panel.
    /// </summary>
    void OnCameraArrive()
    {
        if (isShowCityPanel)
        {//镜头转到当前城，仅打开操作面板
            isShowCityPanel = false;
            StartCoroutine(WaitShowCityPanel(cityEnities[innercity]));
        }
        else if (isEnterCityPanel)
        {
            //镜头移动到城，打开一层
            isEnterCityPanel = false;
            OnShowInnerCityPanel(GlobalData.CitySystemVo.CityDictionary[innercity]);
        }
        else if (isOpenCityGroup)
        {
            //镜头移动到打开战事,提示打开成功
            isOpenCityGroup = false;
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BigMapCityController_0"));
        }
        else
        {
            // The default branch opens the panel only when the role was marked arrived and no
            // WaitShowCityPanel is running.
            isCameraArrive = true;
            if (isRoleArrive && !isShowing)
            {
                StartCoroutine(WaitShowCityPanel());
            }
        }
    }

    /// <summary>
    /// Hides the operation panel now and again after arrival, then opens the inner panel for this
    /// city.
    /// </summary>
    void OnShowInnerCityPanel(CitySystemItemVo city)
    {
        HideAllPanel();
        GotoTargetCity(city.Id, () =>
        {
            HideAllPanel();
            CityInnerPanel panel = (CityInnerPanel)WindowStack.Instance.OpenWindow(WindowResId.CityInnerPanel);
            panel.ShowPanel(city);
        });
    }

    /// <summary>
    /// Polls every 0.1 seconds while UIPriorityManager is busy, disables map dragging, waits one
    /// more 0.1 seconds, then shows the panel for the given entity or, when none is given, for the
    /// current city.
    /// </summary>
    IEnumerator WaitShowCityPanel(SceneCityEntity curCity = null)
    {
        isShowing = true;
        while (UIPriorityManager.Instance.busy)
        {
            yield return new WaitForSeconds(0.1f);
        }
        Messenger.Broadcast<bool>("bm_switch_drag_big_map", false);//禁用找息功能

        yield return new WaitForSeconds(0.1f);

        //wait others UI pending close
        if (curCity == null)
        {
            int curcity = GlobalData.CitySystemVo.CurrentCity;
            ShowCityPanelHandler(cityEnities[curcity]);
        }
        else
        {
            ShowCityPanelHandler(curCity);
        }

        AudioManager.Play(AudioEnum.Audio_City_Window);
        isShowing = false;

    }

    /// <summary>
    /// Unknown city ids are ignored; when GotoWait has handled the request nothing more happens,
    /// otherwise the mission runs here if the role is already at the city, or the role walks there
    /// as GOTO_CITY.
    /// </summary>
    void OnRoleGotoMission(object cityid, object missionid)
    {
        if (!cityEnities.ContainsKey((int)cityid))
        {
            return;
        }
        if (GotoWait(cityEnities[(int)cityid]))
        {
            return;
        }

        if ((int)cityid == GlobalData.CitySystemVo.CurrentCity)
        {
            Messenger.Broadcast(MissionEvent.me_handler_mission.ToString());
        }
        else
        {
            OnGotoCity((int)cityid);
        }
    }

    /// <summary>
    /// roleType 0 is the main role: the current city is updated locally and sent to the server on
    /// every report, but the stored callback runs only when the report matches targetCity.
    /// </summary>
    void OnChangeCurrentCity(object cityId, object roleid, object roleType)
    {
        if ((int)roleType == 0)
        {
            //当前城市
            GlobalData.CitySystemVo.CurrentCity = (int)cityId;
            CitySystemDataModel.Instance.CG_UPDATE_CURRENT_CITY((int)cityId);

            if ((int)cityId == targetCity)
            {
                ShowOrHideMoveTip(false);
                //加载BGM   
                var d = (CityData)DATA.GetItemInFileById("city", GlobalData.CitySystemVo.CurrentCity);
                AudioPlayer.instance.PlayBackgroundMusic(d.city_background_audio.ToString());
                //完成事件性
                targetCity = -1;
                // GOTO_CITY is not listed, so plain walks from OnGotoCity or GotoFirstCity finish
                // without running actionCallBack.
                switch (actiontype)
                {
                    case CityActionType.ENTER_CITY://角色走到指定位置后，开启一层
                    case CityActionType.SWEEP_CITY://角色走到指定位置后，开始扫荡，预留
                    case CityActionType.FIGHT_CITY:
                    case CityActionType.BATTLE_CITY://角色走到指定位置后，开始战斗
                        actionCallBack();
                        break;
                }
            }
        }
        else if ((int)roleType == 1)
        {
            //自动寻路角色到达目的地
            autoRole.RoleArrived((int)roleid);
        }
    }

    /// <summary>
    /// Does nothing if the target is already the current city; otherwise walks there as GOTO_CITY,
    /// leaving any earlier actionCallBack unused because that type runs no callback.
    /// </summary>
    void OnGotoCity(int cityId)
    {
        if (cityId == GlobalData.CitySystemVo.CurrentCity)
        {
            return;
        }
        HideAllPanel();

        actiontype = CityActionType.GOTO_CITY;
        targetCity = cityId;
        var city = GlobalData.CitySystemVo.CityDictionary[targetCity];

        //更新当前的路径指向
        ShowOrHideMoveTip(true);
        lblTarget.text = city.BaseData.name;
        roleControl.SetPath(GlobalData.CitySystemVo.CurrentCity, cityId);
    }

    #endregion

    /// <summary>
    /// With no city dictionary nothing is created; otherwise one child per entry is cloned, given
    /// its data before Initialize, and stored under the dictionary key.
    /// </summary>
    private void Init()
    {
        UnityEngine.Debug.Log("城市初始化");
        if (GlobalData.CitySystemVo.CityDictionary == null) return;

        foreach (var item in GlobalData.CitySystemVo.CityDictionary)
        {
            GameObject newCityPanel = NGUITools.AddChild(gameObject, cityPrefab);
            newCityPanel.SetActive(true);

            SceneCityEntity cityEntity = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<SceneCityEntity>(newCityPanel);
            cityEntity.citySystemItemVo = item.Value;
            cityEntity.Initialize();
            // City 500028 gets its own collider size and center.
            if (cityEntity.citySystemItemVo.Id == 500028)
            {
                newCityPanel.GetComponent<BoxCollider>().size = new Vector3(193, 115);
                newCityPanel.GetComponent<BoxCollider>().center = new Vector3(0, -52);
            }

            cityEntity.AttachDragObject(instance.backgroundPanel.DraggableCamera);
            // Every city click goes through ShowCityTip.
            UIEventListener.Get(newCityPanel).onClick += ShowCityTip;

            cityEnities.Add(item.Key, cityEntity);
        }
    }

    /// <summary>
    /// 剧情遍历城市车轮战
    /// </summary>
    int cycleIndex = 0;

    /// <summary>
    /// Clicks are ignored while the UI priority system is busy or has queued items, or while a
    /// city-attack push is pending.
    /// </summary>
    void ShowCityTip(GameObject go)
    {
        if (UIPriorityManager.Instance.busy ||
#pragma warning disable CS0618 // 已过时:
            UIPriorityManager.Instance.ListCount > 0 ||
#pragma warning restore CS0618 // 已过时
            GlobalData.CitySystemVo.GC_PUSH_CITY_ATTACK != null)
        {
            return;
        }

        //剧情中轮战事件——城战引导过程
        var hasMiss = GlobalData.MissionDataMng.GetMainMission() != null;

        // cycleIndex takes the main mission's where when it is positive, otherwise counts up, and
        // wraps from 45 back to 1.
        if (hasMiss && GlobalData.MissionDataMng.GetMainMission().@where > 0)
        {
            cycleIndex = GlobalData.MissionDataMng.GetMainMission().@where;
        }
        else cycleIndex++;

        if (cycleIndex >= 45)
        {
            cycleIndex = 1;
        }

        // In god-war mode a click on an unpassed city is redirected to the entity for city 50;
        // passed cities, or any city outside that mode, use the clicked entity.
        SceneCityEntity CateCiy = SandStateUtil.IsGodWar ? cityEnities[50] : null;

        SceneCityEntity CurCity = go.GetComponent<SceneCityEntity>();
        CitySystemItemVo data = CurCity.citySystemItemVo;
        if (data == null) Debug.LogError("Error: dont have data about city " + go.name);
        UnityEngine.Debug.Log("显示city信息面板：" + data.BaseData.name);

        // Closed cities only show a tooltip.
        if (!data.IsOpen)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BigMapCityController_1"));
            return;
        }
        if (GotoWait(data.IsPassed || CateCiy == null ? CurCity : CateCiy))
        {
            return;
        }
        StartCoroutine(WaitShowCityPanel(data.IsPassed || CateCiy == null ? CurCity : CateCiy));
    }

    /// <summary>
    /// Returns true when it has taken over the request (camera move, walk or nothing to do) so the
    /// caller must stop, and false when the caller should open the panel itself.
    /// </summary>
    bool GotoWait(SceneCityEntity curCity)
    {
        CitySystemItemVo pro = curCity.citySystemItemVo;

        //如果攻略未开启
        if (!pro.BelongGroup.IsOpen)
        {
            isOpenCityGroup = true;
            Messenger.Broadcast<int>("move_to_coordinate_by_id", pro.BelongGroup.BaseData.position);
            return true;
        }

        // Passed or closed cities go straight back to the caller.
        if (pro.IsPassed || !pro.IsOpen)
        {
            return false;//缺少跳转
        }
        // Only the first accepted mission is considered; with none, the click is swallowed.
        var missions = GlobalData.MissionDataMng.GCMissionVo.GetMissionByState(GcMissionVo.MissionState_ACCEPT);
        if (missions.Count <= 0)
        {
            return true;
        }
        int missionId = missions[0].missionId;
        var misdata = GlobalData.MissionDataMng.GetMissionById(missionId);

        // A mission with where 0 or pointing at another city leaves the click to the caller.
        if (misdata.@where.Equals(0) || !misdata.@where.Equals(pro.Id))
        {
            return false;
        }
        // For jump event 1004 the role is flagged arrived and the camera moves, at once if the
        // role stands at the city or after arrival otherwise; any other event runs the mission
        // handler after arrival.
        if (misdata.jumpEvent == 1004)
        {
            HideAllPanel();
            if (!roleControl.IsMoving && pro.Id == GlobalData.CitySystemVo.CurrentCity)
            {
                isRoleArrive = true;
                Messenger.Broadcast<int>(NewGuideEvent.OnMoveStart.ToString(), pro.Id);
            }
            else
            {
                GotoTargetCity(pro.Id, () =>
                {
                    isRoleArrive = true;
                    Messenger.Broadcast<int>(NewGuideEvent.OnMoveStart.ToString(), pro.Id);
                });
            }
        }
        else
        {
            GotoTargetCity(pro.Id, () =>
            {
                HideAllPanel();
                Messenger.Broadcast(MissionEvent.me_handler_mission.ToString());
            });
        }
        return true;//暂停跳转
    }

    /// <summary>
    /// Clears both arrival flags, builds CityPanelControl on the POPUP layer on first use only and
    /// reuses it afterwards.
    /// </summary>
    public void ShowCityPanelHandler(SceneCityEntity curCity)
    {
        isRoleArrive = false;
        isCameraArrive = false;

        HideAllPanel();

        if (CityPanelControl == null)
        {
            this.CityPanelControl = WindowLayer.Builder<CityPanelControl>("Prefabs/City/Panel_City", WindowLayerDefinition.POPUP);

            GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.POPUP), this.CityPanelControl.gameObject);
            this.CityPanelControl.Initialize();
            CityPanel = this.CityPanelControl.gameObject;
        }
        this.CityPanelControl.ShowPanel(curCity);
        CityPanel.SetActive(true);
        this.CityPanelControl.ShowButton();
    }

    private void GC_CITY_DUNGEON_RESULT(int cityId)
    {
        cityEnities[cityId].UpdateUI();
    }

    /// <summary>
    /// The map is rebuilt before the group's first city is refreshed.
    /// </summary>
    private void GC_EXPLORE(CitySystemGroupVo groupVo)
    {
        CityMapManager.Instance.InitMap();
        cityEnities[groupVo.FirstCity().Id].UpdateUI();
    }

    /// <summary>
    /// 领取城市
    /// </summary>
    private void GC_GET_CITY()
    {
        CityMapManager.Instance.InitMap();
        ShowRolePosition();

        bmFog.Init();

        autoRole.AddNewPlayer();

        Messenger.Broadcast<int>(CitySystemModuleEvent.GET_CITY.ToString(), GlobalData.CitySystemVo.CurrentCity);//防止挑战跳转
        if (GlobalData.CitySystemVo.PassCity != null)
        {
            if (cityPassEffectControl == null)
            {
                cityPassEffectControl = GameObjectUtility.GetIfNotAdd<CityPassEffectControl>(this.gameObject);
                cityPassEffectControl.Initialize();
            }
            cityPassEffectControl.Play(cityEnities[GlobalData.CitySystemVo.PassCity.Id].transform);
        }
        foreach (var city in cityEnities)
        {
            city.Value.UpdateUI();
        }
    }

    /// <summary>
    /// Snaps the role to the current city's coordinate without walking and hides the move tip.
    /// </summary>
    private void ShowRolePosition()
    {
        var nowInfo = GlobalData.CitySystemVo.CityDictionary[GlobalData.CitySystemVo.CurrentCity];
        roleControl.transform.localPosition
            = BigMapCoordinate.Map[nowInfo.BaseData.coordinate_id];

        ShowOrHideMoveTip(false);
        lblTarget.text = nowInfo.BaseData.name;
    }

    private void GC_UPDATE_CITY_DUN_STAR(CitySystemDungeonVo dungeonVo)
    {
        cityEnities[dungeonVo.BelongCity.Id].UpdateUI();
    }

    private void GC_UPDATE_CITY_INFO(CitySystemItemVo cityvVo)
    {
        cityEnities[cityvVo.Id].UpdateUI();
    }

    private void OnShowCityPanel(int curcity)
    {
        ShowCityPanelHandler(cityEnities[curcity]);
    }

    /// <summary>
    /// 显示或隐藏移动指示UI
    /// </summary>
    /// <param name="isShow"></param>
    private void ShowOrHideMoveTip(bool isShow)
    {
        spriteMoveRole.gameObject.SetActive(isShow);
        var animator = instance.mainUIPanel.mainUIProperty.spMoveRoleAnim.GetComponentInChildren<Animator>();
        if (animator != null)
        {
            animator.Play("Run");
        }

        if (isShow)
            instance.mainUIPanel.mainUIProperty.UpdateMoveRole();
        else
            instance.mainUIPanel.mainUIProperty.RemoveMoveRole();
    }

    /// <summary>
    /// Both arguments arrive as objects and are cast to CitySystemItemVo and int; the fight panel
    /// opens only after the role reaches the city.
    /// </summary>
    private void OnShowFightPanel(object city, object index)
    {
        HideAllPanel();
        GotoTargetCity(((CitySystemItemVo)city).Id, () =>
        {
            HideAllPanel();

            var fightPanel = WindowStack.Instance.OpenWindow(WindowResId.CityFightPanel) as CityFightPanel;
            fightPanel.Show((CitySystemItemVo)city, (int)index);
        });
    }

    /// <summary>
    /// 移动摄像机和角色到目的地
    /// </summary>
    /// <param name="Id"></param>
    /// <param name="callAction"></param>
    void GotoTargetCity(int Id, Action callAction)
    {
        if (!roleControl.IsMoving && Id == GlobalData.CitySystemVo.CurrentCity)
        {
            callAction();
        }
        else
        {
            var city = GlobalData.CitySystemVo.CityDictionary[Id];
            ShowOrHideMoveTip(true);
            lblTarget.text = city.BaseData.name;

            actiontype = CityActionType.FIGHT_CITY;
            targetCity = Id;
            actionCallBack = callAction;

            // The path always starts from CurrentCity, even when the role is moving.
            roleControl.SetPath(GlobalData.CitySystemVo.CurrentCity, Id);

        }
    }


    /// <summary>
    /// Hides only the city operation panel; windows opened through WindowStack are not touched.
    /// </summary>
    private void HideAllPanel()
    {
        if (CityPanel != null)
            CityPanel.SetActive(false);
    }
}
