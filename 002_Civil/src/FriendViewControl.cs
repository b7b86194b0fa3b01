/*
 * Drives the friend window's four views (my friends, invites, recommendations, search results),
 * switching between them and rebuilding each view's CustomList from the lists held by
 * GlobalData.FriendManager. Initialize looks up every widget, sets localized text and wires the
 * button handlers, and it must run before any other method because they all use the looked-up
 * fields. Each Init method except InitInviteList hides all views, shows one, and gives its
 * CustomList either null plus a hint label or the data plus a freshly added, activated item
 * template that carries the matching item control. The bottom buttons act on
 * FriendItemControl.selectedObject and send requests through FriendController, while the public
 * Update methods and OnAddFriend re-render whichever view is showing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FriendViewControl : WindowControl
{
    private UILabel labelTitle;
    private GameObject spriteTitle;
    private GameObject myFriendItem;
    private GameObject friendInviteItem;
    private GameObject friendIntroduceItem;

    private GameObject friendView;
    private GameObject inviteView;
    private GameObject introduceView;
    private GameObject findView;
    private GameObject newFriendBottom;

    private CustomList friendList;
    private CustomList inviteList;
    private CustomList findList;
    private CustomList introduceList;

    private UIButton btnChat;
    private UIButton btnDelete;
    private UIButton btnFight;
    private UIButton btnInfo;

    private UIButton friendInviteBtn;
    private UIButton searchBtn;
    private UIButton friendBtn;
    private UIButton changeBtn;

    private UIButton inviteAcceptBtn;
    private UIButton inviteRefuseBtn;

    private UIButton friendIntroduceBtn;

    private UIInput searchInput;
    private UISprite inviteNumSprite;

    private UILabel labelChange;
    private UILabel labelInput;
    private UILabel labelAkeyAceept;
    private UILabel labelAkeyRefused;
    private UILabel labelTips;
    //好友右侧标签
    private UILabel friendTex;
    private UILabel inviteTex;
    private UILabel introduceTex;
    //推荐列表。
    private UILabel introduceLevel;
    private UILabel introduceName;
    private UILabel introduceScore;
    private UILabel introduceVipLevel;
    private UILabel introduceHandle;
    //已经添加的好友列表。
    private UILabel myFriendLevel;
    private UILabel myFriendName;
    private UILabel myFriendSocre;
    private UILabel myFriendViplevel;
    //底端4个按钮
    private UILabel labelChat;
    private UILabel labelFight;
    private UILabel labelInfo;
    private UILabel labelDelete;

    private UILabel inviteLabel;
    private UILabel labelFriendNum;

    /// <summary>
    /// Passed to WindowStack.OpenWindow when OnLook opens the role details window.
    /// </summary>
    public FriendPanel friendPanel;

    /// <summary>
    /// Real time of the last accepted fight request. OnFight rejects clicks within 3 seconds of it,
    /// and it starts at 0.
    /// </summary>
    float clickTime;

    /// <summary>
    /// Removal request built when the delete dialog opens and run at most once by OnCertainDelete.
    /// It holds the player id captured at that moment.
    /// </summary>
    private System.Action pendingDelete;

    public Dictionary<int, FriendItemControl> friendItemControlDic;

    /// <summary>
    /// Every widget is found by name and cast, so a name missing from the prefab leaves a null
    /// field and the next .text or SetActive call on it throws.
    /// </summary>
    public override void Initialize()
    {
        friendItemControlDic = new Dictionary<int, FriendItemControl>();
        labelTitle = Find("Label_Title") as UILabel;
        labelTitle.text = LS.Str("friend_title");
        spriteTitle = Find("Sprite_Title") as GameObject;
        myFriendItem = Find("MyFriendItem") as GameObject;
        friendInviteItem = Find("FriendInviteItem") as GameObject;
        friendIntroduceItem = Find("FriendIntroduceItem") as GameObject;
        // The three row templates stay hidden, so only the clones made by the Init methods appear
        // in the lists.
        myFriendItem.SetActive(false);
        friendInviteItem.SetActive(false);
        friendIntroduceItem.SetActive(false);

        friendView = Find("FriendSprite") as GameObject;
        inviteView = Find("InviteSprite") as GameObject;
        introduceView = Find("IntroduceSprite") as GameObject;
        findView = Find("FindSprite") as GameObject;
        newFriendBottom = Find("NewFriendBottom") as GameObject;

        friendList = Find("CustomListFriend") as CustomList;
        inviteList = Find("CustomListInvite") as CustomList;
        introduceList = Find("CustomListIntroduce") as CustomList;
        findList = Find("CustomListFind") as CustomList;
        myFriendLevel = Find("Label_level_Friend") as UILabel;
        myFriendName = Find("Label_name_Friend") as UILabel;
        myFriendSocre = Find("Label_score_Friend") as UILabel;
        myFriendViplevel = Find("Label_vip_Friend") as UILabel;
        myFriendLevel.text = LS.Str("friend_level");
        myFriendName.text = LS.Str("friend_name");
        myFriendSocre.text = LS.Str("paiweisai_duanwei");
        myFriendViplevel.text = LS.Str("friend_vip_level");

        btnChat = Find("Button_Chat") as UIButton;
        btnInfo = Find("Button_Info") as UIButton;
        btnFight = Find("Button_Fight") as UIButton;
        btnDelete = Find("Button_Delete") as UIButton;
        labelChat = Find("LabelChat") as UILabel;
        labelFight = Find("LabelFight") as UILabel;
        labelInfo = Find("LabelInfo") as UILabel;
        labelDelete = Find("LabelDelete") as UILabel;
        labelFriendNum = Find("LabelFriendNum") as UILabel;
        labelChat.text = LS.Str("friend_private_chat");
        labelFight.text = LS.Str("friend_compare");
        labelInfo.text = LS.Str("friend_look_at");
        labelDelete.text = LS.Str("friend_delete");

        introduceLevel = Find("Label_level_Introduce") as UILabel;
        introduceName = Find("Label_name_Introduce") as UILabel;
        introduceScore = Find("Label_score_Introduce") as UILabel;
        introduceVipLevel = Find("Label_vip_Introduce") as UILabel;
        introduceHandle = Find("Label_handle_Introduce") as UILabel;
        introduceLevel.text = LS.Str("friend_level");
        introduceName.text = LS.Str("friend_name");
        introduceScore.text = LS.Str("friend_score");
        introduceVipLevel.text = LS.Str("friend_vip_level");
        introduceHandle.text = LS.Str("friend_handle");

        inviteRefuseBtn = Find("RefuseButton") as UIButton;
        inviteAcceptBtn = Find("AcceptButton") as UIButton;
        labelAkeyRefused = Find("LabelRefuse") as UILabel;
        labelAkeyAceept = Find("LabelAccept") as UILabel;
        inviteLabel = Find("LabelInviteNum") as UILabel;
        labelAkeyRefused.text = LS.Str("friend_a_refused_to");
        labelAkeyAceept.text = LS.Str("friend_a_key_accept");

        searchBtn = Find("FindButton") as UIButton;
        changeBtn = Find("ChangeButton") as UIButton;
        searchInput = Find("Input") as UIInput;
        labelChange = Find("LabelChange") as UILabel;
        labelInput = Find("LabelInput") as UILabel;
        labelChange.text = LS.Str("friend_in_a_batch");
        labelInput.text = LS.Str("friend_input_nickname");
        labelTips = Find("LabelTips") as UILabel;
        // The tips label stays hidden until a view finds its list empty.
        labelTips.gameObject.SetActive(false);

        friendBtn = Find("FriendButton") as UIButton;
        friendInviteBtn = Find("InviteButton") as UIButton;
        friendIntroduceBtn = Find("IntroduceButton") as UIButton;
        inviteNumSprite = Find("NumSprite") as UISprite;
        friendTex = Find("LabelFriend") as UILabel;
        inviteTex = Find("LabelInvite") as UILabel;
        introduceTex = Find("LabelIntroduce") as UILabel;
        friendTex.text = LS.Str("friend_mine");
        inviteTex.text = LS.Str("friend_invite");
        introduceTex.text = LS.Str("friend_introduce");

        UIEventListener.Get(btnChat.gameObject).onClick += OnChat;
        UIEventListener.Get(btnDelete.gameObject).onClick += OnDelete;
        UIEventListener.Get(btnFight.gameObject).onClick += OnFight;
        UIEventListener.Get(btnInfo.gameObject).onClick += OnLook;

        UIEventListener.Get(inviteRefuseBtn.gameObject).onClick += OnClickClear;
        UIEventListener.Get(inviteAcceptBtn.gameObject).onClick += OnClickeAccept;

        UIEventListener.Get(friendBtn.gameObject).onClick += OnClickFriendList;
        // One click on the invite tab runs both handlers in the order added. OnClickFriendInvite
        // switches to the invite view and builds its list, then OnClickInviteList builds it again.
        UIEventListener.Get(friendInviteBtn.gameObject).onClick += OnClickFriendInvite;
        UIEventListener.Get(friendInviteBtn.gameObject).onClick += OnClickInviteList;

        // The introduce tab and the change-batch button both only send the recommend request;
        // neither switches views here.
        UIEventListener.Get(friendIntroduceBtn.gameObject).onClick += OnChangIntroduce;
        UIEventListener.Get(changeBtn.gameObject).onClick += OnChangIntroduce;
        UIEventListener.Get(searchBtn.gameObject).onClick += OnClickSearch;
    }

    /// <summary>
    /// Shows current over maximum, so 12 friends with a cap of 50 reads "12/50".
    /// </summary>
    public void UpdateFriendNum()
    {
        labelFriendNum.text = GlobalData.FriendManager.FriendList.Count + "/" + GlobalData.FriendManager.MaxFriendNum;
    }

    void OnChangIntroduce(GameObject go)
    {

        FriendController.Instance.CG_FRIEND_RECOMMEND();
    }

    /// <summary>
    /// Feeds the ordered friend list into the existing list without switching views, then selects
    /// the first row. A null order list leaves the list untouched.
    /// </summary>
    public void UpdateFriend()
    {
        if (GlobalData.FriendManager.FriendOrderList == null)
        {
            return;
        }
        friendList.UpdateData(GlobalData.FriendManager.FriendOrderList);
        BaseCustomItem[] iControl = friendList.GetItemList();
        if (iControl != null && iControl.Length > 0 && iControl[0] != null)
        {
            FriendItemControl fControl = (FriendItemControl)iControl[0];
            fControl.Selected();
        }
    }

    /// <summary>
    /// Rebuilds the friend view, then reselects the row that was selected before, clamped to the
    /// new count. An empty friend list returns before any selection is made.
    /// </summary>
    public void UpdateFriendList()
    {
        InitFriendList();
        int iCount = GlobalData.FriendManager.FriendList.Count;

        if (iCount <= 0)
        {
            return;
        }

        // With 5 friends, a stored index of 7 becomes 4 and an index of -1 becomes 0.
        int selectIndex = FriendItemControl.selectedIndex;
        selectIndex = (selectIndex >= iCount) ? iCount - 1 : selectIndex;
        selectIndex = (selectIndex < 0) ? 0 : selectIndex;

        BaseCustomItem[] iControl = friendList.GetItemList();
        if (iControl.Length > selectIndex)
        {
            ((FriendItemControl)iControl[selectIndex]).Selected();
        }
    }

    public void UpdateInviteList()
    {
        // When the invite view is on screen the whole list is rebuilt, which also refreshes the
        // count. Otherwise only the badge and the count label are updated.
        if (inviteView.activeInHierarchy)
        {
            InitInviteList();
        }
        else
        {
            UpdateInviteNum();
        }
        // The find and introduce views are rebuilt only while they are visible.
        if (findView.activeInHierarchy)
        {
            InitFindView();
        }
        if (introduceView.activeInHierarchy)
        {
            InitIntroduceList();
        }
    }

    public void OnAddFriend(string arg1)
    {
        // Only the first active view in this order is refreshed. HideAllView normally leaves just
        // one view active.
        if (inviteView.activeSelf)
        {
            InitInviteList();
        }
        else if (introduceView.activeSelf)
        {
            InitIntroduceList();
        }
        else if (findView.activeSelf)
        {
            InitFindView();
        }
        else if (friendView.activeSelf)
        {
            InitFriendList();
        }
    }

    public void InitIntroduceList()
    {
        HideAllView();
        introduceView.SetActive(true);
        newFriendBottom.SetActive(true);
        spriteTitle.SetActive(true);
        // With no recommendations the list is cleared and the hint text is shown in its place.
        if (GlobalData.FriendManager.IntroduceList.Count<= 0)
        {
            introduceList.SetData(null);
            labelTips.text = LS.Str("friend_introduce_hit");
            labelTips.gameObject.SetActive(true);
        }
        else
        {
            labelTips.gameObject.SetActive(false);
            // Each call adds a new template clone under this object and gives it
            // FriendIntroduceControl; CustomList then receives the clone as its row prototype.
            GameObject tobeInstantiate = NGUITools.AddChild(gameObject, friendIntroduceItem);
            tobeInstantiate.SetActive(true);
            tobeInstantiate.AddComponent<FriendIntroduceControl>();
            introduceList.SetData(GlobalData.FriendManager.IntroduceList, tobeInstantiate);
        }
    }
    
    void OnClickSearch(GameObject go)
    {
        // An empty search box sends no request and plays the tip sound with an error tooltip
        // instead.
        if (searchInput.value.Length > 0)
        {
            FriendController.Instance.CG_FRIEND_FIND(searchInput.value);
        }
        else
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
			ApplicationGlobal.tooltip.TooltipErrorMessage (LS.Str ("file_cs_GameLabelConstant_44"));
        }

    }

    /// <summary>
    /// Works like InitIntroduceList and reuses the same row template and control, but an empty
    /// result only clears the list and sets no hint text.
    /// </summary>
    public void InitFindView()
    {
        HideAllView();
        spriteTitle.SetActive(true);
        findView.SetActive(true);
        newFriendBottom.SetActive(true);
        if (GlobalData.FriendManager.PlayerList.Count <= 0)
        {
            findList.SetData(null);
        }
        else
        {
            GameObject tobeInstantiate = NGUITools.AddChild(gameObject, friendIntroduceItem);
            tobeInstantiate.SetActive(true);
            tobeInstantiate.AddComponent<FriendIntroduceControl>();
            findList.SetData(GlobalData.FriendManager.PlayerList, tobeInstantiate);
        }
    }

    /// <summary>
    /// Turns off the four views and the new-friend bottom bar. spriteTitle and labelTips are left
    /// as they were, so each caller sets them itself.
    /// </summary>
    void HideAllView()
    {
        friendView.SetActive(false);
        findView.SetActive(false);
        inviteView.SetActive(false);
        introduceView.SetActive(false);
        newFriendBottom.SetActive(false);
    }

    void OnClickFriendInvite(GameObject go)
    {
        HideAllView();
        inviteView.SetActive(true);
        // The title sprite is hidden only for the invite view.
        spriteTitle.SetActive(false);
        InitInviteList();
    }

    void OnClickInviteList(GameObject go)
    {
        InitInviteList();
    }

    /// <summary>
    /// Unlike the other Init methods it switches no views, so callers that want the invite view
    /// shown must activate it first. It always refreshes the badge and count before filling the
    /// list.
    /// </summary>
    public void InitInviteList()
    {
        List<FriendInviteData> inviteData = GlobalData.FriendManager.InviteList;
        UpdateInviteNum();
        if (inviteData.Count <= 0)
        {
            inviteList.SetData(null);
            labelTips.text = LS.Str("friend_invite_hint");
            labelTips.gameObject.SetActive(true);
        }
        else
        {
            labelTips.gameObject.SetActive(false);
            GameObject tobeInstantiate = NGUITools.AddChild(gameObject, friendInviteItem);
            tobeInstantiate.SetActive(true);
            // AddMissingComponent adds FriendInviteItemControl only when the clone does not
            // already carry one.
            NGUITools.AddMissingComponent<FriendInviteItemControl>(tobeInstantiate);
            inviteList.SetData(inviteData, tobeInstantiate);
        }
    }

    void UpdateInviteNum()
    {
        // The badge shows whenever any invite is pending, and the label is set against a fixed 40,
        // so 3 invites read "3/40".
        List<FriendInviteData> inviteData = GlobalData.FriendManager.InviteList;
        inviteNumSprite.gameObject.SetActive(inviteData.Count > 0);
        inviteLabel.text = inviteData.Count.ToString() + "/40";
    }

    void OnClickClear(GameObject go)
    {
        // The clear-all request is sent only while invites are pending; otherwise a tooltip is
        // shown.
        if (GlobalData.FriendManager.InviteList.Count > 0)
		{
			FriendController.Instance.CG_FRIEND_CLEAR_ADD_LIST();
		}
		else
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_FriendNewViewControl_0"));
		}
    }


	void OnClickeAccept(GameObject go)
	{
		// The full-list check comes first, so with 50 friends and a cap of 50 the tooltip appears
		// even when invites are pending. Only below the cap does a non-empty invite list send the
		// accept-all request.
		int friendNum = GlobalData.FriendManager.FriendList.Count;
		if(friendNum >= GlobalData.FriendManager.MaxFriendNum)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("friend_full_hint"));
		}
		else if (GlobalData.FriendManager.InviteList.Count > 0) {
						FriendController.Instance.CG_FRIEND_APPLY_AGREE_ALL ();
				} else {
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("friend_null_invite"));
				}
	}

	/// <summary>
	/// Coroutine that waits one frame, then builds the friend view, turns the friend tab toggle on
	/// and selects the first row.
	/// </summary>
	public IEnumerator InitViewControl()
    {
		yield return null;
        InitFriendList();
        friendBtn.GetComponent<UIToggle>().value = true;
        SetFriendData();
	}

    void SetFriendData()
    {
        // A missing or empty item list, or a first row that is not a FriendItemControl, ends the
        // method before anything is selected.
        BaseCustomItem[] iControl = friendList.GetItemList();
        if(iControl == null || iControl.Length < 1)
        {
            return;
        }
        FriendItemControl fControl = (FriendItemControl)iControl[0];
        if (fControl == null)
        {
            return;
        }
        fControl.Selected();
        // The first row is selected even when it has no data, and in that case recommendations are
        // requested as well.
        if (fControl.ItemData == null)
        {
            FriendController.Instance.CG_FRIEND_RECOMMEND();
        }
    }

    void OnClickFriendList(GameObject go)
    {
        InitFriendList();
    }

    public void InitFriendList()
    {
        HideAllView();
        friendView.SetActive(true);
        spriteTitle.SetActive(true);

        // FriendOrderList feeds the rows, while the count label below uses FriendList.
        List<FriendItemData> itemData = GlobalData.FriendManager.FriendOrderList;
        if (itemData.Count > 0)
        {
            GameObject tobeInstantiate = NGUITools.AddChild(gameObject, myFriendItem);
            tobeInstantiate.SetActive(true);
            NGUITools.AddMissingComponent<FriendItemControl>(tobeInstantiate);
            friendList.SetData(itemData, tobeInstantiate);
            labelTips.gameObject.SetActive(false);
        }
        else
        {
            friendList.SetData(null);
            labelTips.text = LS.Str("friend_my_hint");
            labelTips.gameObject.SetActive(true);
        }
        // Also refreshes the friend count, as UpdateFriendNum does, and the invite badge, as
        // UpdateInviteNum does.
        labelFriendNum.text = GlobalData.FriendManager.FriendList.Count + "/" + GlobalData.FriendManager.MaxFriendNum;
        int iCount = GlobalData.FriendManager.InviteList.Count;
        inviteNumSprite.gameObject.SetActive((iCount > 0));

    }

    void OnLook(GameObject go)
    {
        // Does nothing without a selected friend. LookPlayerId is set before the window opens, and
        // the same id is passed to it.
        if (FriendItemControl.selectedObject != null)
        {
            GlobalData.FriendManager.LookPlayerId = FriendItemControl.selectedObject.ItemData.PlayerId;
            CheckRoleDetailsPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CheckRoleDetailsPanel, friendPanel) as CheckRoleDetailsPanel;
            panel.SetRoleDetailsData(GlobalData.FriendManager.LookPlayerId);
        }
    }

	void OnFight(GameObject go)
	{
        // The sound plays even when the click is rejected.
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
		// clickTime moves only on an accepted click, so a click at 10.0 is sent and a click at
		// 11.5 is refused, because 1.5 is under 3.
		if(Time.realtimeSinceStartup-clickTime<3)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.StrWithCharp ("file_cs_PopupPlus_0"));
			return;
		}
		clickTime = Time.realtimeSinceStartup;
        if(FriendItemControl.selectedObject != null)
        {
            FriendController.Instance.CG_FRIEND_PVP(FriendItemControl.selectedObject.ItemData.PlayerId);
        }
	}

	void OnDelete(GameObject go)
	{
        // The player id is captured into the closure now, so a change of selection while the
        // dialog is open does not change who is removed.
        if (FriendItemControl.selectedObject != null)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            var deletePlayerId = FriendItemControl.selectedObject.ItemData.PlayerId;
            pendingDelete = () => FriendController.Instance.CG_FRIEND_REMOVE(deletePlayerId);
            // The "xxxx" placeholder in the localized text is replaced with the selected friend's
            // name, and OnCertainDelete is handed to the dialog as its callback.
            string deleteHint = GameStringUtils.Replace(LS.Str("file_cs_GameLabelConstant_54"), "xxxx", FriendItemControl.selectedObject.ItemData.PlayerName);
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(deleteHint, OnCertainDelete, LS.Str("queren_09"));
        }
	}

    /// <summary>
    /// Called after confirmation and removes the friend that was selected when the dialog opened.
    /// </summary>
    void OnCertainDelete()
    {
        // The request is cleared after it runs, so calling this again sends nothing.
        if (pendingDelete != null)
        {
            pendingDelete();
            pendingDelete = null;
        }
    }
    void OnChat(GameObject go)
    {
        // Does nothing without a selected friend; otherwise it opens the private chat channel for
        // that friend's id and name.
        if (FriendItemControl.selectedObject != null)
        {
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            ChatPanel.SelectPrivateChannel(FriendItemControl.selectedObject.ItemData.PlayerId, FriendItemControl.selectedObject.ItemData.PlayerName);
        }

    }
}
