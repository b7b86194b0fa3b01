/*
 * Drives one dungeon button on the city map. ShowButton binds a dungeon and sets the arrow, icon
 * tint and cleared marker from the current-dungeon and pass state, and a click broadcasts the
 * fight event only for the current dungeon.
 */
using UnityEngine;
using Assets.Scripts.utils;

/// <summary>
/// 关卡按钮
/// </summary>
public class CityFightButtonControl : WindowControl
{
    /// <summary>
    /// 箭头对象
    /// </summary>
    private GameObject arrowObj;
    /// <summary>
    /// 已通关对象
    /// </summary>
    private GameObject passObj;
    /// <summary>
    /// 图标
    /// </summary>
    private UISprite spriteIcon;

    /// <summary>
    /// 城市关卡数据对象
    /// </summary>
    private CitySystemDungeonVo citySystemDungeonVo;

    public override void Initialize()
    {
        arrowObj = transform.FindChild("Sprite_Arrow").gameObject;
        spriteIcon = transform.FindChild("Background").GetComponent<UISprite>();
        passObj = transform.FindChild("Sprite_Pass").gameObject;

        UIEventListener.Get(gameObject).onClick = this.OnFightCity;
    }

    private void OnFightCity(GameObject go)
    {
        // Clicks are ignored before ShowButton has run and on any button whose dungeon is not the
        // current one.
        if (citySystemDungeonVo == null || citySystemDungeonVo.Id != GlobalData.CitySystemVo.CurrentDungeon.Id)
            return;

        // Raises ON_FIGHTCITY with the owning city and 2 as the second argument.
        Messenger.Broadcast(CitySystemModuleEvent.ON_FIGHTCITY.ToString(), citySystemDungeonVo.BelongCity, 2);
    }

    /// <summary>
    /// 显示按钮
    /// </summary>
    /// <param name="dungeon"></param>
    public void ShowButton(CitySystemDungeonVo dungeon)
    {
        citySystemDungeonVo = dungeon;

        bool curDungeon = GlobalData.CitySystemVo.CurrentDungeon == dungeon;
        arrowObj.SetActive(curDungeon);
        spriteIcon.spriteName = citySystemDungeonVo.BaseData.icon;
        // Passed or current dungeons show the icon in white; the rest are tinted black.
        spriteIcon.color = (dungeon.IsPass || curDungeon) ? Color.white : Color.black;
        passObj.SetActive(dungeon.IsPass);
    }
}
