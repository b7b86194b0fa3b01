/*
 * Shows the gang screen's short chat feed. On Initialize it replays the messages already held by
 * the main UI and tells the big-map chat panel to play its tween with false for the gang channel.
 * After that it appends each new message that arrives through the Messenger. Clicking the chat
 * button plays the same panel's tween with true. Initialize and Dispose must be paired so that the
 * message listener is added and removed once.
 */
using System.Collections.Generic;
using Object = UnityEngine.Object;

/// <summary>
/// 帮会主界面的聊天
/// </summary>
public class GangChat : WindowControl
{
    public GangMainPanel gangMainPanel;

    UITextList textList;
    UIToggle toggleChat;

    #region 初始化

    public override void Initialize()
    {
        base.Initialize();
        textList = Find("ChatView") as UITextList;

        toggleChat = Find("ChatBtn") as UIToggle;

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null)
        {
            // Replays the existing history first, so the feed is not empty before the next new
            // message arrives.
            this.ShowChatContentList(instance.mainUIPanel.mainUIButton.ChatContentList);
            if (instance.chatPanel != null)
            {
                instance.chatPanel.PlayTween(false, ChannelType.ChannelGang);
            }
        }

        // Assigned with =, so this replaces any click handler already on the button instead of
        // adding another.
        UIEventListener.Get(toggleChat.gameObject).onClick = this.OnClickChatBtn;

        // Each message broadcast under this event name is appended to the list, and Dispose
        // removes the same listener.
        Messenger.AddListener<string>("chat_new_world_msg", OnShowMsg);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<string>("chat_new_world_msg", OnShowMsg);
    }

    #endregion

    #region 点击

    private void OnClickChatBtn(UnityEngine.GameObject go)
    {
        // 弹出窗口动态音效
        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        BigMapInstance instance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (instance != null && instance.chatPanel != null)
        {
            instance.chatPanel.PlayTween(true, ChannelType.ChannelGang);
        }
    }
    #endregion

    #region 主 & 公告聊天

    void ShowChatContentList(List<string> contentList)
    {
        for (int i = 0; i < contentList.Count; i++)
            this.OnShowMsg(contentList[i]);
    }


    private void OnShowMsg(string str)
    {
        // Null or empty messages and a missing text list are ignored, so replaying a history with
        // blank lines adds nothing.
        if (string.IsNullOrEmpty(str) || this.textList == null)
            return;

        if (str.Length > 0)
        {
            this.textList.Add(str);
        }
    }

    #endregion
}
