/*
 * Fills one row of the gang list, also used for the own-gang row. Refresh sets the visibility of
 * the Left and Right halves and the background from isMine and isNoSign. SetData fills the labels
 * and the icon. The object overload used by the list first resets the row to not-mine, while the
 * own row is set through SetIsMine(true, …) and the string overload.
 */
using UnityEngine;

public class GangWarInfoMembers : BaseItem
{

    private bool init = false;

    protected UILabel Label_GHMZ;

    protected UILabel Label_LV;

    protected UILabel Label_HZ;

    private UILabel myLabel;

    private UILabel labelLoc;

    private GameObject left;

    private GameObject right;

    private UISprite iconSprite;

    private UISprite spBg;

    private bool isMine = false;

    private bool isNoSign = false;

    private void Awake()
    {
        Refresh();
    }

    public void SetIsMine(bool isMine, bool isNoSign)
    {
        this.isMine = isMine;
        this.isNoSign = isNoSign;
        Refresh();
    }

    private void Refresh()
    {
        Init();

        // In the own row both halves show only when the gang has a location, and the background is
        // hidden. Other rows show only the right half, plus the background.
        if (isMine)
        {
            left.SetActive(!isNoSign);
            right.SetActive(!isNoSign);
            spBg.gameObject.SetActive(false);
        }
        else
        {
            left.SetActive(false);
            right.SetActive(true);
            spBg.gameObject.SetActive(true);
        }


    }

    public override void SetData(object data)
    {
        base.SetData(data);
        SetIsMine(false, false);
        // Data that is not a listGangWarApply leaves the row reset to not-mine, with its earlier
        // labels.
        var gangInfo = data as listGangWarApply;
        if (gangInfo == null)
        {
            return;
        }
        SetData(gangInfo.gangName, gangInfo.gangLevel, gangInfo.leaderName, gangInfo.iconId);
    }

    public void SetData(string gangName, int level, string leaderName, int gangID, string loc = "")
    {
        Init();
        Label_GHMZ.text = gangName;
        Label_HZ.text = LS.Str("gang_huizhang") + ":" + leaderName;
        Label_LV.text = LS.Str("tongyidengjixianshi") + ":" + level;
        iconSprite.gameObject.SetActive(true);
        // The sprite name is built from the fourth argument, and the list passes iconId there.
        iconSprite.spriteName = "gonghui-" + gangID;

        labelLoc.text = loc;
        // The location label shows only when both the gang name and loc are non-empty. List rows
        // use the default "", so it stays hidden for them.
        labelLoc.gameObject.SetActive(gangName != string.Empty && loc != string.Empty);
        Label_LV.gameObject.SetActive(gangName != string.Empty);
    }

    protected void Init()
    {
        // Awake, Refresh and SetData all reach this method. The flag makes the child lookups
        // happen only once.
        if (init)
        {
            return;
        }
        init = true;
        left = transform.Find("Left").gameObject;
        right = transform.Find("Right").gameObject;
        Label_GHMZ = transform.Find("Right/Label_NameUp").GetComponent<UILabel>();
        Label_LV = transform.Find("Right/Label_LV").GetComponent<UILabel>();
        Label_HZ = transform.Find("Right/Label_NameDown").GetComponent<UILabel>();
        iconSprite = transform.Find("Right/Sprite_GangIcon").GetComponent<UISprite>();
        myLabel = transform.Find("Left/Label_GangScoreOrMine").GetComponent<UILabel>();
        myLabel.text = LS.Str("gang_war_GongHuiPaiMing");

        labelLoc = transform.Find("Left/Label_Loc").GetComponent<UILabel>();
        spBg = transform.Find("tex_BG-tongyongdiban-b").GetComponent<UISprite>();
    }
}
