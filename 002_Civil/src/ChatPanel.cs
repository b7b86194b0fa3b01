/*
 * Drives a slide-in chat window with five channel tabs (world, gang, private, system, support), a
 * message input, an online-friends picker and a quick-phrase list. Initialize finds widgets by
 * name, registers Messenger events and button clicks, and selects the world tab. Every tab change
 * goes through SetTabBtnEffect, which writes the shared GlobalData.Chatvo.CurrentChannelType,
 * highlights one tab and then has RealOpenPanel reload the loop scroll view with that channel's
 * messages. Sending is gated per channel by level, a 15-second world cooldown kept in the static
 * sendTime, gang membership or a chosen private target, and Update counts that cooldown down on
 * the send button. Message events refresh the list only when they match the current channel.
 */
using System.Collections.Generic;
using Assets.Scripts.utils;
using UnityEngine;

public class ChatPanel : WindowLayerBase
{
    /// <summary>
    /// 世界聊天
    /// </summary>
    private UISprite worldSprite;
    /// <summary>
    /// 国家聊天
    /// </summary>
    private UISprite gangSprite;
    /// <summary>
    /// 私聊
    /// </summary>
    private UISprite privateSprite;
    /// <summary>
    /// 系统
    /// </summary>
    private UISprite systemSprite;

    private UILabel worldLabel;
    private UILabel gangLabel;
    private UILabel privateLabel;
    private UILabel sysytemLabel;

    private UISprite supportSprite;
    private UILabel supportLabel;

    private UIInput msgInput;
    private UILabel inputLabel;
    private GameObject sendBtn;
    private UILabel labelSend;
    private GameObject closeBtn;
    private GameObject friendBtn;
    private GameObject friendViewGo;
    private GameObject quickViewGo;
    private GameObject quickPrefab;
    private GameObject chatPanel;
    private GameObject friendClose;

    private CustomItemList quickItemList;
    private UISprite quickBtn;
    /// <summary>
    /// Measuring label: GetDistance writes each message into it and reads back its height, and
    /// every ChatItem is handed the same label.
    /// </summary>
    private UILabel heightLabel;
    private UIPanel chatScrollPanel;

    private TweenPosition chatPosTween;
    private bool isOnDrag;
    /// <summary>
    /// Its height decides the scroll clip height in SetScrollClip.
    /// </summary>
    private UIWidget bgWidget;
    private bool isPlay;
    [HideInInspector]
    public Syvenex_LoopScrollView chatContentScroll;

    /// <summary>
    /// Captured once when the component is created; the class reads both this field and
    /// GlobalData.Chatvo, which agree only while GlobalData.Chatvo keeps pointing at the same
    /// object.
    /// </summary>
    private ChatVO chatVo = GlobalData.Chatvo;
    /// <summary>
    /// 私聊对象
    /// </summary>
    private long currentId = 0;
    private string chatName = string.Empty;
    /// <summary>
    /// Receives the filtered text from ChatFiltler.filter; only non-private sends use it.
    /// </summary>
    private string chatStr = string.Empty;
    /// <summary>
    /// Static, so the cooldown is shared by every instance and by SetSendTime; -1 means no cooldown
    /// is running, otherwise it holds Time.realtimeSinceStartup at the last counted send.
    /// </summary>
    public static float sendTime = -1;
    private ChatFriendSelectItem selectItem;
    private ChatListener chatListener;
    public override void Initialize()
    {
        // The listener is created here and registered with the window stack before any widget
        // lookup.
        chatListener = new ChatListener();
        chatListener.Initialize();
        WindowStack.Instance.AddListener(chatListener);
        gangSprite = (UISprite)Find("gongBtn");
        privateSprite = (UISprite)Find("privateBtn");
        systemSprite = (UISprite)Find("systemBtn");
        worldSprite = (UISprite)Find("worldBtn");

        worldLabel = (UILabel)Find("labelWorld");
        worldLabel.text = LS.Str("file_cs_ChatModule_0");
        gangLabel = (UILabel)Find("labelGong");
        gangLabel.text = LS.Str("file_cs_ChatModule_1");
        privateLabel = (UILabel)Find("labelPrivate");
        privateLabel.text = LS.Str("chat_private");
        sysytemLabel = (UILabel)Find("labelSystem");
        sysytemLabel.text = LS.Str("chat_system");

        supportSprite = (UISprite)Find("SupportBtn");
        supportLabel = (UILabel)Find("LabelSupport");
        supportLabel.text = LS.Str("chat_qiuyuan");


        chatPosTween = GetComponent<TweenPosition>();
        // Closed position; SetScrollClip snaps the panel here, PlayForward slides it away from x =
        // -700 and PlayReverse brings it back.
        chatPosTween.from = new Vector3(-700,0,0);
        friendClose = (GameObject)Find("friendClose");

        sendBtn = (GameObject)Find("sendBtn");
        labelSend = (UILabel)Find("labelSend");
        labelSend.text = LS.Str("file_cs_ChatModule_7");
        closeBtn = (GameObject)Find("closeBtn");
        quickBtn = (UISprite)Find("quickSpriteBtn");
        friendBtn = (GameObject)Find("friendBtn");
        friendViewGo = (GameObject)Find("friendView");
        selectItem = GameObjectUtility.GetIfNotAdd<ChatFriendSelectItem>(friendViewGo);
        quickViewGo = (GameObject)Find("quickChatView");
        quickItemList = quickViewGo.transform.FindChild("bg/scrollView").GetComponent<CustomItemList>();
        quickPrefab = quickViewGo.transform.FindChild("bg/scrollView/quickItem").gameObject;

        msgInput = (UIInput)Find("Input");
        inputLabel = (UILabel)Find("inputLabel");
        chatPanel = (GameObject)Find("chatPanel");
        chatContentScroll = chatPanel.GetComponent<Syvenex_LoopScrollView>();
        chatContentScroll.scrollView.onDragStarted = OnDrag;

        chatScrollPanel = chatPanel.GetComponent<UIPanel>();
        bgWidget = (UISprite)Find("bgWidget");
        heightLabel = (UILabel)Find("heightLabel");

        #region 监听
        Messenger.AddListener<long>(ChatEvent.CHAT_OpenPlayerInfoSync.ToString(), OnClickUrl);
        Messenger.AddListener<ChannelType>(ChatEvent.CHAT_NEW_MSG.ToString(), OnUpdatedMsgList);
        Messenger.AddListener<long>(ChatEvent.CHAT_SendToFriendSync.ToString(), OnSelectFriend);
        Messenger.AddListener(ChatEvent.CHAT_NEW_SYSTEMMSG.ToString(), UpdatedSystemMsgList);
        UIEventListener.Get(worldSprite.gameObject).onClick = OnWorldBtn;
        UIEventListener.Get(supportSprite.gameObject).onClick = OnSupportBtn;
        UIEventListener.Get(gangSprite.gameObject).onClick = OnCountryBtn;
        UIEventListener.Get(privateSprite.gameObject).onClick = OnPrivateBtn;
        UIEventListener.Get(systemSprite.gameObject).onClick = OnSystemBtn;

        UIEventListener.Get(sendBtn).onClick = OnSendBtn;
        UIEventListener.Get(closeBtn).onClick = OnCloseBtnClick;
        UIEventListener.Get(quickBtn.gameObject).onClick = OnQuickBtnClick;
        UIEventListener.Get(friendBtn.gameObject).onClick = OnFriendBtnClick;
        UIEventListener.Get(friendClose.gameObject).onClick = OnFriendCloseClick;
        // When the input loses focus the hint is refreshed 0.3 s later through ChangeInputTip.
        msgInput.onDeselectAction = OnInputNoSeletce;
        // SetScrollClip reads bgWidget.height, so the clip is sized from whatever height the
        // widget has 0.3 s after Initialize.
        Invoke("SetScrollClip", 0.30f);

        // Passing true defers the list load by one frame through DelayOpenPanel.
        SetTabBtnEffect(ChannelType.ChanenelWorld, true);
        #endregion
    }



    public override void Dispose()
    {
        WindowStack.Instance.RemoveListener(new ChatListener());

        Messenger.RemoveListener<long>(ChatEvent.CHAT_OpenPlayerInfoSync.ToString(), OnClickUrl);
        Messenger.RemoveListener<ChannelType>(ChatEvent.CHAT_NEW_MSG.ToString(), OnUpdatedMsgList);
        Messenger.RemoveListener<long>(ChatEvent.CHAT_SendToFriendSync.ToString(), OnSelectFriend);
        Messenger.RemoveListener(ChatEvent.CHAT_NEW_SYSTEMMSG.ToString(), UpdatedSystemMsgList);
        // Resets the shared channel so the next panel starts on the world tab.
        GlobalData.Chatvo.CurrentChannelType = ChannelType.ChanenelWorld;
    }
    /// <summary>
    /// 恢复聊天界面
    /// </summary>
    private void SetScrollClip()
    {
        // Extra background height beyond 731 is added to the base clip height of 636, minus 10: a
        // widget 831 high gives 100 and a clip height of 726; one 731 high gives 626.
        float stepHeight = bgWidget.height - 731;
        float halfStep = stepHeight / 2;

        chatScrollPanel.SetRect(chatScrollPanel.baseClipRegion.x, chatScrollPanel.baseClipRegion.y, chatScrollPanel.width, (636+stepHeight)-10);
        Transform partTransform = chatPanel.transform.FindChild("parent").transform;

        // Puts the panel at the tween's start so it starts in the closed position.
        chatPosTween.transform.localPosition = chatPosTween.from;
    }
    private void OnDrag()
    {

    }
    /// <summary>
    /// 显示聊天
    /// </summary>
    /// <param name="type"></param>
    public void Show(ChannelType type = (ChannelType)(-1))
    {
        if (!gameObject.activeSelf)
        {

            gameObject.SetActive(true);

        }
        // -1 here means PlayTween does not switch tabs itself; the channel is chosen just below.
        PlayTween(true, (ChannelType)(-1));
        GlobalData.Chatvo.ChatState = true;
        if (type == (ChannelType)(-1))
        {
            SetTabBtnEffect(chatVo.CurrentChannelType, true);
        }
        else
        {
            SetTabBtnEffect(type, true);
        }
    }
    /// <summary>
    /// Plays the slide tween in either direction; a type other than -1 also switches to that tab
    /// with a one-frame delayed load.
    /// </summary>
    public void PlayTween(bool isfoward, ChannelType type = (ChannelType)(-1))
    {
        if (isfoward)
        {
            chatPosTween.PlayForward();
        }
        else
        {
            chatPosTween.PlayReverse();
        }
        if (type != (ChannelType)(-1))
        {
            SetTabBtnEffect(type, true);
        }
    }

    private void OnInputNoSeletce()
    {
        Invoke("ChangeInputTip", 0.3f);
    }
    /// <summary>
    /// Rewrites the hint only while the input is empty; world and gang share one hint, private
    /// shows the target's name or a default, and system and support leave the text as it was.
    /// </summary>
    private void ChangeInputTip()
    {
        var type = GlobalData.Chatvo.CurrentChannelType;
        if (string.IsNullOrEmpty(msgInput.value))
        {
            switch (type)
            {
                case ChannelType.ChanenelWorld:
                    inputLabel.text = LS.Str("chat_click_input");
                    break;
                case ChannelType.ChannelGang:
                    inputLabel.text = LS.Str("chat_click_input");
                    break;
                case ChannelType.ChannelPrivate:
                    if (currentId != 0)
                    {
                        inputLabel.text = string.Format(LS.Str("chat_siliaoduixiang"), chatName);
                    }
                    else
                    {
                        inputLabel.text = LS.Str("chat_siliaomoren");
                    }
                    break;
                default:
                    break;
            }
        }
    }
    /// <summary>
    /// 更新系统信息列表 类型3
    /// </summary>
    private void UpdatedSystemMsgList()
    {
        OnUpdatedMsgList(ChannelType.ChannelSystem);
    }
    /// <summary>
    /// Entry point for other code: works only when the current scene is a BigMapInstance with a
    /// chat panel, and otherwise does nothing.
    /// </summary>
    public static void SelectPrivateChannel(long playerId, string roleName)
    {
        BigMapInstance mapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (mapInstance != null)
        {
            ChatPanel chatPanel = mapInstance.chatPanel;
            if (chatPanel != null)
            {
                chatPanel.SetPlayerData(playerId, roleName);
            }
        }
    }
    /// <summary>
    /// Starts the shared 15-second cooldown from the current real time.
    /// </summary>
    public static void SetSendTime()
    {
        sendTime = Time.realtimeSinceStartup;
    }
    /// <summary>
    /// 设置私聊人的数据
    /// </summary>
    /// <param name="playerId"></param>
    /// <param name="roleName"></param>
    public void SetPlayerData(long playerId, string roleName)
    {
        GlobalData.Chatvo.CurrentChannelType = ChannelType.ChannelPrivate;

        SetPrivatePanelData(playerId, roleName);
        
        Show(ChannelType.ChannelPrivate);
        PlayTween(true,(ChannelType)(-1));
        GlobalData.Chatvo.ChatState = true;
    }
    /// <summary>
    /// 设置私聊界面的数据
    /// </summary>
    /// <param name="playerId"></param>
    /// <param name="roleName"></param>
    private void SetPrivatePanelData(long playerId, string roleName)
    {
        onPrivateAskCha(playerId, roleName);
    }

    /// <summary>
    /// Only stores the target; nothing is drawn here.
    /// </summary>
    private void onPrivateAskCha(long playerId, string roleName)
    {
        currentId = playerId;
        chatName = roleName;
        
    }

    /// <summary>
    /// Waits one frame, then loads the list; it is started by name so OpenSubPanel can cancel a
    /// pending run with StopCoroutine.
    /// </summary>
    System.Collections.IEnumerator DelayOpenPanel()
    {
        yield return null;
        RealOpenPanel();
    }

    private void OnFriendCloseClick(GameObject go)
    {
        friendViewGo.SetActive(!friendViewGo.activeSelf);
    }
    /// <summary>
    /// 显示在线好友
    /// </summary>
    /// <param name="go"></param>
    private void OnFriendBtnClick(GameObject go)
    {
        friendViewGo.SetActive(!friendViewGo.activeSelf);
        if (friendViewGo.activeSelf)
        {
            List<FriendItemData> itemData = GlobalData.FriendManager.OnLineFriendList();
            if (itemData.Count < 1)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatPrivateController_1"));
                return;
            }
            selectItem.UpdataItem(itemData);
        }
    }
    /// <summary>
    /// 快捷按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnQuickBtnClick(GameObject obj)
    {
        if (GlobalData.PlayerVo.Level < 5)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatModule_2"));
            return;
        }
        if (sendTime > 0 && (Time.realtimeSinceStartup - sendTime) < 15)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatModule_3"));
            return;
        }
        quickViewGo.SetActive(!quickViewGo.activeSelf);
        ShowQuickItems();
    }

    /// <summary>
    /// Reads the "fast_chat" table, which must be a Dictionary&lt;int, object&gt; of Fast_chatData,
    /// keeps rows with id up to 100 and a nonzero showType, in the dictionary's enumeration order,
    /// and binds them to the list.
    /// </summary>
    public void ShowQuickItems()
    {
        List<object> datas = new List<object>();
        System.Object tempData = DATA.GetItemsByFilename("fast_chat");
        Dictionary<int, object> allDic = (Dictionary<int, System.Object>)tempData;
        var enumerator = allDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Fast_chatData item = (Fast_chatData)enumerator.Current.Value;
            if (item.id <= 100 && item.showType != 0)
            {
                datas.Add(item);
            }
        }
        quickItemList.SetItemData(datas, quickPrefab, InitFun);
    }

    /// <summary>
    /// Called per list row; the row gets the quick-view object so a send can hide the whole list.
    /// </summary>
    void InitFun(GameObject obj, object data)
    {
        var type = (Fast_chatData)data;
        ChatQuickSelectItem item = obj.AddMissingComponent<ChatQuickSelectItem>();
        item.SetData(quickViewGo,type);
    }
    /// <summary>
    /// 世界聊天按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnWorldBtn(GameObject obj)
    {
        if (chatVo.CurrentChannelType == ChannelType.ChanenelWorld)
        {
            return;
        }
        chatVo.CurrentChannelType = ChannelType.ChanenelWorld;
        SetTabBtnEffect(ChannelType.ChanenelWorld, false);
    }
    /// <summary>
    /// 求援按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnSupportBtn(GameObject obj)
    {
        if (chatVo.CurrentChannelType == ChannelType.ChannelWarGod)
        {
            return;
        }
        chatVo.CurrentChannelType = ChannelType.ChannelWarGod;
        SetTabBtnEffect(ChannelType.ChannelWarGod, false);
    }
    /// <summary>
    /// Handles CHAT_SendToFriendSync: closes the friend view, takes id and name from the friend
    /// record and shows the target in the hint.
    /// </summary>
    private void OnSelectFriend(long roleId)
    {
        FriendItemData item = GlobalData.FriendManager.GetFriendById(roleId);
        friendViewGo.SetActive(false);
        currentId = item.PlayerId;
        chatName = item.PlayerName;
        inputLabel.text = string.Format(LS.Str("chat_siliaoduixiang"), chatName);
    }
    /// <summary>
    /// 帮派频道
    /// </summary>
    /// <param name="obj"></param>
    private void OnCountryBtn(GameObject obj)
    {
        if (chatVo.CurrentChannelType == ChannelType.ChannelGang)
        {
            return;
        }
        chatVo.CurrentChannelType = ChannelType.ChannelGang;
        labelSend.text = LS.Str("file_cs_ChatModule_7");
        SetTabBtnEffect(ChannelType.ChannelGang, false);

    }
    /// <summary>
    /// 私聊按钮
    /// </summary>
    private void OnPrivateBtn(GameObject obj)
    {
        if (chatVo.CurrentChannelType == ChannelType.ChannelPrivate)
        {
            return;
        }
        chatVo.CurrentChannelType = ChannelType.ChannelPrivate;
        SetTabBtnEffect(ChannelType.ChannelPrivate, false);
    }
    /// <summary>
    /// 系统按钮
    /// </summary>
    private void OnSystemBtn(GameObject obj)
    {
        if (chatVo.CurrentChannelType == ChannelType.ChannelSystem)
        {
            return;
        }
        chatVo.CurrentChannelType = ChannelType.ChannelSystem;
        SetTabBtnEffect(ChannelType.ChannelSystem, false);

    }
    /// <summary>
    /// 发送按钮
    /// </summary>
    /// <param name="obj"></param>
    private void OnSendBtn(GameObject obj)
    {
        if (string.IsNullOrEmpty(msgInput.value))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("chat_xiaoxiweikong"));
            return;
        }
        if (msgInput.value == "@test")
        {
            chatVo.GMTest = true;
            return;
        }

        if (msgInput.value.Equals("@logger"))
        {
            SingletonMono<LoggerView>.Instance.isLogger = true;
            return;
        }

        if (UploadLogIfNeeded(msgInput.value))
        {
            return;
        }


        // Filtering runs for every channel, but the private branch below sends the raw input, not
        // chatStr.
        ChatFiltler.filter(msgInput.value, out chatStr, 1, false);
        if (chatVo.CurrentChannelType == ChannelType.ChannelPrivate)
        {
            if (currentId == 0)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatPrivateController_0"));
                return;
            }
            ChatModel.Instance.CG_CHAT_CRYPTOLALIA(currentId, msgInput.value);
        }
        else
        {
            if (chatVo.CurrentChannelType == ChannelType.ChanenelWorld)
            {
                if (GlobalData.PlayerVo.Level < 5)
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatModule_2"));
                    return;
                }
                // World cooldown applies only below the VIP level read from common value 901
                // (int.Parse throws if it is not numeric). Below it, with sendTime 100, a send at
                // 112 is refused (12 < 15) and one at 116 passes and stamps 116; at or above it,
                // nothing is checked or stamped.
                int fastLevel = int.Parse(GlobalData.CommonValue.GetValue(901));
                if (GlobalData.VipMng.CurrentVipLevel < fastLevel)
                {
                    if (sendTime > 0 && (Time.realtimeSinceStartup - sendTime) < 15)
                    {
                        ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatModule_3"));
                        return;
                    }
                    else
                    {
                        sendTime = Time.realtimeSinceStartup;
                    }

                }

            }
            else if (chatVo.CurrentChannelType == ChannelType.ChannelGang)
            {
                // Gang messages require the player to belong to a gang.
                if (!GlobalData.GangDataMng.HasGang())
                {
                    ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatModule_4"));
                    return;
                }
            }
            // The channel enum value is sent as a byte together with the filtered text.
            ChatModel.Instance.CG_CHAT_SEND((byte)chatVo.CurrentChannelType, chatStr);
        }
        quickViewGo.SetActive(false);
        msgInput.value = string.Empty;

    }
    /// <summary>
    /// Estimates the total pixel height of a message list by rendering each message into
    /// heightLabel. Each item must be a chatLoopItemData; its system message is used when
    /// chatInfoData is null.
    /// </summary>
    private float GetDistance(List<object> list)
    {

        float rs = 0;
        foreach (object item in list)
        {
            chatLoopItemData data = item as chatLoopItemData;
            float h = 0;
            string str = string.Empty;
            int round = 0;
            if (data.chatInfoData != null)
            {
                str = data.chatInfoData.Msg;
            }
            else
            {
               str = data.systemData.Msg;
            }
            if (heightLabel != null)
            {
                heightLabel.text = str;
                // UILabel.height is an int, so height / 22 is integer division before CeilToInt: a
                // label 50 high gives 2 lines, one 43 high gives 1.
                round = Mathf.CeilToInt(heightLabel.height / 22);
            }

            // Row heights: 2 lines give 116, 3 give 144, 4 give 170, and any other count,
            // including 0 when heightLabel is null, gives 90; three rows of 1, 2 and 3 lines total
            // 350.
            float beginHeight=90f;
            if (round == 2)
            {
                h = beginHeight + 26f;
            }
            else if (round == 3)
            {
                h = beginHeight + 54;

            }
            else if (round == 4)
            {
                h = beginHeight + 80;

            }
            else
            {
                h = beginHeight;
            }
            rs += h;
        }
        return rs;

    }
    /// <summary>
    /// Clicking your own name shows an error; any other id opens the player-action window with the
    /// name looked up from Chatvo.
    /// </summary>
    private void OnClickUrl(long id)
    {
        if (id == GlobalData.PlayerVo.playerId)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ChatModule_5"));
            return;
        }
        string roleName = GlobalData.Chatvo.GetNameById(id);

        ChatSelectPanel panel = WindowStack.Instance.OpenWindow(WindowResId.ChatSelectPanel)
            as ChatSelectPanel;
        panel.UpdataView(id, roleName, false ,null);
    }

    /// <summary>
    /// 设置四个按钮的特效
    /// </summary>
    private void SetTabBtnEffect(ChannelType channelType, bool delaySubPanel = false)
    {
        GlobalData.Chatvo.CurrentChannelType = channelType;
        gangSprite.spriteName = "bth-paihang-a";
        privateSprite.spriteName = "bth-paihang-a";
        systemSprite.spriteName = "bth-paihang-a";
        worldSprite.spriteName = "bth-paihang-a";
        supportSprite.spriteName = "bth-paihang-a";

        worldLabel.color = GameColorUtils.TitleGrayColor;
        gangLabel.color = GameColorUtils.TitleGrayColor;
        privateLabel.color = GameColorUtils.TitleGrayColor;
        sysytemLabel.color = GameColorUtils.TitleGrayColor;
        supportLabel.color = GameColorUtils.TitleGrayColor;
        switch (channelType)
        {
            case ChannelType.ChanenelWorld:
                worldSprite.spriteName = "bth-paihang-b";
                worldLabel.color = GameColorUtils.TitleChooseColor;
                break;
            case ChannelType.ChannelGang:
                gangSprite.spriteName = "bth-paihang-b";
                gangLabel.color = GameColorUtils.TitleChooseColor;
                break;
            case ChannelType.ChannelPrivate:
                privateSprite.spriteName = "bth-paihang-b";
                privateLabel.color = GameColorUtils.TitleChooseColor;
                break;
            case ChannelType.ChannelSystem:
                systemSprite.spriteName = "bth-paihang-b";
                sysytemLabel.color = GameColorUtils.TitleChooseColor;
                break;
            case ChannelType.ChannelWarGod:
                supportSprite.spriteName = "bth-paihang-b";
                supportLabel.color = GameColorUtils.TitleChooseColor;
                break;
        }
        OpenSubPanel(delaySubPanel);
    }

    /// <summary>
    /// Any pending delayed load is stopped first, so two requests in the same frame cause only one
    /// reload.
    /// </summary>
    private void OpenSubPanel(bool delay)
    {
        StopCoroutine("DelayOpenPanel");
        if (!delay)
        {
            RealOpenPanel();
        }
        else
        {
            StartCoroutine("DelayOpenPanel");
        }
    }

    /// <summary>
    /// First hides the friend view, friend button and quick controls and shows input and send, then
    /// each channel turns back on what it needs: quick button for world, friend button for private,
    /// while system and support hide input and send. Default leaves the list empty.
    /// </summary>
    private void RealOpenPanel()
    {
        ChannelType type = GlobalData.Chatvo.CurrentChannelType;
        friendViewGo.SetActive(false);
        friendBtn.SetActive(false);
        quickBtn.gameObject.SetActive(false);
        quickViewGo.SetActive(false);
        sendBtn.SetActive(true);
        msgInput.gameObject.SetActive(true);
        List<object> list = new List<object>();

        ChangeInputTip();
        switch (type)
        {
            case ChannelType.ChanenelWorld:
                list = GlobalData.Chatvo.GetMsgsByChannelType2(type);
                quickBtn.gameObject.SetActive(true);
                break;
            case ChannelType.ChannelGang:
                list = GlobalData.Chatvo.GetMsgsByChannelType2(type);
                break;
            case ChannelType.ChannelPrivate:
                list = GlobalData.Chatvo.GetMsgsByChannelType2(type);
                friendBtn.SetActive(true);
                break;
            case ChannelType.ChannelSystem:
                list = GlobalData.Chatvo.GetSystemMsg2();
                msgInput.gameObject.SetActive(false);
                sendBtn.SetActive(false);
                break;
            case ChannelType.ChannelWarGod:
                list = GlobalData.Chatvo.GetMsgsByChannelType2(type);
                msgInput.gameObject.SetActive(false);
                sendBtn.SetActive(false);
                break;
            default:
                break;
        }
        // The distance is set before Init so the scroll view has it when it builds rows.
        float distance = GetDistance(list);
        chatContentScroll.distance = (int)distance;
        chatContentScroll.Init(list, OnChatItemInit);
        if (list != null && list.Count > 0)
        {
            // Shows the newest messages when content fills the clip, otherwise the top: with a 626
            // clip, eight one-line rows (720) scroll to the bottom and five (450) to the top.
            if (chatScrollPanel.height <= distance)
            {
                chatContentScroll.MoveToBottom();
            }
            else
            {
                chatContentScroll.MoveToTop();
            }
        }
    }
    /// <summary>
    /// Ignores updates for channels not on screen; system messages come from their own list.
    /// </summary>
    public virtual void OnUpdatedMsgList(ChannelType type)
    {
        List<object> list = new List<object>();
        if (type == GlobalData.Chatvo.CurrentChannelType)
        {
            if (type != ChannelType.ChannelSystem)
            {
                list = GlobalData.Chatvo.GetMsgsByChannelType2(type);
            }
            else
            {
                list = GlobalData.Chatvo.GetSystemMsg2();
            }
            // Unlike RealOpenPanel, the scroll view's distance is not updated here; the computed
            // height only picks top or bottom.
            chatContentScroll.Init(list, OnChatItemInit);
            float distance = GetDistance(list);
            if (list != null && list.Count > 0)
            {
                if (chatScrollPanel.height <= distance)
                {
                    chatContentScroll.MoveToBottom();
                }
                else
                {
                    chatContentScroll.MoveToTop();
                }
            }
        }

    }

    private void invokeUpdate()
    {
        chatContentScroll.MoveToBottom();

    }
    /// <summary>
    /// Adds ChatItem and UIDragScrollView when missing, so a recycled row is set up once and
    /// dragging it scrolls the list.
    /// </summary>
    private void OnChatItemInit(Syvenex_LoopItemObject item,object data)
    {
        chatLoopItemData chat = data as chatLoopItemData;
        ChatItem chatItem = GameObjectUtility.GetIfNotAdd<ChatItem>(item.widget.gameObject);
        GameObjectUtility.GetIfNotAdd<UIDragScrollView>(item.widget.gameObject);
        chatItem.SetData(chat,heightLabel);
    }


    /// <summary>
    /// Slides the panel out and clears ChatState; the object stays active so Show can slide it
    /// back.
    /// </summary>
    public void OnCloseBtnClick(GameObject obj)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        PlayTween(false, (ChannelType)(-1));
        GlobalData.Chatvo.ChatState = false;
    }

    /// <summary>
    /// Per frame: off the world tab the send button shows its normal text. On the world tab with a
    /// cooldown running it shows whole seconds left, e.g. 3.7 s elapsed gives 15 - 3 = 12, with the
    /// quick button tinted black; at 15 s the cooldown resets to -1 and both are restored.
    /// </summary>
    protected override void Update()
    {
        base.Update();
        if (GlobalData.Chatvo.CurrentChannelType != ChannelType.ChanenelWorld)
        {

            labelSend.text = LS.Str("file_cs_ChatModule_7");
        }
        else
        {
            if (ChatPanel.sendTime > 0)
            {
                float currentTime = Time.realtimeSinceStartup - ChatPanel.sendTime;
                if (currentTime >= 15)
                {
                    ChatPanel.sendTime = -1;

                    labelSend.text = LS.Str("file_cs_ChatModule_7");
                    quickBtn.color = UnityEngine.Color.white;
                }
                else
                {
                    labelSend.text = (15 - (int)currentTime).ToString();
                    quickBtn.color = UnityEngine.Color.black;
                }
            }
        }
    }


    /// <summary>
    /// Returns true, so OnSendBtn stops, only for the exact command, which uploads to the default
    /// endpoint. A longer input containing it is split on '_' and, with exactly two parts, the
    /// second becomes the host of the upload address.
    /// </summary>
    private  bool UploadLogIfNeeded(string msgInput)
    {
        if (string.IsNullOrEmpty(msgInput))
        {
            return false;
        }
        if (msgInput.Contains("@uploadlog#laipojie"))
        {
            if (msgInput == "@uploadlog#laipojie")
            {
                UpdateLogFile();
                return true;
            }
            char[] separator = { '_' };
            string[] strSplit = msgInput.Split(separator);
            if (strSplit.Length == 2)
            {
                string ip = strSplit[1];
                string url = "http://" + ip + ":5689/xampp/civilwar_upload.php";
                UpdateLogFile(url);
            }
        }
        return false;
    }

    /// <summary>
    /// A null path selects the default endpoint; the upload runs as a coroutine on this component.
    /// </summary>
    private  void UpdateLogFile(string path = null)
    {
        if (path == null)
        {
            path = "http://logs.example/admin/uploadfile";
        }
        StartCoroutine(RealUpdateLogFile(path));
    }

    /// <summary>
    /// Shows a start tooltip, reads the log file, builds a form with a timestamp name, key, user
    /// id, player name and the log wrapped in the player name and an end marker, waits one frame,
    /// posts it and reports success or the WWW error in a tooltip.
    /// </summary>
    private  System.Collections.IEnumerator RealUpdateLogFile(string path)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage("上传开始，请稍等...");
        string content = SingletonMono<LoggerReport>.Instance.GetLogFileContent();
        if (string.IsNullOrEmpty(content))
        {

            ApplicationGlobal.tooltip.TooltipErrorMessage("文件系统繁忙，请再试一遍");
        }

            WWWForm form = new WWWForm();
            //提交文件
            System.DateTime time = System.DateTime.Now;
            string timeStr = time.ToString("yyyy-MM-dd-HH-mm-ss");
            form.AddField("name", timeStr);
            form.AddField("uploadkey", "<upload-key>");
            form.AddField("playerId", GlobalData.LoginVo.Userid);
            form.AddField("usename", GlobalData.PlayerVo.playerName);
            content = GlobalData.PlayerVo.playerName + "\n" + content + "\n the end";
            form.AddField("filebin", content);
            Debug.Log("time" + timeStr);
            yield return null;
            WWW www = new WWW(path, form);

            yield return www;
            if (www.error == null)
            {
                Debug.Log("return:" + www.text);
                ApplicationGlobal.tooltip.TooltipErrorMessage("上传成功");
                yield break;
            }
            ApplicationGlobal.tooltip.TooltipErrorMessage("上传失败，error：" + www.error);
    }

}
