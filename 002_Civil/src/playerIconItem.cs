/*
 * Shows one selectable player icon that starts dark and brightens when unlocked. SetData ignores
 * null and repeats of the current icon id, then sets the sprite and reads Type: 1 is shown bright
 * with no level badge, 2 shows a level requirement, and any other type a VIP requirement. VipOpen
 * and LevelOpen brighten the icon when the given VIP or player level meets the icon's Data, for
 * type 3 and type 2 icons respectively.
 */
using UnityEngine;
using Assets.Scripts.utils;

public class playerIconItem : MonoBehaviour
{
    private int lv;
    public UISprite mark;
    private UISprite playerIcon;
    private UISprite leverBg;
    private UISprite iconBg;
    private UILabel playerLevel;
    private void Awake()
    {
        playerIcon = transform.Find("icon").GetComponent<UISprite>();
        mark = transform.Find("mark").GetComponent<UISprite>();
        leverBg = transform.Find("level_bg").GetComponent<UISprite>();
        iconBg = transform.Find("icon_bg").GetComponent<UISprite>();
        playerLevel = transform.Find("level_bg/level").GetComponent<UILabel>();

        // Everything starts dark with a red requirement label until an unlock call or a type 1
        // icon brightens it.
        playerIcon.color = GameColorUtils.BlackColor;
        leverBg.color = GameColorUtils.BlackColor;
        iconBg.color = GameColorUtils.BlackColor;
        playerLevel.color = GameColorUtils.RedColor;
        mark.gameObject.SetActive(false);
    }

    public PlayerIconVO item;

    public void SetData(PlayerIconVO data)
    {
        // Data with the same Id as the current icon returns early, so changes to its other fields
        // are not shown.
        if (data == null || (item != null && item.Id == data.Id))
        {
            return;
        }
        item = data;
        InitUI();
    }

    private void InitUI()
    {
        playerIcon.spriteName = item.IconId.ToString();
        playerIcon.MakePixelPerfect();
        if (item.Type == 1)
        {
            playerIcon.color = GameColorUtils.WhiteColor;
            leverBg.color = GameColorUtils.WhiteColor;
            iconBg.color = GameColorUtils.WhiteColor;
            leverBg.gameObject.SetActive(false);
        }
        else if (item.Type == 2)
        {
            leverBg.gameObject.SetActive(true);
            playerLevel.text = LS.Str("tongyidengjixianshi") + ":" + item.Data;
        }
        else
        {
            leverBg.gameObject.SetActive(true);
            playerLevel.text = "VIP:" + item.Data;
        }
    }

    public void VipOpen(PlayerIconVO data, int viplevel)
    {
        // Only VIP levels 1 to 15 can unlock; level 0 or above 15 leaves the colours unchanged.
        switch (viplevel)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
            case 12:
            case 13:
            case 14:
            case 15:
                if (data.Data <= viplevel && data.Type == 3)
                {
                    leverBg.color = GameColorUtils.WhiteColor;
                    playerIcon.color = GameColorUtils.WhiteColor;
                    iconBg.color = GameColorUtils.WhiteColor;
                    playerLevel.color = GameColorUtils.WhiteColor;
                }
                break;
        }
    }
    public void LevelOpen(PlayerIconVO data, int level)
    {
        // The icon unlocks once the player level reaches data, for example data 15 at level 15 but
        // not at 12; a player level of 80 or more gives a tens value of 8 and falls outside the
        // cases.
        int iconLevel = data.Data;
        lv = level / 10;
        switch (lv)
        {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
                if (iconLevel <= level && data.Type == 2)
                {
                    playerIcon.color = GameColorUtils.WhiteColor;
                    playerIcon.color = GameColorUtils.WhiteColor;
                    iconBg.color = GameColorUtils.WhiteColor;
                    playerLevel.color = GameColorUtils.WhiteColor;
                    leverBg.color = GameColorUtils.WhiteColor;
                }
                break;
        }
    }
}
