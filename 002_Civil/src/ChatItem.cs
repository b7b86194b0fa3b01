/*
 * Renders one chat row, either a player message or a system notice, and sizes it to fit its text.
 * SetData is the entry point. It stores whichever of chatInfoData or systemData applies, clears
 * the other, then calls SetType. SetType hides all three layouts, activates the matching one and
 * rebinds the label, sprite and click fields to that layout's children. SetData then fills those
 * labels, measures the text through an optional shared label, and sets the row height and the
 * layout's Y offset from the line count. Clicking the bubble answers a quick message, and clicking
 * the head opens ChatSelectPanel.
 */
using UnityEngine;

public class ChatItem : ScriptBehaviour
{

  private UISprite headIcon;
  private UILabel nameLabel;
  private UILabel msgLabel;
  private UISprite bgSprite;
  private UISprite systemBgSprite;

  private GameObject headLeftItem;
  private GameObject headRightItem;
  private GameObject systemItem;
  private GameObject setPosGo;
  private ChatInfoData chatInfoData;
  private ChatSystemData systemData;
  private UIWidget chatWidget;

  private UILabel heightLabel;

  private string redSpriteName = "BG-liaotian-qipao-1";
  private string whiteSpriteName = "BG-liaotian-qipao-2";

  protected override void Awake()
  {
    base.Awake();
  }

    /// <summary>
    /// Ignores drags; the bubble gets a UIDragScrollView in SetType.
    /// </summary>
    void OnDrag(Vector2 delta)
    {
        return;
    }

    /// <summary>
    /// Acts only on a quick message sent by another player. It records the template id in
    /// lastRequestId, then requests the fast-chat response using the message's virtualId.
    /// </summary>
    void OnQuickBtnClick(GameObject obj)
    {
        if (chatInfoData == null)
            return;

        if (!chatInfoData.isQuickMsg)
            return;

        if (chatInfoData.isMy)
            return;

        GlobalData.Chatvo.lastRequestId = chatInfoData.modelid;
        ChatModel.Instance.CG_RESPONSE_FAST_CHAT(chatInfoData.virtualId);
    }

    /// <summary>
    /// Opens the player menu only for other players' messages, passing false so the panel's
    /// isInChat flag is off.
    /// </summary>
    void OnFaceClick(GameObject go)
    {
        if (! chatInfoData.isMy)
        {
            var panel = WindowStack.Instance.OpenWindow(WindowResId.ChatSelectPanel, null, false) as ChatSelectPanel;
            panel.UpdataView(chatInfoData.RoleId, chatInfoData.RoleName,false);
        }
    }
    /// <summary>
    /// The layout follows the fields SetData has just set, not only itemType. With chatInfoData
    /// set, Mine uses the right-hand children and any other ItemType uses the left-hand ones. With
    /// systemData set, the system layout replaces nameLabel, msgLabel and setPosGo.
    /// </summary>
    public void SetType(ItemType itemType, bool isQuick)
  {
    headLeftItem = transform.FindChild("touxiang_zaizuo").gameObject;
    headRightItem = transform.FindChild("touxiang_zaiyou").gameObject;
    systemItem = transform.FindChild("systemItem").gameObject;
    systemItem.SetActive(false);
    headLeftItem.SetActive(false);
    headRightItem.SetActive(false);
    chatWidget = transform.GetComponent<UIWidget>();

    if (chatInfoData != null)
    {
      if (itemType == ItemType.Mine)
      {
        headIcon = (UISprite)Find("headRight");
        nameLabel = (UILabel)Find("nameRight");
        msgLabel = (UILabel)Find("contentRight");
        bgSprite = headRightItem.transform.FindChild("ditu").GetComponent<UISprite>();
        headRightItem.SetActive(true);
        setPosGo = headRightItem;
      }
      else
      {
        headIcon = (UISprite)Find("headLeft");
        nameLabel = (UILabel)Find("nameLeft");
        msgLabel = (UILabel)Find("contentLeft");
        bgSprite = headLeftItem.transform.FindChild("ditu1").GetComponent<UISprite>();
        headLeftItem.SetActive(true);
        setPosGo = headLeftItem;
      }

      // Handlers are assigned rather than added, so reusing the item for new data leaves one
      // handler per child.
      bgSprite.transform.GetComponent<UIEventListener>().onClick = OnQuickBtnClick;
      headIcon.GetComponent<UIEventListener>().onClick = OnFaceClick;

      // Adds the drag component only if the bubble lacks one.
      GameObjectUtility.GetIfNotAdd<UIDragScrollView>(bgSprite.gameObject);

      // isQuick picks redSpriteName; every other message gets whiteSpriteName.
      if (isQuick) 
      {
         bgSprite.spriteName = redSpriteName;
      }
      else
      {
          bgSprite.spriteName = whiteSpriteName;
      }
    }
    // headIcon is not rebound here, and SetData's system branch does not touch it.
    if (systemData != null)
    {
        nameLabel = (UILabel)systemItem.transform.FindChild("name").GetComponent<UILabel>();
        systemBgSprite = systemItem.transform.FindChild("ditu3").GetComponent<UISprite>();
        systemBgSprite.color = new Color(0xA7 / 255.0f, 0xA9 / 255.0f, 0xb0 / 255.0f);
        msgLabel = (UILabel)Find("systemContent");
        systemItem.SetActive(true);
        setPosGo = systemItem;
    }
  }

  /// <summary>
  /// label may be null. Then lineCount stays 0, giving a height of 90 - 27 = 63 and posY = -29.54 -
  /// 13 = -42.54.
  /// </summary>
  public void SetData(chatLoopItemData data, UILabel label = null)
  {
    heightLabel = label;
    int lineCount = 0;
    if (data.chatType == ChatInfoType.OTHER)
    {
      systemData = null;
      chatInfoData = data.chatInfoData;
      if (chatInfoData.isMy)
      {
        SetType(ItemType.Mine, chatInfoData.isQuickMsg);
      }
      else
      {
        SetType(ItemType.Others, chatInfoData.isQuickMsg);
      }

      msgLabel.color = Assets.Scripts.utils.GameColorUtils.ChatColor;
      // The sprite name is the icon_id of the player_icon table entry whose id is
      // chatInfoData.Icon.
      headIcon.spriteName = ((DATA.GetItemInFileById ("player_icon", chatInfoData.Icon) as Player_iconData).icon_id).ToString();
      string str = chatInfoData.Msg;
      if (!chatInfoData.isMy && chatInfoData.isQuickMsg)
      {
          // Another player's quick message shows its text followed by the button text of the
          // fast_chat entry for modelid.
          Fast_chatData FastData = ChatVO.GetFastData(chatInfoData.modelid);
          str += FastData.btnContent;
      }
      if (chatInfoData.isQuickMsg)
      {
          msgLabel.color = Color.white;
      }
      msgLabel.text = str;
      // heightLabel only measures the text. Its height gives lineCount, used to size the
      // row.
      if (heightLabel != null)
      {
        heightLabel.text = str;
        lineCount = Mathf.CeilToInt(heightLabel.height / 26);
      }
      nameLabel.text = FormatHelper(chatInfoData);
    }
    else
    {
      chatInfoData = null;
      systemData = data.systemData;

      SetType(ItemType.Others,false);

      msgLabel.color = Assets.Scripts.utils.GameColorUtils.WhiteColor;

      if (heightLabel != null)
      {
        heightLabel.text = systemData.Msg;
        lineCount = Mathf.CeilToInt(heightLabel.height / 26);
      }
      // System rows show the localized chat_system string in brackets in place of a player name.
      nameLabel.text = "[" + LS.StrWithCharp("chat_system") + "]";
      msgLabel.text = systemData.Msg;
    }

    const float firstLineY = -29.54f;
    const int firstLineHeight = 90;
    const int lineHeight = 27;
    const float LineDelta = lineHeight / 2;

    // For example, lineCount 3 gives a height of 90 + 27 * 2 = 144. LineDelta is 13, so posY = -29.54 +
    // 26 = -3.54.
    chatWidget.height = firstLineHeight + lineHeight * (lineCount - 1);

    float posY = firstLineY + LineDelta * (lineCount - 1);
    setPosGo.transform.localPosition = new Vector3(0, posY, 0);
  }

    /// <summary>
    /// Builds the name line as markup. In the private channel, another player's name is coloured
    /// and underlined inside a url tag carrying RoleId, while your own message shows ToRoleId and
    /// ToRoleName between localized strings. Other channels wrap the coloured RoleName in a url
    /// tag.
    /// </summary>
    private string FormatHelper(ChatInfoData msg)
    {
        string str = null;

        if(GlobalData.Chatvo.CurrentChannelType == ChannelType.ChannelPrivate)
        {
            if (! msg.isMy)
                str = "[47d44a][u][url=" + msg.RoleId + "]" + msg.RoleName + LS.Str("file_cs_ChatControler_0");
            else
                str = LS.Str("file_cs_ChatControler_1") + msg.ToRoleId + "]" + msg.ToRoleName + LS.Str("file_cs_ChatControler_2");
        }
        else
        {
            str = "[url=" + msg.RoleId + "][47d44a]" + msg.RoleName + "[-][-]";
        }

        return str;
    }

    public enum ItemType
    {
        Others,
        Mine,
        QuickOthers,
        QuickMine
    }
}
