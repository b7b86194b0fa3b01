/*
 * Shows the stamina gifts that friends have sent and lets the player claim them all, optionally
 * sending stamina back. Show asks the server for the gift list and restores the give-back choice
 * from PlayerPrefs, and SetData, UpdateAllBtn and DelGifted later redraw from
 * GlobalData.FriendManager. Each gift row is a clone of a hidden template placed under a UIGrid
 * and tracked by gift id, so single rows can be removed and the grid laid out again.
 */
using System.Collections.Generic;
using UnityEngine;

public class FriendsGivePowerPanel : JallavanDialogBase
{
    #region UI控件

    private UILabel labelTitle;
    private GameObject closeBtn;
    private UILabel labelTips;
	private UILabel labelAll;
    private UILabel labelRebate;
    private UILabel labelRebateNum;
    private UISprite spriteAllBtnBG;
    private GameObject spriteTick;
    private GameObject allBtn;
    private GameObject rebateBtn;

    private GameObject givePowerItem;
    private GameObject givePowerGrid;

    /// <summary>
    /// Row objects keyed by gift id. UpdateListData refills it and DelGifted removes from it.
    /// </summary>
    private Dictionary<int, GameObject> friendGiveRationObjDic;
    #endregion

    /// <summary>
    /// Whether claiming all also sends stamina back. It is stored under the GivePowerToFriends key
    /// as "True" or "False".
    /// </summary>
    public bool isGiveBack = true;

    protected override void Initialize()
    {
        base.Initialize();
        friendGiveRationObjDic = new Dictionary<int, GameObject>();
        labelTitle = Find("Label_Title") as UILabel;
        labelTitle.text = LS.Str("zengsongtili_03");
        closeBtn = Find("Button_Back") as GameObject;
        labelTips = Find("LabelTips") as UILabel;
        labelAll = Find("LabelAll") as UILabel;
        labelRebate = Find("LabelRebate") as UILabel;
        labelRebateNum = Find("LabelRebateNum") as UILabel;
        labelAll.text = LS.Str("zengsongtili_05");
        labelRebate.text = LS.Str("zengsongtili_06");
        spriteAllBtnBG = Find("Background") as UISprite;

        spriteTick = Find("Tick") as GameObject;
        allBtn = Find("ButtonAll") as GameObject;
        rebateBtn = Find("ButtonRebate") as GameObject;

        givePowerItem = Find("GivePowerItem") as GameObject;
        givePowerGrid = Find("Grid") as GameObject;
        givePowerItem.SetActive(false);

        // The handlers are assigned with =, so any handler set earlier on these objects is
        // replaced.
        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(allBtn).onClick = OnAllBtnClick;
        UIEventListener.Get(rebateBtn).onClick = OnRebateBtnClick;

    }

    protected override void Show()
    {
		base.Show();
		AudioManager.Play(AudioEnum.Audio_Popup_Window);
        FriendController.Instance.CG_FRIEND_GET_GIVE_RATION();
        // The first Show stores "True", so give-back starts on. bool.Parse throws if the stored
        // value is not a boolean string.
        if (!PlayerPrefs.HasKey("GivePowerToFriends"))
        {
            PlayerPrefs.SetString("GivePowerToFriends", "True");
        }
        isGiveBack = bool.Parse(PlayerPrefs.GetString("GivePowerToFriends"));
        spriteTick.SetActive(isGiveBack);
        UpdateAllBtn();
    }

    /// <summary>
    /// The background turning black marks the claim-all button as disabled, and OnAllBtnClick
    /// checks that color; it turns white again when gifts arrive.
    /// </summary>
    public void UpdateAllBtn()
    {
        spriteAllBtnBG.color = GlobalData.FriendManager.FriendGiveRationList.Count <= 0 ? Color.black : Color.white;
    }


    void OnAllBtnClick(GameObject go)
    {
        if (spriteAllBtnBG.color == Color.black)
        {
            return;
        }
        // The give-back choice is sent as a byte produced by CommonUtil.BoolToByte.
        FriendController.Instance.CG_FRIEND_RECEIVE_ALL_RATION(CommonUtil.BoolToByte(isGiveBack));
    }

    void OnRebateBtnClick(GameObject go)
    {
        // The flipped value is saved at once, so it carries over to the next Show.
        isGiveBack = !isGiveBack;
        PlayerPrefs.SetString("GivePowerToFriends", isGiveBack.ToString());
        spriteTick.SetActive(isGiveBack);
    }

    public void SetData()
    {
        UpdateCountData();
        UpdateListData();
    }

    public void UpdateCountData()
    {
        // Fills the format with keepDay and leftGetRationCount as arguments 0 and 1.
        labelTips.text = string.Format(LS.Str("zengsongtili_07"), GlobalData.FriendManager.keepDay, GlobalData.FriendManager.leftGetRationCount);
        labelRebateNum.text = string.Format(LS.Str("zengsongtili_08"), GlobalData.FriendManager.leftGivePowerCount);
    }

    public void UpdateListData()
    {
        // Old rows are destroyed and the map is cleared before the rebuild, so every gift gets
        // exactly one row.
        foreach(GameObject g in  friendGiveRationObjDic.Values)
        {
            Destroy(g);
        }
        friendGiveRationObjDic.Clear();

        foreach (listFriendGiveRation data in GlobalData.FriendManager.FriendGiveRationList)
        {
            GameObject tobeInstantiate = NGUITools.AddChild(givePowerGrid, givePowerItem);
            tobeInstantiate.SetActive(true);
            FriendGivePowerItem itemObj = ScriptManager.Instance.WrapperScriptBehaviour<FriendGivePowerItem>(tobeInstantiate, string.Empty);
            itemObj.Initialize();
            itemObj.friendsGivePowerPanel = this;
            itemObj.SetData(data);

            // A repeated gift id makes Add throw, which stops the loop and leaves the later gifts
            // unlisted.
            friendGiveRationObjDic.Add(data.id, tobeInstantiate);

        }

        // Asks UIGrid to lay its children out again after the rows change.
        givePowerGrid.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// Sorts the list in place by time, ascending, so times 30, 10, 20 become 10, 20, 30. Equal
    /// times compare as 0 and keep no guaranteed order.
    /// </summary>
    public void SortData(List<listFriendGiveRation> list)
    {
        if(list.Count <= 0)
        {
            return;
        }

        list.Sort((x, y) => 
                  {
                      int a = 0;
                      if (x.time > y.time)
                      {
                          a = 1;
                      }
                      else if (x.time < y.time)
                      {
                          a = -1;
                      }

                      return a;
                  });
    }
    public void DelGifted(int itemId)
    {
        // An id not in the map makes the indexer throw KeyNotFoundException.
        Destroy(friendGiveRationObjDic[itemId]);
        friendGiveRationObjDic.Remove(itemId);
        givePowerGrid.GetComponent<UIGrid>().repositionNow = true;
    }

}
