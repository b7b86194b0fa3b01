/*
 * Shows one city as a marker on the big map and keeps it in step with city-war state. Initialize
 * looks up the child widgets, places the marker by the city's coordinate id, draws it from
 * citySystemItemVo, and subscribes to three Messenger city-war events. Those handlers filter by
 * city id, then re-run the same protect, flag and castellan checks that UpdateUI uses. Fight and
 * capture effects are loaded only when first needed, then switched on and off. citySystemItemVo
 * must be set before Initialize, and Dispose must remove every listener it added.
 */
using System;
using Civil.Data.Scene;
using UnityEngine;

public class SceneCityEntity : WindowControl
{
    private GameObject spriteFlagObj;       //内城图腾  旗帜

    private GameObject effectObj;         //效果

    private GameObject spriteProtect;         //效果保护

    private GameObject spriteIconBg;            //旗帜底

    private UISprite spriteCityBg;            //图标背景

    private UISprite spriteFlagBg;            //图标背景

    private UISprite spriteIcon;            //玩家图标

    private Transform transUIdtjiaozhan;      //城市争夺效果    提示开战特效

    private Transform transUIdtgxchengchi02;  //攻陷城池效果   

    private UILabel lblName;

    private UILabel lblFlag;

    private Vector3 noramlFlagVect;

    public CitySystemItemVo citySystemItemVo;

    public SceneCityEntity()
    {
    }

    public override void Initialize()
    {
        // Every widget lookup must come before SetPosition and UpdateUI, because both write to
        // these fields straight away.
        lblName = Find("LabelName") as UILabel;
        effectObj = Find("Effect_UIdtkejiaozhan") as GameObject;

        spriteFlagObj = Find("Sprite_Flag") as GameObject;
        spriteFlagBg = Find("sprite_flag_bg") as UISprite;
        lblFlag = Find("Label_Flag") as UILabel;

        spriteProtect = Find("Sprite_Protect") as GameObject;
        spriteIconBg = Find("Sprite_BG") as GameObject;
        spriteIcon = Find("Sprite_Icon") as UISprite;
        spriteCityBg = Find("Sprite_CityBg") as UISprite;
        noramlFlagVect = new Vector3(spriteFlagObj.transform.localPosition.x, 0);
        SetPosition();
        UpdateUI();
        SetGoName();
        // The city with Id 52 is hidden, but it still gets its listeners.
        if (citySystemItemVo.Id == 52)
            gameObject.SetActive(false);
        Messenger.AddListener(CityWarEvent.CITY_WAR_UPDATE.ToString(), CityWarFighting);
        Messenger.AddListener(CityWarEvent.CITY_WAR_OVER.ToString(), CityWarCapture);
        Messenger.AddListener(CityWarEvent.CITY_WAR_UPDATE_CASTELLAN.ToString(), CheckCastlleFlag);

    }

    public void UpdateUI()
    {
        // NGUI colour tags make passed cities green and the rest pale yellow; "[-]" closes the
        // colour.
        lblName.text = (citySystemItemVo.IsPassed ? "[1cff11]" : "[fffd98]") + citySystemItemVo.BaseData.name + "[-]";

        int strLength = Util.Instance.GetStringLength(citySystemItemVo.BaseData.name);
        // Puts the protect sprite to the right of the name, scaled by its length: a length of 4
        // gives x = -9 * (4 + 2) = -54, so the sprite sits at x = 54. This overwrites the x taken
        // from the flag in Initialize.
        noramlFlagVect.x = -9 * (4 + strLength * 0.5f);
        spriteProtect.transform.localPosition = -noramlFlagVect;

        spriteCityBg.spriteName = GetCityBgByType(citySystemItemVo.BaseData.type);

        // The contest effect shows only while the city is open and not yet passed.
        bool isShowEffect = citySystemItemVo.IsOpen && !citySystemItemVo.IsPassed;
        effectObj.SetActive(isShowEffect);
        CheckProtectTime();
        CheckFlagStatus();
        CheckCastlleFlag();
    }

    void CheckCastlleFlag()
    {
        // The icon background shows only when the current player is the castellan, but the icon
        // sprite is set either way.
        bool isShowCastlleIcon = citySystemItemVo.CastellanId.Equals(GlobalData.PlayerVo.playerId);
        spriteIconBg.SetActive(isShowCastlleIcon);
        spriteIcon.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
    }

    public void CheckProtectTime()
    {
        // Compares against server time, so the check does not depend on the local clock.
        bool isShowProtectEffect = citySystemItemVo.ProtectEndTime > TimeManager.Instance.ServerTimeNow;
        spriteProtect.gameObject.SetActive(isShowProtectEffect);

        if (isShowProtectEffect)
            TimeManager.Instance.Register(citySystemItemVo.ProtectEndTime, UnProtect);
    }

    private void UnProtect()
    {
        // Guards against the timer firing after the widget is gone.
        if (spriteProtect != null)
            spriteProtect.gameObject.SetActive(false);
    }

    public void AttachDragObject(UIDraggableCamera draggableCamera)
    {
        UIDragCamera uIDragObject = GameObjectUtility.GetIfNotAdd<UIDragCamera>(gameObject);
        uIDragObject.draggableCamera = draggableCamera;
    }

    private void SetGoName()
    {
        name = citySystemItemVo.Id.ToString();
    }



    private void SetPosition()
    {
        // The map position comes from a lookup table keyed by coordinate_id, not from the city
        // itself.
        Vector3 v3 = BigMapCoordinate.Map[citySystemItemVo.BaseData.coordinate_id];

        transform.localPosition = v3;
    }

    private void CityWarFighting(object cityId, object isShow)
    {
        // Every city hears every war event, so events for other cities are ignored here.
        if (!((int)cityId).Equals(citySystemItemVo.BaseData.id)) return;
        if (!((bool)isShow))
        {
            // When fighting stops, refresh protection and flag, because the war may have changed
            // them.
            CheckProtectTime();
            CheckFlagStatus();
        }

        if (transUIdtjiaozhan == null)
        {
            // The fight effect is loaded once on first use and then only toggled.
            var fightPrefab = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIdtjiaozhan", gameObject);
            transUIdtjiaozhan = fightPrefab.transform;
        }
        NGUITools.SetActive(transUIdtjiaozhan.gameObject, (bool)isShow);
    }

    public void CheckFlagStatus()
    {
        spriteFlagObj.gameObject.SetActive(citySystemItemVo.isHold);
        if (citySystemItemVo.isHold)
        {
            // The banner colour comes from the city's icon id.
            spriteFlagBg.color = GlobalData.CitySystemVo.GetBannerVo(citySystemItemVo.CityIconId).BannerColor;
            // The flag shows the first character of the castellan name. An empty name leaves the
            // old text in place.
            if (citySystemItemVo.CastellanName.Length > 0)
                lblFlag.text = citySystemItemVo.CastellanName[0].ToString();
        }
    }

    private void CityWarCapture(object cityId, object isShow)
    {
        if (!((int)cityId).Equals(citySystemItemVo.BaseData.id)) return;
        // After a capture, protection and ownership are redrawn before the capture effect plays.
        CheckProtectTime();
        CheckFlagStatus();
        if (transUIdtgxchengchi02 == null)
        {
            var capturePrefab = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIdtgxchengchi02", gameObject);
            transUIdtgxchengchi02 = capturePrefab.transform;
        }
        NGUITools.SetActive(transUIdtgxchengchi02.gameObject, (bool)isShow);
    }

    private string GetCityBgByType(int type)
    {
        switch (type)
        {
            case 1: return "BG-chengshi-huangcheng";
            case 2: return "BG-chengshi-dacheng";
            case 3: return "BG-chengshi-zhongcheng";
            case 4: return "BG-chengshi-xiaocheng";
            // An unknown type leaves the background sprite with no name.
            default: return string.Empty;
        }
    }

    public override void Dispose()
    {
        // Unregistering uses the same end time and callback as Register, so both must match for
        // the timer to be removed.
        TimeManager.Instance.UnRegister(citySystemItemVo.ProtectEndTime, UnProtect);
        Messenger.RemoveListener(CityWarEvent.CITY_WAR_UPDATE.ToString(), CityWarFighting);
        Messenger.RemoveListener(CityWarEvent.CITY_WAR_OVER.ToString(), CityWarCapture);
        Messenger.RemoveListener(CityWarEvent.CITY_WAR_UPDATE_CASTELLAN.ToString(), CheckCastlleFlag);
    }
}
