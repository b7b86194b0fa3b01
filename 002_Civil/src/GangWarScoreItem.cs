/*
 * Renders one row of a gang-war ranking list. It shows a gang entry when the bound
 * GangWarScoreItemInfo has type 1 and a player entry otherwise. Child widgets are looked up by
 * name and cached by Init on first use. Ranks 1 to 3 get a trophy sprite, and any other rank shows
 * its number in Label_Mingci.
 */
using UnityEngine;

public class GangWarScoreItem : UIItemRenderer {

    /// <summary>
    /// Guards Init so the name lookups run only once per instance.
    /// </summary>
    private bool init;
    protected UILabel Label_LV;                 //等级
    protected UILabel Label_JF;                 //积分
    protected UILabel Label_ScoreRightBottom;   //右下角的信息
    protected UISprite Sprite_Paiming;          //排名对应的前几的奖杯
    protected UILabel Label_NameUp;             //上面的信息名称
    protected UILabel Label_Mingci;             //如果不是前3的话就显示具体
    protected UILabel Label_NameDown;           //下面的信息
    protected UISprite Icon;                    //工会的级别图标
    protected UISprite spBg;                    //框的背景图
    /// <summary>
    /// Set through SetIsSelf and read only when a player row is filled.
    /// </summary>
    private bool self;

    protected void Init() {
        if (init) { return; }
        init = true;
        Label_LV = transform.Find("Label_LV").GetComponent<UILabel>();
        Label_JF = transform.Find("Label_JF").GetComponent<UILabel>();
        Label_ScoreRightBottom = transform.Find("Label_ScoreRightBottom").GetComponent<UILabel>();
        Sprite_Paiming = transform.Find("Sprite_Paiming").GetComponent<UISprite>();
        Label_NameUp = transform.Find("Label_NameUp").GetComponent<UILabel>();
        Label_Mingci = transform.Find("Label_Mingci").GetComponent<UILabel>();
        Label_NameDown = transform.Find("Label_NameDown").GetComponent<UILabel>();
        Icon = transform.Find("Sprite_GangIcon").GetComponent<UISprite>();
        spBg = transform.Find("tex_BG-tongyongdiban-b").GetComponent<UISprite>();
    }

    protected override void CommitData() {
        if (mData == null) return;
        GangWarScoreItemInfo itemInfo = mData as GangWarScoreItemInfo;
        // Rows bound to any other data type are ignored.
        if (itemInfo == null) return;
        gameObject.SetActive(true);
        Init();
        // info is cast to the row type that the flag announces; a mismatch throws
        // InvalidCastException.
        if (itemInfo.type == 1) {
            SetData2((listGangWarGangRank)itemInfo.info);
        } else {
            SetData2((listGangWarPlayerRank)itemInfo.info);
        }
    }

    public void SetIsSelf(bool state) {
        Init();

        self = state;
    }

    public void SetData2(listGangWarPlayerRank playerRank) {
        Init();
        // Only turns the collider off; with self false the collider is left as it is, so SetIsSelf
        // has to come before filling.
        if (self) {
            GetComponent<Collider>().enabled = false;
        }
        // Both rank widgets are hidden first, and exactly one of them is re-enabled below.
        Sprite_Paiming.gameObject.SetActive(false);
 
        Label_Mingci.gameObject.SetActive(false);
        if (playerRank.rank == 1) {
            Sprite_Paiming.gameObject.SetActive(true);
            Sprite_Paiming.spriteName = "icon-diyiming";
        } else if (playerRank.rank == 2) {
            Sprite_Paiming.gameObject.SetActive(true);
            Sprite_Paiming.spriteName = "icon-dierming";
        } else if (playerRank.rank == 3) {
            Sprite_Paiming.gameObject.SetActive(true);
            Sprite_Paiming.spriteName = "icon-disanming";
        } else { 
            Label_Mingci.gameObject.SetActive(true);
            Label_Mingci.text = playerRank.rank.ToString();
        }

        Label_NameUp.text = playerRank.playerName;
        Label_NameDown.text = LS.Str("gang_gonghui") + ":" + playerRank.gangName;
        Label_LV.text = LS.Str("tongyidengjixianshi") + ":" + playerRank.level;
        // The colon is part of the format argument. Example: score 250 passes ":250" to
        // gang_war_JF.
        Label_JF.text = LS.StrFormat("gang_war_JF", (":"+playerRank.score));
        Label_ScoreRightBottom.text = string.Empty;   
        // The sprite name is always set, but icons 0 and below are hidden.
        Icon.spriteName = "gonghui-" + playerRank.gangIcon;
        Icon.gameObject.SetActive(playerRank.gangIcon > 0);
    }

    public void SetData2(listGangWarGangRank gangRank) {
        Sprite_Paiming.gameObject.SetActive(false);

        Label_Mingci.gameObject.SetActive(false);
        if (gangRank.rank == 1) {
            Sprite_Paiming.gameObject.SetActive(true);
            Sprite_Paiming.spriteName = "icon-diyiming";
        } else if (gangRank.rank == 2) {
            Sprite_Paiming.gameObject.SetActive(true);
            Sprite_Paiming.spriteName = "icon-dierming";
        } else if (gangRank.rank == 3) {
            Sprite_Paiming.gameObject.SetActive(true);
            Sprite_Paiming.spriteName = "icon-disanming";
        } else {
            Label_Mingci.gameObject.SetActive(true);
            Label_Mingci.text = gangRank.rank.ToString();
        }

        Label_NameUp.text = gangRank.gangName;
        Label_NameDown.text = LS.Str("gang_huizhang") + ":" + gangRank.leaderName;
        Label_LV.text = LS.Str("tongyidengjixianshi") + ":" + gangRank.gangLevel;
        Label_JF.text = LS.StrFormat("gang_war_JF", (":" + gangRank.score));
        // The bottom-right text joins two localized pieces, the second formatted with the gang's
        // point count.
        Label_ScoreRightBottom.text = LS.Str("gang_war18") + LS.StrFormat("gang_war_Judian", gangRank.pointCount);
        Icon.spriteName = "gonghui-" + gangRank.gangIcon;
        Icon.gameObject.SetActive(gangRank.gangIcon > 0);
    }

    public void SetHideBg() {
        spBg.gameObject.SetActive(false);
    }
}
