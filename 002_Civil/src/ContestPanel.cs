/*
 * Window for one contest: a champion seat at the top and a grid of room cards below.
 * SetContestPanel sends the info request and sets the title. The server reply arrives as
 * ChangeContestList, and SetContestData takes that type's list from the contest manager. It builds
 * the room cards on first use, refreshes them afterwards, then fills the champion seat. Entry 0 of
 * the list is the champion seat, and entries 1 onward are rooms 1 onward. Claim replies either
 * hide the champion box or refresh the rooms, and closing asks the server for entry data again for
 * the hall.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ContestPanel : JallavanDialogBase
{
    /// <summary>
    /// Keeps its default until the first ChangeContestList reply; after that it keys
    /// ContestManager.ContestList and the reward and site requests.
    /// </summary>
    private int contestType;
    private UIButton btnClose;
    private UIButton btnKempBox;
    private UIButton btnKempBtn;
    private GameObject kempObj;
    private GameObject itemPrefab;
    private GameObject effectObj;
    private UISprite kempIcon;
    private UISprite kemFrame;
    private UIGrid itemGrid;
    private UILabel lblTitle;
    private UILabel lblPlayerName;
    private UILabel lblExpectNum;
    private UILabel lblLocalTex;
    private UILabel lblPondNum;
    private UILabel lblKempPond;
    private UILabel lblServerName;
    private UILabel lblNull;
    private UILabel lblPond;
    private ContestListData contestListData;
    private List<GameObject> contestObjList;
    /// <summary>
    /// Null until the first list arrives; SetContestData uses this as the sign that the cards still
    /// need to be built.
    /// </summary>
    private List<ContestItem> roomItemList;

    public ContestPanel()
    {
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener<int>(ContestEvent.ChangeContestList.ToString(), new Callback<int>(this.SetContestData));
        Messenger.RemoveListener(ContestEvent.ChangeChampionReward.ToString(), new Callback(this.SetChampionAward));
        Messenger.RemoveListener<int>(ContestEvent.ChangeReceiveReward.ToString(), new Callback<int>(this.UpdateReceiveRewardData));
    }

    private IEnumerator GetContestRoomObj()
    {
        // Starting at 1 skips the champion entry, so a list of 9 entries makes cards for rooms 1
        // to 8.
        int itemCount = this.contestListData.ItemList.Count;
        int index = 1;
        while (index < itemCount)
        {
            // Each card is a clone of the constItem template, added under the grid.
            GameObject itemGo = NGUITools.AddChild(this.itemGrid.gameObject, this.itemPrefab);
            itemGo.SetActive(true);
            ContestItem item = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ContestItem>(itemGo, string.Empty);
            item.Initialize();
            item.contestPanel = this;
            item.SetItemData(this.contestListData.ItemList[index], index, this.contestType, this.contestListData.roomIndex);
            this.contestObjList.Add(itemGo);
            this.roomItemList.Add(item);
            index++;
        }
        // The loop finishes before the first yield, so StartCoroutine returns with every card
        // already created.
        yield return null;
    }

    private IEnumerator GetReceiveEffect()
    {
        yield return new WaitForSeconds(0.1f);
        if (this.effectObj == null)
        {
            this.effectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_ui_wulindahui_baoxiang1", this.btnKempBox.gameObject);
            this.effectObj.SetActive(false);
        }
        this.effectObj.SetActive(true);
    }

    private void GetTreasureAward(GameObject go)
    {
        // Room index 0 addresses the champion seat in the claim request.
        ContestController.Instance.CG_CONTEST_RECEIVE_CHAMPION_REWARD(this.contestType, 0);
    }

    protected override void Initialize()
    {
        base.Initialize();
        this.btnClose = base.Find("BackBtn") as UIButton;
        this.btnKempBox = base.Find("SpriteBox") as UIButton;
        this.btnKempBtn = base.Find("btnKemp") as UIButton;
        this.kempObj = base.Find("RoleInfo") as GameObject;
        this.itemPrefab = base.Find("constItem") as GameObject;
        this.kempIcon = base.Find("Icon") as UISprite;
        this.kemFrame = base.Find("IconBg") as UISprite;
        this.itemGrid = base.Find("ItemGrid") as UIGrid;
        this.lblTitle = base.Find("lbl_Title") as UILabel;
        this.lblPlayerName = base.Find("lblName") as UILabel;
        this.lblExpectNum = base.Find("LabelWorldNum") as UILabel;
        this.lblLocalTex = base.Find("LabelLocalTex") as UILabel;
        this.lblPondNum = base.Find("LabelPondNum") as UILabel;
        this.lblKempPond = base.Find("lblPondNum") as UILabel;
        this.lblServerName = base.Find("lblServerName") as UILabel;
        this.lblNull = base.Find("LabelKempNull") as UILabel;
        (base.Find("LabelPondTips") as UILabel).text = LS.Str("biwu_jingcai_03");
        this.lblPond = base.Find("LabelPond") as UILabel;
        this.lblNull.text = LS.Str("biwu_saichang_13");
        this.lblPond.text = LS.Str("biwu_saichang_12");
        UIEventListener.Get(this.btnClose.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnClosePanel);
        UIEventListener.Get(this.btnKempBox.gameObject).onClick = new UIEventListener.VoidDelegate(this.GetTreasureAward);
        UIEventListener.Get(this.btnKempBtn.gameObject).onClick = new UIEventListener.VoidDelegate(this.OpenContestSitePanel);
        Messenger.AddListener<int>(ContestEvent.ChangeContestList.ToString(), new Callback<int>(this.SetContestData));
        Messenger.AddListener(ContestEvent.ChangeChampionReward.ToString(), new Callback(this.SetChampionAward));
        Messenger.AddListener<int>(ContestEvent.ChangeReceiveReward.ToString(), new Callback<int>(this.UpdateReceiveRewardData));
    }

    private void OnClosePanel(GameObject go)
    {
        // Requests entry data again so the hall tiles pick up any change made in this window.
        ContestController.Instance.CG_GET_CONTEST_ENTRY();
        base.Close();
    }

    private void OpenContestSitePanel(GameObject go)
    {
        string titleStr = string.Empty;
        // Only normal and cross contests get a title; other types open the site window with an
        // empty title.
        if (this.contestType == (int)ContestType.CONTEST_NORAML)
        {
            titleStr = LS.Str("biwu_saichang_02");
        }
        if (this.contestType == (int)ContestType.CONTEST_CROSS)
        {
            titleStr = LS.Str("biwu_saichang_11");
        }
        ((ContestSitePanel) WindowStack.Instance.OpenWindow(WindowResId.ContestSitePanel, this, false)).SetContestSite(this.contestType, 0, titleStr);
    }

    public void SetContestPanel(ContestType _contestType)
    {
        AudioManager.Play(AudioEnum.Audio_First_Window);
        // The title is set right away, but the room data arrives only with the ChangeContestList
        // reply.
        ContestController.Instance.CG_GET_CONTEST_INFO((int) _contestType);
        if (_contestType == ContestType.CONTEST_NORAML)
        {
            this.lblTitle.text = LS.Str("biwu_dating_01");
        }
        if (_contestType == ContestType.CONTEST_CROSS)
        {
            this.lblTitle.text = LS.Str("biwu_dating_03");
        }
    }

    private void SetContestData(int _contestType)
    {
        // List updates that arrive while this panel is inactive are dropped.
        if (!base.gameObject.activeInHierarchy)
        {
            return;
        }
        this.contestType = _contestType;
        // The type from the message selects which stored list is shown.
        this.contestListData = GlobalData.ContestManager.ContestList[this.contestType];
        if (this.roomItemList == null)
        {
            this.contestObjList = new List<GameObject>();
            this.roomItemList = new List<ContestItem>();
            // Because the coroutine runs to its first yield at once, the cards exist before the
            // Reposition call below.
            base.StartCoroutine(this.GetContestRoomObj());
        }
        else
        {
            // Later updates reuse the existing cards instead of rebuilding the grid.
            this.UpdataContestData();
        }
        this.SetKempData();
        this.itemGrid.Reposition();
    }

    private void SetKempData()
    {
        // Entry 0 holds the champion; a null entry leaves the seat as it was.
        ContestItemData data = this.contestListData.ItemList[0];
        if (data == null)
        {
            return;
        }
        int contestCount = this.contestListData.contestCount;
        this.lblServerName.text = data.serverName;
        this.lblExpectNum.text = string.Format(LS.Str("biwu_saichang_01"), contestCount);
        // An icon id of 0 means the seat is empty, so the player info, the reward box and both
        // pool labels are hidden.
        if (data.icondId == 0)
        {
            this.kempObj.SetActive(false);
            this.kemFrame.spriteName = "icon_biwu_touxiang-c";
            this.lblNull.gameObject.SetActive(true);
            this.btnKempBox.gameObject.SetActive(false);
            this.lblPondNum.gameObject.SetActive(false);
            this.lblPond.gameObject.SetActive(false);
        }
        else
        {
            this.kempObj.SetActive(true);
            this.lblNull.gameObject.SetActive(false);
            // When the pool is 0, the pool labels are not touched here and keep their earlier
            // visibility.
            if (data.goldPool > 0L)
            {
                this.lblPondNum.gameObject.SetActive(true);
                this.lblPondNum.text = data.goldPool.ToString();
                this.lblPond.gameObject.SetActive(true);
            }
            this.kemFrame.spriteName = "icon_biwu_touxiang-a";
            this.lblPlayerName.text = data.playerName;
            this.kempIcon.spriteName = Util.Instance.GetPlayerIcon(data.icondId);
            // A nonzero rewardGold shows the claim box and starts its effect.
            if (data.rewardGold == 0)
            {
                this.btnKempBox.gameObject.SetActive(false);
            }
            else
            {
                this.btnKempBox.gameObject.SetActive(true);
                base.StartCoroutine(this.GetReceiveEffect());
                this.lblKempPond.text = data.goldPool.ToString();
            }
        }
    }

    /// <summary>
    /// Handler for ChangeChampionReward: removes the box effect and hides the box.
    /// </summary>
    private void SetChampionAward()
    {
        if (this.effectObj != null)
        {
            UnityEngine.Object.Destroy(this.effectObj);
        }
        this.btnKempBox.gameObject.SetActive(false);
    }

    private void UpdataContestData()
    {
        int index = 0;
        // Maps card i to list entry i + 1, so the list must still hold at least as many rooms as
        // there are cards.
        int length = this.roomItemList.Count;
        while (index < length)
        {
            this.roomItemList[index].SetItemData(this.contestListData.ItemList[index + 1], index + 1, this.contestType, this.contestListData.roomIndex);
            index++;
        }
    }

    private void UpdateReceiveRewardData(int currentType)
    {
        // Replaces the stored type and list before refreshing; the champion seat is not refreshed
        // here.
        this.contestType = currentType;
        this.contestListData = GlobalData.ContestManager.ContestList[this.contestType];
        this.UpdataContestData();
    }
}
