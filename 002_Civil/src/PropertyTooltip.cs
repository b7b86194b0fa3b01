/*
 * Shows a small property tooltip with an icon, two text lines and an optional countdown refreshed
 * every second. Initialize builds the common item widget with a fixed quality frame. Show fills
 * and positions the tooltip, and Hide deactivates it and stops the countdown.
 */
using UnityEngine;
using Civil.CommonItem;

/// <summary>
/// 属性Tip
/// 1、物品图标统一（一体化UI定义）
/// 2、XX/体力未恢复满
/// 3、剩余时间:30:30
/// </summary>
public class PropertyTooltip : WindowControl
{
    private UISprite spriteIcon;
    private UISprite sprite_Quality;
    private UILabel labelInfo1;
    private UILabel labelInfo2;
    private UILabel labelRemainingTime;

    private GameObject CommonItem;

    public override void Initialize()
    {
        CommonItem = CivilCommonItem.AddCommonItem(gameObject, new Vector2(-181, 89));
        {
            spriteIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            sprite_Quality = CommonItem.transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
            // The frame is set once to quality 4 and is not changed by Show.
            sprite_Quality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(4);
        }

        labelInfo1 = Find("Label_Info1") as UILabel;
        labelInfo2 = Find("Label_Info2") as UILabel;
        labelRemainingTime = Find("Label_Time") as UILabel;

        // This is the starting atlas; Show replaces it with the caller's atlas on every call.
        SpriteProxy.SetSpriteProxy(spriteIcon, ResPath.ConsumeAtlas);
    }

    /// <summary>
    /// 显示tip
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="iconName"></param>
    /// <param name="info1"></param>
    /// <param name="info2"></param>
    /// <param name="atlasType"></param>
    /// <param name="dymic"></param>
    public void Show(Vector3 pos, string iconName, string info1, string info2, int atlasType, bool dymic = false)
    {
        //是否已经打开
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        transform.localPosition = pos;
        SpriteProxy.SetSpriteProxy(spriteIcon, atlasType);
        spriteIcon.spriteName = iconName;
        labelInfo1.text = info1;
        labelInfo2.text = info2;

        // With dymic set, Show requests the ration cooldown and runs calculateTime at once and
        // then every second.
        if (dymic)
        {
            labelRemainingTime.gameObject.SetActive(true);
            PlayerModel.Instance.CG_GET_RATION_CD();
            InvokeRepeating("calculateTime", 0, 1);
        }
        else
        {
            labelRemainingTime.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 计算剩余时间
    /// </summary>
    void calculateTime()
    {
        // The text mirrors the remaining time held by TimeManager, so it changes only as that
        // value changes.
        labelRemainingTime.text = TimeManager.FormatTime(TimeManager.Instance.NextFatigueRemainingTime);
    }

    /// <summary>
    /// 隐藏tip
    /// </summary>
    public void Hide()
    {
        gameObject.SetActive(false);
        // Cancelling by method name stops every pending calculateTime repeat started by Show.
        CancelInvoke("calculateTime");
    }
}
