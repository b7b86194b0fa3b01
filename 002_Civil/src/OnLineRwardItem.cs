/*
 * Fills one row of the online-reward list from an onLineRewardVo: a required-online-time label, a
 * table of reward item icons and a claim button whose look depends on the claim state. SetData
 * looks up the reward's config entry, expands its output id into item entries and fills a pool of
 * cloned icon slots. The pool grows when needed and hides slots it doesn't need, so repeated calls
 * reuse the same objects. Clicking the button sends a receive request for the stored reward id,
 * which only works after SetData has stored a value.
 */
using com.drateza.service.protocol.csproto;
using UnityEngine;
using System.Collections.Generic;

public class OnLineRwardItem : WindowControl
{
    private UILabel lbl_onLineTime;
    private UIButton go_getRewardButton;
    private UISprite spr_haveGet;
    private BoxCollider go_buttonColider;
    private UILabel lbl_getReward;
    /// <summary>
    /// Set by SetData and read when the claim button is clicked.
    /// </summary>
    private onLineRewardVo m_onLineRewardVo;

    private UITable commonItemTable;
    GameObject commonItem;
    /// <summary>
    /// Pool of cloned icon slots; it is kept across SetData calls and never shrinks.
    /// </summary>
    private List<UnityEngine.GameObject> listCommonItem = new List<UnityEngine.GameObject>();
    /// <summary>
    /// Declared but not used by any method here.
    /// </summary>
    private List<UnityEngine.GameObject> listItem = new List<UnityEngine.GameObject>();
    public override void Initialize()
    {
        base.Initialize();
        lbl_onLineTime = Find("lbl_onLineTime") as UILabel;
        go_getRewardButton = Find("btn_getReward") as UIButton;
        lbl_getReward = Find("lbl_getReward") as UILabel;
        spr_haveGet = Find("spr_haveGet") as UISprite;
        commonItemTable = transform.FindChild("go_table").GetComponent<UITable>();
        commonItem = commonItemTable.transform.FindChild("item").gameObject;
        go_buttonColider = go_getRewardButton.GetComponent<BoxCollider>();
        // Uses +=, so calling Initialize twice would attach the handler twice and send two
        // requests per click.
        UIEventListener.Get(go_getRewardButton.gameObject).onClick += ClickGetRewardButton;
    }


    public void ClickGetRewardButton(GameObject _ob)
    {
        CG_RECEIVE_MONTH_CARD_REWARD();
    }

    /// <summary>
    /// Builds a request carrying only the reward id and sends it. Nothing here changes the button
    /// afterward; the row only changes when SetData is called again.
    /// </summary>
    public void CG_RECEIVE_MONTH_CARD_REWARD()
    {
        C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003 _c2073 = new C2073_CG_DAILY_ONLINE_RECEIVE_REWARD_1003();
        _c2073.rewardId = this.m_onLineRewardVo.RwardId;
        NetService.Send(_c2073);
    }


    public void SetData(onLineRewardVo OnLineRwardData)
    {
        m_onLineRewardVo = OnLineRwardData;
        Daily_online_taskData dailyInfo = (Daily_online_taskData)DATA.GetItemInFileById("daily_online_task", OnLineRwardData.RwardId);

        // The config online time is divided by 60 with integer division, so 1800 shows as 30 and
        // 59 shows as 0.
        lbl_onLineTime.text = LS.Str("zaixianjiangli_04") + string.Format(LS.Str("zaixianjiangli_05"), (dailyInfo.onlineTime / 60).ToString());
        OutputDataVO itemdata = GlobalData.OutputDataMng.GetNewOutPut(dailyInfo.outputId.ToString());

        // On the first fill, each output entry gets its own new slot with data set right away.
        if (listCommonItem.Count == 0)
        {
            for (int i = 0; i < itemdata.NewOwnLists.Count; i++)
            {
                GameObject item = NGUITools.AddChild(this.commonItemTable.gameObject, this.commonItem);
                CommonItem commonItem = NGUITools.AddMissingComponent<CommonItem>(item);
                item.SetActive(true);
                ItemVo itemV = GlobalData.ItemDataMng.GetItemData(itemdata.NewOwnLists[i].outputid);
                commonItem.SetItemData(itemV, itemdata.NewOwnLists[i].Number, true);
                listCommonItem.Add(item);
            }
        }
        else
        {
            // Adds empty slots until the pool matches the entry count. The loop below fills them,
            // so a new slot never stays blank while it is visible.
            if (listCommonItem.Count <= itemdata.NewOwnLists.Count)
            {
                for (int i = listCommonItem.Count, count = itemdata.NewOwnLists.Count; i < count; i++)
                {
                    GameObject item = NGUITools.AddChild(this.commonItemTable.gameObject, this.commonItem);
                    CommonItem commonItem = NGUITools.AddMissingComponent<CommonItem>(item);
                    item.SetActive(true);
                    listCommonItem.Add(item);
                }
            }
            // Slots past the entry count are hidden, not destroyed. For example, with a pool of 4
            // and 2 entries, slots 2 and 3 are deactivated and can be shown again by a later call.
            for (int i = 0; i < listCommonItem.Count; i++)
            {
                if (i < itemdata.NewOwnLists.Count)
                {
                    listCommonItem[i].SetActive(true);
                    ItemVo itemV = GlobalData.ItemDataMng.GetItemData(itemdata.NewOwnLists[i].outputid);
                    listCommonItem[i].GetComponent<CommonItem>().SetItemData(itemV, itemdata.NewOwnLists[i].Number, true);
                }
                else
                {
                    listCommonItem[i].SetActive(false);
                }
            }
        }

        // Runs after slots are shown or hidden so the table lays out only the active ones.
        commonItemTable.Reposition();
        //判断是否可以领取（0未达到领取次数，领取按钮灰色，1可以领取，领取按钮绿色，-1已经领取）
        if (OnLineRwardData.State == 0)
        {
            spr_haveGet.gameObject.SetActive(false);
            go_getRewardButton.gameObject.SetActive(true);
            go_getRewardButton.SetState(UIButtonColor.State.Disabled, true);
            lbl_getReward.text = LS.Str("file_cs_WeekItem_1");
            // Turning off the collider stops clicks while the button only looks disabled.
            go_buttonColider.enabled = false;
        }
        else if (OnLineRwardData.State == 1)
        {
            spr_haveGet.gameObject.SetActive(false);
            go_getRewardButton.gameObject.SetActive(true);
            go_getRewardButton.SetState(UIButtonColor.State.Normal, true);
            lbl_getReward.text = LS.Str("file_cs_FirstRechargeManager_2");
            go_buttonColider.enabled = true;
        }
        else
        {
            // Any state other than 0 or 1 hides the button and shows the claimed marker instead.
            spr_haveGet.gameObject.SetActive(true);
            go_getRewardButton.gameObject.SetActive(false);
        }


    }


}
