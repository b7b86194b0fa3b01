/*
 * Pops up a menu of action buttons over a city on the big map and turns each click into a
 * broadcast message, a server request or another window. Initialize must run first: it caches the
 * child widgets, localises the labels, attaches a CityFightButtonControl to each fight button and
 * records their rest positions. ShowPanel stores the city and moves the background onto it.
 * ShowButton then grows the background and, after a short delay, shows one of two button sets,
 * chosen by whether the city is passed. HidePanel shrinks and fades the background, then
 * deactivates the panel.
 */
using System.Collections.Generic;
using System.Collections;
using Civil.Data;
using UnityEngine;

public partial class CityPanelControl : WindowLayerBase
{

    /// <summary>
    /// Clicking this child closes the panel through OnClickMask and re-enables big-map dragging.
    /// </summary>
    private GameObject maskObj;

    private GameObject war1Obj;
    private GameObject war2Obj;
    private GameObject war3Obj;
    private UIButton btnCityDefend;
    private UIButton btnCityAttack;
    private UIButton btnCityGiveUp;
    private UIButton btnCitySweep;
    private UIButton btnCityEnter;
    private UIButton btnCityGoTo;
    private UIButton btnCitySweep0;
    private UIButton btnCityExplore;
    private UIButton btnCityExplore0;
    /// <summary>
    /// Rest positions of the three fight buttons, read once in Initialize.
    /// UpdateButtonFightPosition reuses them as layout slots so that fewer buttons can be centred.
    /// </summary>
    private Vector3 war1Pos;
    private Vector3 war2Pos;
    private Vector3 war3Pos;

    private UISprite spriteEnterBg;
    private UISprite spriteGoToBg;

    private UISprite spriteExplore;
    private UISprite spriteExplore0;
    private UISprite spriteRune;
    private UISprite spriteRune0;

    private UILabel lblWar1;
    private UILabel lblWar2;
    private UILabel lblWar3;
    private UILabel lblGoTo;
    private UILabel lblSweep;

    private UILabel lblWar0Pass;
    private UILabel lblWar1Pass;
    private UILabel lblWar2Pass;

    private UILabel lblEnter;
    private UILabel lblSweep0;
    private UILabel lblExplore;
    private UILabel lblExplore0;

    private Transform cityPanelTransform;
    private Transform spriteBgTransform;

    /// <summary>
    /// City whose buttons are shown. ShowPanel sets it, and ShowButtons and every click handler
    /// read it without a null check, so ShowPanel must run before them.
    /// </summary>
    private SceneCityEntity curCity = null;

    /// <summary>
    /// Each fills one fight button from one entry in curCity's dungeons list.
    /// </summary>
    private CityFightButtonControl cityFight1, cityFight2, cityFight3;

    /// <summary>
    /// Widgets are cached by child path, so if a child is renamed in the prefab, FindChild returns
    /// null and the GetComponent call here throws. This must run before ShowPanel or ShowButton,
    /// because they use the cached references and saved positions.
    /// </summary>
    public override void Initialize()
    {
        cityPanelTransform = transform;
        maskObj = transform.FindChild("Container").gameObject;

        spriteBgTransform = transform.FindChild("Sprite_Background");
        war1Obj = transform.FindChild("Sprite_Background/Button_Fight1").gameObject;
        war2Obj = transform.FindChild("Sprite_Background/Button_Fight2").gameObject;
        war3Obj = transform.FindChild("Sprite_Background/Button_Fight3").gameObject;

        btnCitySweep = transform.FindChild("Sprite_Background/Button_Sweep").GetComponent<UIButton>();
        btnCityDefend = transform.FindChild("Sprite_Background/Button_CityWar0").GetComponent<UIButton>();
        btnCityAttack = transform.FindChild("Sprite_Background/Button_CityWar1").GetComponent<UIButton>();
        btnCityGiveUp = transform.FindChild("Sprite_Background/Button_CityWar2").GetComponent<UIButton>();
        btnCityEnter = transform.FindChild("Sprite_Background/Button_Enter").GetComponent<UIButton>();
        btnCityGoTo = transform.FindChild("Sprite_Background/Button_Goto").GetComponent<UIButton>();
        btnCitySweep0 = transform.FindChild("Sprite_Background/Button_Sweep1").GetComponent<UIButton>();
        btnCityExplore = transform.FindChild("Sprite_Background/Button_Explore").GetComponent<UIButton>();
        btnCityExplore0 = transform.FindChild("Sprite_Background/Button_Explore1").GetComponent<UIButton>();

        spriteEnterBg = transform.FindChild("Sprite_Background/Button_Enter/Background").GetComponent<UISprite>();
        spriteGoToBg = transform.FindChild("Sprite_Background/Button_Goto/Background").GetComponent<UISprite>();

        spriteExplore = transform.FindChild("Sprite_Background/Button_Explore/Sprite_Pass").GetComponent<UISprite>();
        spriteExplore0 = transform.FindChild("Sprite_Background/Button_Explore1/Sprite_Pass").GetComponent<UISprite>();
        spriteRune = transform.FindChild("Sprite_Background/Button_Explore/Sprite_Rune").GetComponent<UISprite>();
        spriteRune0 = transform.FindChild("Sprite_Background/Button_Explore1/Sprite_Rune").GetComponent<UISprite>();

        lblWar1 = transform.FindChild("Sprite_Background/Button_Fight1/Sprite_Pass/Label_Pass").GetComponent<UILabel>();
        lblWar2 = transform.FindChild("Sprite_Background/Button_Fight2/Sprite_Pass/Label_Pass").GetComponent<UILabel>();
        lblWar3 = transform.FindChild("Sprite_Background/Button_Fight3/Sprite_Pass/Label_Pass").GetComponent<UILabel>();
        lblGoTo = transform.FindChild("Sprite_Background/Button_Goto/Label_Pass").GetComponent<UILabel>();
        lblSweep = transform.FindChild("Sprite_Background/Button_Sweep/Label_Pass").GetComponent<UILabel>();

        lblWar0Pass = transform.FindChild("Sprite_Background/Button_CityWar0/Label_Pass").GetComponent<UILabel>();
        lblWar1Pass = transform.FindChild("Sprite_Background/Button_CityWar1/Label_Pass").GetComponent<UILabel>();
        lblWar2Pass = transform.FindChild("Sprite_Background/Button_CityWar2/Label_Pass").GetComponent<UILabel>();

        lblEnter = transform.FindChild("Sprite_Background/Button_Enter/Label_Pass").GetComponent<UILabel>();
        lblSweep0 = transform.FindChild("Sprite_Background/Button_Sweep1/Label_Pass").GetComponent<UILabel>();
        lblExplore = transform.FindChild("Sprite_Background/Button_Explore/Label_Pass").GetComponent<UILabel>();
        lblExplore0 = transform.FindChild("Sprite_Background/Button_Explore1/Label_Pass").GetComponent<UILabel>();

        lblWar1.text = LS.Str("panel_city_button_fight");
        lblWar2.text = LS.Str("panel_city_button_fight");
        lblWar3.text = LS.Str("panel_city_button_fight");
        lblWar0Pass.text = LS.Str("panel_city_button_citywaro");
        lblWar1Pass.text = LS.Str("panel_city_button_citywar1");
        lblGoTo.text = LS.Str("panel_city_button_goto");
        lblSweep.text = LS.Str("panel_city_button_sweep");
        lblWar2Pass.text = LS.Str("panel_city_button_citywar2");
        lblEnter.text = LS.Str("panel_city_button_enter");
        lblSweep0.text = LS.Str("panel_city_button_sweep");
        lblExplore.text = LS.Str("citydiscovery");
        lblExplore0.text = LS.Str("citydiscovery");

        // The fight buttons get their own controllers. They are initialised here and later filled
        // by ShowButton with one dungeon each.
        cityFight1 = war1Obj.gameObject.AddComponent<CityFightButtonControl>();
        cityFight1.Initialize();
        cityFight2 = war2Obj.gameObject.AddComponent<CityFightButtonControl>();
        cityFight2.Initialize();
        cityFight3 = war3Obj.gameObject.AddComponent<CityFightButtonControl>();
        cityFight3.Initialize();

        // Saved before any repositioning, so the layouts for one or two dungeons can always be
        // reset to the three-button arrangement.
        war1Pos = war1Obj.transform.localPosition;
        war2Pos = war2Obj.transform.localPosition;
        war3Pos = war3Obj.transform.localPosition;

        UIEventListener.Get(btnCityEnter.gameObject).onClick = OnEnterCity;
        UIEventListener.Get(btnCityGoTo.gameObject).onClick = OnGoToCity;
        UIEventListener.Get(btnCitySweep.gameObject).onClick = OnSweepCity;

        // The two sweep buttons share one handler, and so do the two explore buttons, so both
        // copies of each behave the same.
        UIEventListener.Get(btnCityDefend.gameObject).onClick = OnCityWar0;
        UIEventListener.Get(btnCityAttack.gameObject).onClick = OnCityWar1;
        UIEventListener.Get(btnCityGiveUp.gameObject).onClick = OnCityWar2;
        UIEventListener.Get(btnCitySweep0.gameObject).onClick = OnSweepCity;
        UIEventListener.Get(btnCityExplore.gameObject).onClick = OnExploreCity;
        UIEventListener.Get(btnCityExplore0.gameObject).onClick = OnExploreCity;
        
        UIEventListener.Get(maskObj).onClick = OnClickMask;

    }

    /// <summary>
    /// go is not read, which is why OnCityWar2 can pass null.
    /// </summary>
    void OnClickMask(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        HidePanel();
    }

    /// <summary>
    /// The three fight handlers differ only in the dungeon index they send: 0, 1 or 2, in the order
    /// of curCity's dungeons list.
    /// </summary>
    void OnFightCity3(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        Messenger.Broadcast(CitySystemModuleEvent.ON_FIGHTCITY.ToString(), curCity.citySystemItemVo, 2);
    }
    void OnFightCity2(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        Messenger.Broadcast(CitySystemModuleEvent.ON_FIGHTCITY.ToString(), curCity.citySystemItemVo, 1);
    }
    void OnFightCity1(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        Messenger.Broadcast(CitySystemModuleEvent.ON_FIGHTCITY.ToString(), curCity.citySystemItemVo, 0);
    }

    /// <summary>
    /// While the sweep function is locked, this only shows the not-open tip. Otherwise it opens the
    /// sweep window for the current city.
    /// </summary>
    void OnSweepCity(GameObject go)
    {
        if (!GlobalData.FunctionOpenVO.GetState(EFunctions.SweepCity))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.SweepCity));
            return;
        }
        var win = (CitySweepPanel)WindowStack.Instance.OpenWindow(WindowResId.CitySweepPanel);
        win.Show(curCity.citySystemItemVo);
    }

    /// <summary>
    /// Two gates are checked in order: the function must be open, then the player level must reach
    /// the city's enter_level. Only after both pass is the explore info requested and the discovery
    /// window opened for the same city id.
    /// </summary>
    void OnExploreCity(GameObject go)
    {

        if (!GlobalData.FunctionOpenVO.GetState(EFunctions.EEF_FUNC_CITYENTER))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.EEF_FUNC_CITYENTER));
            return;
        }

        if (GlobalData.PlayerVo.Level < curCity.citySystemItemVo.BaseData.enter_level)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityInnerPanelControl_1"));
            return;
        }

        // The request is sent before the window opens, and both use the same city id.
        CitySystemDataModel.Instance.CG_GET_EXPLORE_INFO(curCity.citySystemItemVo.Id);
        var win = WindowStack.Instance.OpenWindow(WindowResId.CityDiscoveryPanel) as CityDiscoveryPanel;
        win.SetCityId(curCity.citySystemItemVo.Id);
    }

    /// <summary>
    /// Dragging is re-enabled even when the attack is refused below. A city flagged IsAttack is
    /// rejected with a tooltip; otherwise the city war is opened by broadcast.
    /// </summary>
    void OnCityWar1(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);

        if (!GlobalData.FunctionOpenVO.GetState(EFunctions.CityWar1))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.CityWar1));
            return;
        }

        if( curCity.citySystemItemVo.IsAttack )
        {
            // 已被攻占
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityPanelControl_0"));
            return;
        }

        Messenger.Broadcast( CitySystemModuleEvent.OPEN_CITY_WAR.ToString(),curCity.citySystemItemVo );
    }

    /// <summary>
    /// Writes the chosen city id into shared global state before opening the lineup window.
    /// </summary>
    void OnCityWar0(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        GlobalData.CitySystemVo.CityWarCityId = curCity.citySystemItemVo.Id;
        WindowStack.Instance.OpenWindow(WindowResId.CityWarLineupPanel);

    }

    /// <summary>
    /// Asks for confirmation, with the city name in the text. The panel is closed and the give-up
    /// request sent only when the player confirms.
    /// </summary>
    void OnCityWar2(GameObject go)
    {
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("city_war_qc_info"), curCity.citySystemItemVo.BaseData.name), () =>
        {
            OnClickMask(null);
            CitySystemDataModel.Instance.CG_GIVE_UP_CITY(curCity.citySystemItemVo.Id);
        }, LS.Str("queren_22"));
    }

    void OnGoToCity(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        Messenger.Broadcast<int>( CitySystemModuleEvent.GOTO_CITY.ToString(),curCity.citySystemItemVo.Id );
    }

    /// <summary>
    /// Example: with enter_level 20 and player level 15 the check fails, and the tooltip shows 20
    /// between the two localised parts. At level 20 or above, the city interior is opened.
    /// </summary>
    void OnEnterCity(GameObject go)
    {
        Messenger.Broadcast("bm_switch_drag_big_map", true);
        int level = curCity.citySystemItemVo.BaseData.enter_level;
        if (GlobalData.PlayerVo.Level < level)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityPanelControl_1") + level + LS.Str("file_cs_CityPanelControl_2"));
            return;
        }
        Messenger.Broadcast(CitySystemModuleEvent.CITY_INNER_OPEN.ToString(),curCity.citySystemItemVo);
    }

    /// <summary>
    /// Making the background a child of the city and zeroing its local position places it on the
    /// city. Setting the parent back keeps that world position, and z is then set to 0 in the
    /// panel's local space.
    /// </summary>
    public void ShowPanel(SceneCityEntity city)
    {
        curCity = city;

        spriteBgTransform.parent = city.transform;
        spriteBgTransform.localPosition = Vector3.zero;
        spriteBgTransform.parent = cityPanelTransform;

        Vector3 pos = spriteBgTransform.localPosition;
        pos.z = 0;
        spriteBgTransform.localPosition = pos;
    }

    /// <summary>
    /// Hides every button and restarts the background grow tween from 0.2 scale to full over 0.2 s.
    /// The ShowButtons coroutine decides which buttons come back.
    /// </summary>
    public void ShowButton()
    {
        HideAllButtons();

        spriteBgTransform.localScale = Vector3.one * 0.2f;
        LeanTween.scale(spriteBgTransform.gameObject, Vector3.one, 0.2f);

        StartCoroutine(ShowButtons());
    }

    void HideAllButtons()
    {
        HideFightButton();
        btnCityEnter.gameObject.SetActive(false);
        btnCityGoTo.gameObject.SetActive(false);
        btnCitySweep.gameObject.SetActive(false);
        btnCityDefend.gameObject.SetActive(false);
        btnCityAttack.gameObject.SetActive(false);
        btnCityGiveUp.gameObject.SetActive(false);
        btnCitySweep0.gameObject.SetActive(false);
        btnCityExplore.gameObject.SetActive(false);
        btnCityExplore0.gameObject.SetActive(false);

    }

    /// <summary>
    /// Waits 0.15 s so the buttons appear while the background grows. A passed city shows Enter if
    /// it is the player's current city and Go To otherwise, plus the city-war buttons and Sweep. A
    /// city not yet passed shows one fight button per dungeon. After another 0.12 s, the guide
    /// system is told which panel opened.
    /// </summary>
    IEnumerator ShowButtons()
    {
        yield return new WaitForSeconds(0.15f);
        bool isPassed = curCity.citySystemItemVo.IsPassed;

        
        if (isPassed)
        {
            HideFightButton();
            bool isCurrent = GlobalData.CitySystemVo.CurrentCity == curCity.citySystemItemVo.Id;
            btnCityEnter.gameObject.SetActive(isCurrent);
            btnCityGoTo.gameObject.SetActive(!isCurrent);
            ShowButtonScale(isCurrent ? btnCityEnter.gameObject : btnCityGoTo.gameObject);
            ShowCityWarButton();
            btnCitySweep.gameObject.SetActive(true);
            ShowButtonScale(btnCitySweep.gameObject);
        }
        else
        {
            btnCitySweep.gameObject.SetActive(false);
            btnCityEnter.gameObject.SetActive(false);
            UpdateButtonFightPosition(curCity.citySystemItemVo.dungeons.Count);
        }
        
        yield return new WaitForSeconds(0.12f);
        // The panel's GameObject name identifies it to the guide listener.
        Messenger.Broadcast( NewGuideEvent.CITY_GUIDE.ToString(), gameObject.name );
    }

    /// <summary>
    /// Example: num 1 moves the first button to the middle slot, war2Pos. num 2 uses the outer
    /// slots, war1Pos and war3Pos. num 3 restores all three. num 0 hides all of them and matches no
    /// case.
    /// </summary>
    void UpdateButtonFightPosition(int num)
    {
        war1Obj.gameObject.SetActive(num >= 1);
        war2Obj.gameObject.SetActive(num >= 2);
        war3Obj.gameObject.SetActive(num >= 3);
        switch (num)
        {
            case 1:
                war1Obj.transform.localPosition = war2Pos;
                // dungeons is indexed only for the buttons that are shown, so the list needs at
                // least num entries.
                cityFight1.ShowButton(curCity.citySystemItemVo.dungeons[0]);
                ShowButtonScale(war1Obj);
                break;
            case 2:
                war1Obj.transform.localPosition = war1Pos;
                war2Obj.transform.localPosition = war3Pos;
                cityFight1.ShowButton(curCity.citySystemItemVo.dungeons[0]);
                cityFight2.ShowButton(curCity.citySystemItemVo.dungeons[1]);
                ShowButtonScale(war1Obj);
                ShowButtonScale(war2Obj);
                break;
            case 3:
                war1Obj.transform.localPosition = war1Pos;
                war2Obj.transform.localPosition = war2Pos;
                war3Obj.transform.localPosition = war3Pos;
                cityFight1.ShowButton(curCity.citySystemItemVo.dungeons[0]);
                cityFight2.ShowButton(curCity.citySystemItemVo.dungeons[1]);
                cityFight3.ShowButton(curCity.citySystemItemVo.dungeons[2]);
                ShowButtonScale(war1Obj);
                ShowButtonScale(war2Obj);
                ShowButtonScale(war3Obj);
                break;
        }
    }

    /// <summary>
    /// Shows attack, explore and sweep while hiding the castellan buttons and the second copies.
    /// Only attack and explore get the pop-in tween.
    /// </summary>
    void SetPassCityState()
    {

        this.btnCityDefend.gameObject.SetActive(false);
        this.btnCityGiveUp.gameObject.SetActive(false);
        this.btnCitySweep0.gameObject.SetActive(false);
        this.btnCityExplore0.gameObject.SetActive(false);
        this.btnCityAttack.gameObject.SetActive(true);
        this.btnCityExplore.gameObject.SetActive(true);
        this.btnCitySweep.gameObject.SetActive(true);

        ShowButtonScale(btnCityAttack.gameObject);
        ShowButtonScale(btnCityExplore.gameObject);
    }

    /// <summary>
    /// Pops a button in from 0.2 to full scale over 0.1 s with a quartic ease-in.
    /// </summary>
    void ShowButtonScale(GameObject button)
    {
        button.transform.localScale = Vector3.one * 0.2f;
        LeanTween.scale(button, Vector3.one, 0.1f).setEase(LeanTweenType.easeInQuart);
    }
    /// <summary>
    /// The castellan of the city may set its defence lineup or give it up; anyone else may attack it.
    /// </summary>
    void ShowCityWarButton()
    {
        // The player is castellan when the city's CastellanId equals their playerId.
        bool isCastellan = curCity.citySystemItemVo.CastellanId == GlobalData.PlayerVo.playerId;
        btnCityDefend.gameObject.SetActive(isCastellan);
        btnCityGiveUp.gameObject.SetActive(isCastellan);
        btnCityAttack.gameObject.SetActive(!isCastellan);
        if (isCastellan)
        {
            ShowButtonScale(btnCityDefend.gameObject);
            ShowButtonScale(btnCityGiveUp.gameObject);
        }
        else
        {
            ShowButtonScale(btnCityAttack.gameObject);
        }
    }

    void HideFightButton()
    {
        war1Obj.gameObject.SetActive(false);
        war2Obj.gameObject.SetActive(false);
        war3Obj.gameObject.SetActive(false);
    }

    /// <summary>
    /// The panel is deactivated only when the 0.2 s fade to half alpha completes; it shrinks back
    /// to 0.2 scale at the same time.
    /// </summary>
    public void HidePanel()
    {
        LeanTween.scale(spriteBgTransform.gameObject, Vector3.one * 0.2f, 0.2f);
        LeanTween.alpha(spriteBgTransform.gameObject, 0.5f, 0.2f).onComplete = delegate
        {
            NGUITools.SetActive(gameObject, false);
        };
    }

    /// <summary>
    /// Sets both explore icons and both rune icons from the city_explore_enter row for cityId, and
    /// changes nothing when there is no row. Type 1 sizes the output icons 100 by 100, type 2 sizes
    /// them 45 by 45, and any other type keeps the current size.
    /// </summary>
    private void SetExploreIcon(int cityId)
    {
        object o = DATA.GetItemInFileById("city_explore_enter", cityId);
        if (o == null)
        {
            return;
        }
        var explore = (City_explore_enterData)o;
        spriteExplore.spriteName = explore.outputIcon.ToString();
        spriteExplore0.spriteName = explore.outputIcon.ToString();
        spriteRune.spriteName = explore.runeIcon.ToString();
        spriteRune0.spriteName = explore.runeIcon.ToString();
        if (explore.type == 1)
        {
            spriteExplore.width = 100;
            spriteExplore.height = 100;
            spriteExplore0.width = 100;
            spriteExplore0.height = 100;
        }
        else if (explore.type == 2)
        {
            spriteExplore.width = 45;
            spriteExplore.height = 45;
            spriteExplore0.width = 45;
            spriteExplore0.height = 45;
        }

    }
  

    public override void Dispose()
    {
    }
}
