/*
 * Drives the player header on the main screen: Initialize looks up child widgets by name, fills
 * them from GlobalData.PlayerVo and other managers, and subscribes to Messenger events so later
 * broadcasts refresh the name, level, currencies, power, VIP effect, rank text and the mission and
 * growth panels. Dispose removes the same Messenger subscriptions, saves the big map's local
 * position and removes the rendered running model. Gold, diamond and power updates either set
 * their labels at once or count them up with Unity Invoke timers called by method-name strings,
 * sharing per-resource start and target fields. Initialize must run before any handler, because
 * every handler writes to widgets that it assigns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.utils;
using Civil.Data.Mission;
using Civil.Data.Scene;
using UnityEngine;

public class MainUIProperty : WindowLayerBase
{
    public BigMapInstance instance;
    /// <summary>
    /// One value sets both the model id and the replacement model path, so the two always refer to
    /// the same model.
    /// </summary>
    private readonly int modelid = 810005;
    private Transform transBigMap;
    private UISprite playerIconSprite;
    public GameObject goShowPowerInfo;
    public GameObject goShowGoldInfo;
    public GameObject goShowDiamondInfo;
    private GameObject goBuyPower;
    private GameObject goBuyDiamond;
    private GameObject playerVipBg;
    private GameObject playerVipRewardTip;

    private GameObject currentGrow;
    private UILabel playerNameLabel;
    private UILabel playerLevelLabel;
    private UILabel playerVipLabel;
    private UILabel playerFightingValue;
    private UILabel currentMissionLabel;
    private UILabel labelGold;
    private UILabel labelDiamond;
    private UILabel labelPowerCur;
    private UILabel labelPowerMax;
    private UILabel lblAutoMove;
    private UILabel currentGrowTitleLabel;
    private UILabel currentGrowLabel;

    public UILabel lblTarget;

    private TimerTask timerMoveTask;
    /// <summary>
    /// Written as a side effect of FindGrowMissionVO and reset to null at the start of every
    /// UpdateCurrentGrow search.
    /// </summary>
    private GrowMissionVO growMissionVO;
    private UITexture moveRoleTexture;
    public CityRoleWindowModel spMoveRoleAnim;
    public GameObject moveRoleObj;
    /// <summary>
    /// Tick counter for the moving-label dots; only RemoveMoveRole resets it to zero.
    /// </summary>
    private int count;
    /// <summary>
    /// Each initial field is the value being counted up and each total field is its target;
    /// On*TweenChange sets both, TextTween* steps the initial one, and Stop*Tween forces the label
    /// to the total.
    /// </summary>
    private int initialDiamond;
    private int initialGold;
    private int initialPower;
    private int totalDiamond;
    private int totalGold;
    private int totalPower;
    /// <summary>
    /// Main missions with this id never show the mission label.
    /// </summary>
    private int finalTaskId;

    /// <summary>
    /// Suffixes picked by count modulo 4, so the dots grow from none to three and then start again.
    /// </summary>
    private string[] strLoad = new string[] { string.Empty, ".", "..", "..." };
    public override void Initialize()
    {
        GlobalData.SysAttr.GetPropByKey(1);
        playerIconSprite = Find("playerIconSprite") as UISprite;
        playerNameLabel = Find("playerNameLabel") as UILabel;
        playerLevelLabel = Find("playerLevelLabel") as UILabel;
        playerVipLabel = Find("playerVipLabel") as UILabel;
        playerVipBg = (Find("playerVipBg") as UISprite).gameObject;
        playerFightingValue = Find("playerFightingValue") as UILabel;
        labelGold = Find("labelGold") as UILabel;
        labelDiamond = Find("labelDiamond") as UILabel;
        labelPowerCur = Find("labelPowerCur") as UILabel;
        labelPowerMax = Find("labelPowerMax") as UILabel;
        goShowPowerInfo = Find("goShowPowerInfo") as GameObject;
        goShowGoldInfo = Find("goShowGoldInfo") as GameObject;
        goShowDiamondInfo = Find("goShowDiamondInfo") as GameObject;
        goBuyPower = Find("goBuyPower") as GameObject;
        goBuyDiamond = Find("goBuyDiamond") as GameObject;
        currentMissionLabel = Find("currentMissionLabel") as UILabel;
        // The main mission row stays hidden until UpdateMainMission finds an accepted mission.
        NGUITools.SetActive(currentMissionLabel.transform.parent.gameObject, false);
        currentGrow = Find("currentGrow") as GameObject;
        currentGrowTitleLabel = Find("currentGrowTitleLabel") as UILabel;
        currentGrowLabel = Find("currentGrowLabel") as UILabel;
        // Only the container is toggled later; the two inner labels are switched on here so
        // showing the container is enough to show its text.
        currentGrow.SetActive(false);
        currentGrowTitleLabel.gameObject.SetActive(true);
        currentGrowLabel.gameObject.SetActive(true);
        growMissionVO = null;

        GameObject go = Find("tipsButtonContainer") as GameObject;
        NGUITools.AddMissingComponent<MainUILeftTipButton>(go);

        lblTarget = Find("Label_Target") as UILabel;
        SetMoveRoleData();

        // Listeners are registered after every widget lookup, because the press and click handlers
        // attach to objects found above.
        InitEventListener();
        // Static data and current values are loaded last, so the header shows correct values
        // before any event arrives.
        SetFinalTaskData();
        UpdateVipLevel();
        UpdateRoleInfo();

        UpdateDanGrading();

        CheckRename();
    }

    /// <summary>
    /// Builds a model that renders into Texture_SmallRole at 512 by 512. It is scaled by 110,
    /// turned 135 degrees about Y and set to run, then added to MainUIWindowListener.BigmapModels.
    /// Dispose removes it from WindowModelManager.
    /// </summary>
    private void SetMoveRoleData()
    {
        moveRoleObj = Find("Sprite_SmallRole") as GameObject;
        moveRoleTexture = Find("Texture_SmallRole") as UITexture;
        spMoveRoleAnim = WindowModelManager.GetInstance().AddModel<CityRoleWindowModel>(moveRoleTexture, 512, 512);
        spMoveRoleAnim.transform.localScale = new Vector3(110, 110, 110);
        spMoveRoleAnim.modeHolder.transform.localRotation = Quaternion.Euler(0, 135, 0);
        spMoveRoleAnim.Modelid = modelid;
        spMoveRoleAnim.SetTextureSize(256);
        spMoveRoleAnim.SetReplaceModelPath(ResPath.GeneralModelPath + modelid);
        spMoveRoleAnim.SetModelStatus(CityRoleStatus.crsRun);
        WindowModelManager.GetInstance().StartRenderer(spMoveRoleAnim);
        MainUIWindowListener.BigmapModels.Add(spMoveRoleAnim);
        lblAutoMove = Find("Label_Move") as UILabel;
    }

    /// <summary>
    /// Runs every 0.3 seconds while the timer from UpdateMoveRole is registered; for example count
    /// 5 gives index 1, so one dot follows the text.
    /// </summary>
    private void LoadingAnimation()
    {
        int num = count % strLoad.Length;
        lblAutoMove.text = LS.Str("file_dadituyidong") + strLoad[num];
        count++;
    }

    /// <summary>
    /// Takes the last key in the task table dictionary's enumeration order; an empty table makes
    /// Last throw InvalidOperationException.
    /// </summary>
    private void SetFinalTaskData()
    {
        Dictionary<int, object> data = DATA.GetItemsByFilename("task") as Dictionary<int, object>;
        finalTaskId = data.Keys.Last();
    }

    /// <summary>
    /// Each Messenger registration here has a matching RemoveListener in Dispose with the same
    /// event name, type parameter and handler; a new listener must be added in both places or it
    /// stays after the window closes.
    /// </summary>
    protected void InitEventListener()
    {
        Messenger.AddListener(RoleEvent.PLAYER_UPDATE.ToString(), UpdateRoleInfo);
        Messenger.AddListener<bool>(RoleEvent.PLAYER_EXP_CHANGED.ToString(), OnUpdateExp1);
        Messenger.AddListener(RoleEvent.VIP_GOODS_GC_VIP_UPGRADE_PUSH.ToString(), GC_VIP_UPGRADE_PUSH);
        Messenger.AddListener(RoleEvent.VIP_GOODS_GC_VIP_GOODS_LIST.ToString(), GC_VIP_GOODS_LIST);
        Messenger.AddListener<int>(RoleEvent.VIP_GOODS_GC_VIP_RECEIVE_GOODS.ToString(), GC_VIP_RECEIVE_GOODS);
        Messenger.AddListener(VipShopEvent.SHOW_TIPS.ToString(), ShowShopTips);

        Messenger.AddListener(PlayerInformationEvent.PLAYER_NAME_CHANGE.ToString(), OnPlayerNameChange);
        Messenger.AddListener<int>(PlayerEvent.GOLD_UPDATE.ToString(), OnGoldChange);
        Messenger.AddListener<int>(PlayerEvent.DIAMOND_UPDATE.ToString(), OnDiamondChange);
        Messenger.AddListener(PlayerEvent.POWER_UPDATE.ToString(), OnPowerChange);
        Messenger.AddListener<int>(PlayerEvent.GOLD_UPDATE_TWEEN.ToString(), OnGoldTweenChange);
        Messenger.AddListener<int>(PlayerEvent.DIAMOND_UPDATE_TWEEN.ToString(), OnDiamondTweenChange);
        Messenger.AddListener(PlayerEvent.POWER_UPDATE_TWEEN.ToString(), OnPowerTweenChange);
        Messenger.AddListener(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_ICON.ToString(), PlayerUpdateIconCallback);

        // Both mission events feed the same refresh, which reads current data from the managers.
        Messenger.AddListener<GcMissionVo>(MissionEvent.MISSION_CHANGE_PRO.ToString(), UpdateMission);
        Messenger.AddListener<GcMissionVo>(MissionEvent.MISSION_NOTIFY_CHANGE.ToString(), UpdateMission);
        Messenger.AddListener(MissionEvent.GROW_MISSION_LIST_UPDATA.ToString(), UpdateCurrentGrow);

        Messenger.AddListener(PlayerEvent.DAN_GRADING_CHANGE.ToString(), UpdateDanGrading);
        Messenger.AddListener(ResourceTipEvent.NO_POWER.ToString(), NoPowerToBuy);
        Messenger.AddListener(ResourceTipEvent.DIAMOND.ToString(), OnBuyDiamond);
        Messenger.AddListener(ResourceTipEvent.GOLD.ToString(), OnBuyGold);
        Messenger.AddListener(PlayerEvent.PLAYER_RENAME.ToString(), CheckRename);
        Messenger.AddListener(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_NAME.ToString(), OnPlayerNameChange);

        // NGUI onPress passes true on press and false on release, so each tooltip shows only while
        // the widget is held; assigning with = replaces any handler already set.
        UIEventListener.Get(goShowPowerInfo).onPress = OnShowPowerInfo;
        UIEventListener.Get(goShowGoldInfo).onPress = OnShowGoldInfo;
        UIEventListener.Get(goShowDiamondInfo).onPress = OnShowDiamondInfo;

        // The power button leaves its checks to ConsumeUtil. The diamond button goes through
        // OnBuyDiamond, so the recharge gate also covers the ResourceTipEvent.DIAMOND path.
        UIEventListener.Get(goBuyPower).onClick = (go) =>
        {
            ConsumeUtil.CheckRationAndTipBuy();
        };

        UIEventListener.Get(goBuyDiamond).onClick = (go) =>
        {
            OnBuyDiamond();
        };
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(RoleEvent.PLAYER_UPDATE.ToString(), UpdateRoleInfo);
        Messenger.RemoveListener<bool>(RoleEvent.PLAYER_EXP_CHANGED.ToString(), OnUpdateExp1);
        Messenger.RemoveListener(RoleEvent.VIP_GOODS_GC_VIP_UPGRADE_PUSH.ToString(), GC_VIP_UPGRADE_PUSH);
        Messenger.RemoveListener(RoleEvent.VIP_GOODS_GC_VIP_GOODS_LIST.ToString(), GC_VIP_GOODS_LIST);
        Messenger.RemoveListener<int>(RoleEvent.VIP_GOODS_GC_VIP_RECEIVE_GOODS.ToString(), GC_VIP_RECEIVE_GOODS);
        Messenger.RemoveListener(VipShopEvent.SHOW_TIPS.ToString(), ShowShopTips);

        Messenger.RemoveListener(PlayerInformationEvent.PLAYER_NAME_CHANGE.ToString(), OnPlayerNameChange);

        Messenger.RemoveListener<int>(PlayerEvent.GOLD_UPDATE.ToString(), OnGoldChange);
        Messenger.RemoveListener<int>(PlayerEvent.DIAMOND_UPDATE.ToString(), OnDiamondChange);
        Messenger.RemoveListener(PlayerEvent.POWER_UPDATE.ToString(), OnPowerChange);

        Messenger.RemoveListener<int>(PlayerEvent.GOLD_UPDATE_TWEEN.ToString(), OnGoldTweenChange);
        Messenger.RemoveListener<int>(PlayerEvent.DIAMOND_UPDATE_TWEEN.ToString(), OnDiamondTweenChange);
        Messenger.RemoveListener(PlayerEvent.POWER_UPDATE_TWEEN.ToString(), OnPowerTweenChange);
        Messenger.RemoveListener(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_ICON.ToString(), PlayerUpdateIconCallback);

        Messenger.RemoveListener<GcMissionVo>(MissionEvent.MISSION_CHANGE_PRO.ToString(), UpdateMission);
        Messenger.RemoveListener<GcMissionVo>(MissionEvent.MISSION_NOTIFY_CHANGE.ToString(), UpdateMission);
        Messenger.RemoveListener(MissionEvent.GROW_MISSION_LIST_UPDATA.ToString(), UpdateCurrentGrow);

        Messenger.RemoveListener(PlayerEvent.DAN_GRADING_CHANGE.ToString(), UpdateDanGrading);
        Messenger.RemoveListener(ResourceTipEvent.NO_POWER.ToString(), NoPowerToBuy);
        Messenger.RemoveListener(ResourceTipEvent.DIAMOND.ToString(), OnBuyDiamond);
        Messenger.RemoveListener(ResourceTipEvent.GOLD.ToString(), OnBuyGold);
        Messenger.RemoveListener(PlayerEvent.PLAYER_RENAME.ToString(), CheckRename);
        Messenger.RemoveListener(PlayerInformationEvent.NOTIFICATION_PLAYER_CHANGE_NAME.ToString(), OnPlayerNameChange);

        // The position is saved only when the BigMapClip/BigMap child exists; otherwise
        // BigMapPos.RecordPos keeps its earlier value.
        Transform holdTransform = transform.Find("BigMapClip/BigMap");
        if (holdTransform != null)
        {
            BigMapPos.RecordPos = holdTransform.localPosition;
        }
        // Releases the model created in SetMoveRoleData.
        WindowModelManager.GetInstance().RemoveModel(spMoveRoleAnim);
    }

    /// <summary>
    /// While held, shows the power tooltip. Its second line is used purchases over total purchases:
    /// total 10 with 7 remaining gives "3/10".
    /// </summary>
    private void OnShowPowerInfo(GameObject go, bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        if (state)
        {
            Vector3 position = new Vector3(380, 182);
            string t = LS.Str("strength_desc"),
                   key;
            string s = string.Concat(
                         LS.Str("strength_buy_times"),
                         GlobalData.PlayerVo.TotalPurchaseFatigueTime - GlobalData.PlayerVo.RemainingPurchaseFatigueTime,
                         "/",
                         GlobalData.PlayerVo.TotalPurchaseFatigueTime);
            // At or above max power the hint is wrapped in NGUI colour markup and the last tooltip
            // argument is false; below max it uses the auto-recovery text and true.
            if (GlobalData.PlayerVo.CurrPower >= GlobalData.PlayerVo.MaxPower)
            {
                key = "[ffee00]" + LS.Str("strength_max_hint") + "[-]" + "\n" + s;
                ApplicationGlobal.tooltip.PropertyTooltip.Show(position, "900105",
                    key, t, 0, false);
            }
            else
            {
                key = LS.Str("strength_auto_response") + "\n" + s;
                ApplicationGlobal.tooltip.PropertyTooltip.Show(position, "900105",
                    key, t, 0, true);
            }
        }
        else
        {
            ApplicationGlobal.tooltip.PropertyTooltip.Hide();
        }
    }

    /// <summary>
    /// Same press pattern as the power tooltip, with the current gold amount wrapped in the colour
    /// tag from GameColorUtils.GreenStr.
    /// </summary>
    void OnShowGoldInfo(GameObject go, bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        if (state)
        {
            Vector3 position = new Vector3(165, 182);
            string param1 = "900102";
            string param2 = LS.Str("strength_current_have") + "[" + GameColorUtils.GreenStr + "]" + GlobalData.PlayerVo.gold + "[-]" + LS.Str("strength_a");
            string param3 = LS.Str("strength_golb_desc");
            ApplicationGlobal.tooltip.PropertyTooltip.Show(position, param1, param2, param3, 0, false);
        }
        else
        {
            ApplicationGlobal.tooltip.PropertyTooltip.Hide();
        }
    }

    /// <summary>
    /// Diamond tooltip; here the amount is wrapped in a literal "[00ff00]" tag instead of
    /// GameColorUtils.GreenStr.
    /// </summary>
    void OnShowDiamondInfo(GameObject go, bool state)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        if (state)
        {
            Vector3 position = new Vector3(-102, 182);
            string param1 = "900101",
                   param2 = LS.Str("strength_current_have") + "[00ff00]" + GlobalData.PlayerVo.diamond + "[-]" + LS.Str("strength_a"),
                   param3 = LS.Str("strength_diamond_desc");
            ApplicationGlobal.tooltip.PropertyTooltip.Show(position, param1, param2, param3, 0, false);
        }
        else
        {
            ApplicationGlobal.tooltip.PropertyTooltip.Hide();
        }
    }

    void OnBuyGold()
    {
        WindowStack.Instance.OpenWindow(WindowResId.GoldenTouchPanel);
    }

    /// <summary>
    /// When recharge is switched off in GameCommonValue, an error tooltip is shown and no shop
    /// window opens.
    /// </summary>
    void OnBuyDiamond()
    {
        if (!GameCommonValue.OpenRecharge)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
            return;
        }
        WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
    }

    /// <summary>
    /// The opened window is cast with as, and SetData is called on the result.
    /// </summary>
    void NoPowerToBuy()
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        NoPowerTipPanel panel = WindowStack.Instance.OpenWindow(WindowResId.NoPowerTipPanel) as NoPowerTipPanel;
        panel.SetData();
    }

    /// <summary>
    /// UpdateMainMission reads GlobalData.MissionDataMng instead of its argument. The growth
    /// refresh runs second so the growth panel also updates after UpdateMainMission moves it.
    /// </summary>
    private void UpdateMission(GcMissionVo missionVo)
    {
        UpdateMainMission(missionVo);
        UpdateCurrentGrow();
    }

    /// <summary>
    /// The mission row shows only when the main mission has a server entry, is not finalTaskId, and
    /// is in the ACCEPT state. The growth panel moves to y -441 when the row is visible and to y
    /// -362 when it is hidden.
    /// </summary>
    private void UpdateMainMission(GcMissionVo arg1)
    {
        TaskData mainMission = GlobalData.MissionDataMng.GetMainMission();
        listMission mission = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(mainMission.id); ;
        if (mission != null && mission.missionId != finalTaskId && mission.missionState == GcMissionVo.MissionState_ACCEPT)
        {
            currentMissionLabel.text = mainMission.name;
            // isEffect 0 broadcasts false; any other value broadcasts true.
            if (mainMission.isEffect == 0)
                Messenger.Broadcast("ShowMainMission", false);
            else
                Messenger.Broadcast("ShowMainMission", true);
            NGUITools.SetActive(currentMissionLabel.transform.parent.gameObject, true);
            currentGrow.transform.localPosition = new Vector3((float)116.9, -441);
        }
        else
        {
            NGUITools.SetActive(currentMissionLabel.transform.parent.gameObject, false);
            currentGrow.transform.localPosition = new Vector3((float)116.9, -362);
        }
    }

    /// <summary>
    /// Reward-ready missions are searched first and unfinished ones second, with the best show_num
    /// so far carried between the two calls. The second search replaces only on a strictly smaller
    /// value, so reward show_num 2 against unfinished 2 keeps the reward mission, while reward 3
    /// against unfinished 2 picks the unfinished one.
    /// </summary>
    private void UpdateCurrentGrow()
    {
        Dictionary<int, GrowMissionVO> rewardMissions = GlobalData.GrowMissionMng.RewardMissions;
        Dictionary<int, GrowMissionVO> unFinMissions = GlobalData.GrowMissionMng.UnfinishedMissions;

        // -1 marks that no mission has been picked yet.
        int showTab = -1;
        growMissionVO = null;
        showTab = FindGrowMissionVO(rewardMissions, showTab);
        showTab = FindGrowMissionVO(unFinMissions, showTab);

        if (growMissionVO != null)
        {
            // A growth mission whose reward waits gets the finished title. Every other state gets
            // the unfinished title.
            if (growMissionVO.State == GrowMissionState.Reward)
            {
                currentGrowTitleLabel.text = LS.Str("bigMapModule_growFinish"); ;
            }
            else
            {
                currentGrowTitleLabel.text = LS.Str("bigMapModule_growUnfinish");
            }
            currentGrowLabel.text = growMissionVO.StaticData.info;
            currentGrow.SetActive(true);
        }
        else
        {
            currentGrow.SetActive(false);
        }
    }

    /// <summary>
    /// Picks the mission with the smallest positive show_num and stores it in growMissionVO; zero
    /// or negative values are skipped. It returns the best show_num so far, or returns showTab
    /// unchanged for a null or empty dictionary. Within one dictionary, a tie keeps the first key
    /// enumerated.
    /// </summary>
    private int FindGrowMissionVO(Dictionary<int, GrowMissionVO> data, int showTab)
    {
        if (data != null)
        {
            int w = data.Count;
            var keys = data.Keys.ToList();
            for (int i = 0; i < w; i++)
            {
                int key = keys[i];
                GrowMissionVO tmpVo = data[key];
                int tmpShowTab = tmpVo.StaticData.show_num;
                if (tmpShowTab > 0)
                {
                    // Any positive value beats the starting -1, so the first eligible mission is
                    // taken without comparison.
                    if (showTab <= 0)
                    {
                        showTab = tmpShowTab;
                        growMissionVO = tmpVo;
                    }
                    else if (showTab > tmpShowTab)
                    {
                        showTab = tmpShowTab;
                        growMissionVO = tmpVo;
                    }
                }
            }
        }
        return showTab;
    }
    protected override void Start()
    {
        base.Start();
    }

    private void OnDiamondChange(int diamond)
    {
        labelDiamond.text = diamond.ToString();
    }

    private void OnGoldChange(int gold)
    {
        labelGold.text = gold.ToString();
    }

    /// <summary>
    /// Sets both power labels at once, then plays the scale and colour pulse.
    /// </summary>
    private void OnPowerChange(object current, object max, object update)
    {
        labelPowerCur.text = current.ToString();
        labelPowerMax.text = max.ToString();
        TweenPowerChangeAni();
    }

    /// <summary>
    /// The start value is parsed from the label text, so the label must hold a plain integer, or
    /// int.Parse throws FormatException. Diamonds start counting after 0.5 s, gold after 2 s and
    /// power after 1 s, with a 0.01 s repeat rate.
    /// </summary>
    private void OnDiamondTweenChange(int diamond)
    {
        initialDiamond = int.Parse(labelDiamond.text);
        totalDiamond = diamond;
        StartTextTween("Diamond", 0.5f, 0.01f);
    }

    private void OnGoldTweenChange(int gold)
    {
        initialGold = int.Parse(labelGold.text);
        totalGold = gold;
        StartTextTween("Gold", 2, 0.01f);
    }

    /// <summary>
    /// The pulse is delayed by one second so it starts with the power counting, which also has a
    /// one-second delay.
    /// </summary>
    private void OnPowerTweenChange(object current, object max, object update)
    {
        initialPower = int.Parse(labelPowerCur.text);
        totalPower = int.Parse(current.ToString());
        labelPowerMax.text = max.ToString();
        StartTextTween("Power", 1, 0.01f);
        Invoke("TweenPowerChangeAni", 1);
    }

    #region 增减值动画
    /// <summary>
    /// Needs TweenScale and TweenColor components on labelPowerCur. ResetToBeginning before
    /// PlayForward restarts each tween from the start even if it is still playing.
    /// </summary>
    private void TweenPowerChangeAni()
    {
        TweenScale scaleAni = labelPowerCur.GetComponent<TweenScale>();
        scaleAni.ResetToBeginning();
        scaleAni.PlayForward();

        TweenColor colorAni = labelPowerCur.GetComponent<TweenColor>();
        colorAni.ResetToBeginning();
        colorAni.PlayForward();
    }

    /// <summary>
    /// Method names are built from typeName: "Gold" calls TextTweenGold and StopGoldTween, so
    /// renaming those methods breaks the calls without a compile error. The stop call fires two
    /// seconds after counting starts and sets the final value. For example, gold from 100 to 10000
    /// at +3 per tick needs 3300 ticks, and the stop call ends the count at 10000 if the ticks have
    /// not reached it.
    /// </summary>
    private void StartTextTween(string typeName, float delayTime, float time)
    {
        InvokeRepeating("TextTween" + typeName, delayTime, time);
        Invoke("Stop" + typeName + "Tween", delayTime + 2);
    }

    /// <summary>
    /// Cancels the repeating step, then writes the target so the label always ends on the exact
    /// total.
    /// </summary>
    private void StopDiamondTween()
    {
        CancelInvoke("TextTweenDiamond");
        labelDiamond.text = totalDiamond.ToString();
    }

    private void StopGoldTween()
    {
        labelGold.text = totalGold.ToString();
        CancelInvoke("TextTweenGold");
    }

    private void StopPowerTween()
    {
        CancelInvoke("TextTweenPower");
        labelPowerCur.text = totalPower.ToString();
    }

    /// <summary>
    /// Steps by 3 per tick and clamps on overshoot: 98 toward 100 shows 101 and is then set to 100
    /// in the same call. If the start is already at or above the target, the first tick ends the
    /// count at the target.
    /// </summary>
    private void TextTweenDiamond()
    {
        initialDiamond += 3;
        labelDiamond.text = initialDiamond.ToString();
        if (initialDiamond >= totalDiamond)
        {
            labelDiamond.text = totalDiamond.ToString();
            CancelInvoke("TextTweenDiamond");
            return;
        }
    }

    private void TextTweenGold()
    {
        initialGold += 3;
        labelGold.text = initialGold.ToString();
        if (initialGold >= totalGold)
        {
            labelGold.text = totalGold.ToString();
            CancelInvoke("TextTweenGold");
            return;
        }
    }

    /// <summary>
    /// Power counts by 1 per tick, so small power changes show each value.
    /// </summary>
    private void TextTweenPower()
    {
        initialPower += 1;
        labelPowerCur.text = initialPower.ToString();
        if (initialPower >= totalPower)
        {
            labelPowerCur.text = totalPower.ToString();
            CancelInvoke("TextTweenPower");
            return;
        }
    }
    #endregion

    /// <summary>
    /// Maps the score in PlayerVo.Basis to a rank id, then to a rank table row. If no row is found,
    /// both the label and GlobalData.FightRankLevel keep their old values.
    /// </summary>
    private void UpdateDanGrading()
    {
        int score = GlobalData.PlayerVo.Basis;
        int rankId = GlobalData.QualifyingMng.GetRankIdByScore(score);
        var data = DATA.GetItemInFileById("rank", rankId);
        if (data == null)
        {
            return;
        }
        RankData rankData = (RankData)data;
        playerFightingValue.text = rankData.info;

        GlobalData.FightRankLevel = rankData.info;
    }
    /// <summary>
    /// Runs at start-up and on PLAYER_RENAME. The player name flag is checked first, so when both
    /// flags are 1 a call opens only the player-name panel.
    /// </summary>
    public void CheckRename()
    {
        if (GlobalData.PlayerVo.hasRenamePlayerName == 1)
        {
            RenamedNotificationPanel panel = WindowStack.Instance.OpenWindow(WindowResId.RenamedNotificationPanel) as RenamedNotificationPanel;
            panel.renamedNotifiType = RenamedNotificationType.PlayerName;
            panel.SetRenamePlayerNamePanelData();
        }
        else if (GlobalData.PlayerVo.hasRenameGangName == 1)
        {
            RenamedNotificationPanel panel = WindowStack.Instance.OpenWindow(WindowResId.RenamedNotificationPanel) as RenamedNotificationPanel;
            panel.renamedNotifiType = RenamedNotificationType.GangName;
            panel.SetRenameGangNamePanelData();
        }
    }
    /// <summary>
    /// Unregisters any running timer before registering a new one, so repeated calls keep a single
    /// 0.3-second loop. count is not reset, so the dots continue from where they stopped.
    /// </summary>
    public void UpdateMoveRole()
    {
        if (timerMoveTask != null)
            TimerTaskManager.Instance.UnRegister(timerMoveTask);
        timerMoveTask = TimerTaskManager.Instance.RegisterLoop(LoadingAnimation, 0.3f);
    }

    /// <summary>
    /// Resetting count makes the next UpdateMoveRole start the dots from none.
    /// </summary>
    public void RemoveMoveRole()
    {
        TimerTaskManager.Instance.UnRegister(timerMoveTask);
        count = 0;
        timerMoveTask = null;
    }
    #region 玩家信息
    /// <summary>
    /// Reads the name from PlayerVo, since the two name events carry no arguments.
    /// </summary>
    private void OnPlayerNameChange()
    {
        playerNameLabel.text = GlobalData.PlayerVo.playerName;
    }
    #region VIP
    /// <summary>
    /// vip等级提升通知
    /// </summary>
    private void GC_VIP_UPGRADE_PUSH()
    {
        // The level text is updated first, then the reward effect is shown or removed for the new
        // level.
        UpdateVipLevel();
        UpdateVipTip();
    }
    /// <summary>
    /// 领取商品（遗物）奖励成功,刷新状态
    /// </summary>
    private void GC_VIP_RECEIVE_GOODS(int arg1)
    {
        UpdateVipTip();
    }
    /// <summary>
    /// 显示商店提示
    /// </summary>
    private void ShowShopTips()
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vipshop_relic_open_tips"));
    }
    /// <summary>
    /// vip商品（遗物）信息（在创建角色和Vip数据发生改变时发送）
    /// </summary>
    private void GC_VIP_GOODS_LIST()
    {
        UpdateVipTip();
    }
    #endregion
    /// <summary>
    /// Refreshes the level text whether or not isUpgrade is set.
    /// </summary>
    void OnUpdateExp1(bool isUpgrade)
    {
        playerLevelLabel.text = GlobalData.PlayerVo.Level.ToString();
    }
    private void PlayerUpdateIconCallback()
    {
        playerIconSprite.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
    }
    #region Vip
    /// <summary>
    /// 更新VIP等级显示
    /// </summary>
    private void UpdateVipLevel()
    {
        // Concatenation with an empty string turns the level number into label text.
        playerVipLabel.text = "" + GlobalData.VipMng.CurrentVipLevel;
    }
    /// <summary>
    /// VIP特权中心提示
    /// </summary>
    private void UpdateVipTip()
    {
        //可领取的系列数量
        int canGetCount = 0;
        // A null reward list counts as zero rewards, which removes the effect.
        if (GlobalData.VipMng.CanGetRewardVips != null)
        {
            canGetCount = GlobalData.VipMng.CanGetRewardVips.Count;
        }

        if (canGetCount > 0)
        {
            // The effect is created only once and parented to the VIP background. It stays while
            // any reward is claimable and is destroyed and set to null at zero, so the next
            // positive count creates it again.
            if (playerVipRewardTip == null)
            {
                playerVipRewardTip = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_vip");
                playerVipRewardTip.transform.parent = playerVipBg.transform;
                playerVipRewardTip.transform.localScale = Vector3.one;
                playerVipRewardTip.transform.localPosition = new Vector3(0, 2f);
            }
        }
        else
        {
            if (playerVipRewardTip != null)
            {
                UnityEngine.Object.Destroy(playerVipRewardTip);
                playerVipRewardTip = null;
            }
        }
    }
    #endregion

    /// <summary>
    /// 更新角色信息
    /// </summary>
    private void UpdateRoleInfo()
    {
        // Fills every header value from PlayerVo in one pass; it runs at start-up and on each
        // PLAYER_UPDATE broadcast.
        PlayerVO vo = GlobalData.PlayerVo;
        playerIconSprite.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
        playerNameLabel.text = vo.playerName;
        playerLevelLabel.text = vo.Level.ToString();
        labelGold.text = vo.gold.ToString();
        labelDiamond.text = vo.diamond.ToString();
        labelPowerCur.text = vo.CurrPower.ToString();
        labelPowerMax.text = vo.MaxPower.ToString();
    }
    #endregion
}
