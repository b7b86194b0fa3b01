/*
 * Renders one top-gang slot of the sign-up dialog from a listGangWarGangRank. A positive rank
 * shows the gang name, leader and icon, and zero or a negative rank shows the empty notice. Any
 * nonzero rank also loads the reward for its absolute value from gang_war_gang_reward.
 */
using UnityEngine;

public class UIGangWarLevelItem : UIItemRenderer
{
	//-----------------------变量----------------------
	private UISprite spGangIcon;
    private UILabel lblGangName;
    private UILabel lblPlayerName;
    private UILabel lblNone;
    private GameObject rewardGrid;
    private GameObject hasDataObj;
    private GameObject noneObj;
    //-----------------------事件----------------------
    protected override void Start()
    {
        hasDataObj = transform.Find("GangInfo").gameObject;
        noneObj = transform.Find("NoneInfo").gameObject;
        rewardGrid = transform.Find("ItemGrid").gameObject;
        spGangIcon = hasDataObj.transform.Find("SpriteIcon").GetComponent<UISprite>();
        lblGangName = hasDataObj.transform.Find("LabelGangName").GetComponent<UILabel>();
        lblPlayerName = hasDataObj.transform.Find("LabelPlayerName").GetComponent<UILabel>();
        lblNone = noneObj.transform.Find("LabelNone").GetComponent<UILabel>();
        lblNone.text = LS.Str("gang_war09");//空缺
        base.Start();
    }

    //-----------------------方法----------------------

    protected override void CommitData()
    {
        if (mData == null) return;
        listGangWarGangRank rank = mData as listGangWarGangRank;
        
        //名称
        lblGangName.text = rank.gangName;
        lblPlayerName.text = rank.leaderName;
        spGangIcon.spriteName = "gonghui-" + rank.gangIcon.ToString();
        spGangIcon.gameObject.SetActive(rank.gangIcon > 0);
        hasDataObj.gameObject.SetActive(rank.rank > 0);
        noneObj.gameObject.SetActive(rank.rank <= 0);
        // Rank 0 shows the empty look with no reward.
        if (rank.rank != 0)
        {
            // Placeholder ranks are negative, so -2 loads reward row 2 just as a real rank 2
            // would.
            Gang_war_gang_rewardData rewardData = DATA.GetItemInFileById("gang_war_gang_reward", rank.rank > 0 ? rank.rank : -rank.rank) as Gang_war_gang_rewardData;
            if (rewardData == null) return;
            SetRewardData(rewardData.outputId);
            GameObject containerObj = rewardGrid.transform.FindChild("OutputContainer").gameObject;
            containerObj.transform.localPosition = new Vector3(-76f, 0, 0);
        }
    }
    private void SetRewardData(int id)
    {
        Transform old;
        // Each old container is detached before Destroy, because Destroy takes effect later in the
        // frame; while still parented, FindChild would keep returning it and the loop would not
        // end.
        while ((old = rewardGrid.transform.FindChild("OutputContainer")) != null)
        {
            old.parent = null;
            Destroy(old.gameObject);
        }
        GameObject obj = OutputManager.Instance.CreatInstancesByOutputId(id.ToString(), true, 120, 120);
        obj.transform.parent = rewardGrid.transform;
        obj.transform.localScale = Vector3.one * 0.65f;
    }
}
