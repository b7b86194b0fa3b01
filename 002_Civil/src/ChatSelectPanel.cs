/*
 * Popup menu for another player that offers private chat, viewing details or adding a friend.
 * Initialize binds the three buttons to one ClickHandler and sets their localized captions.
 * UpdataView must then supply the role id and name, since every action reads roleId and private
 * chat also reads labelName.text. Every click on a button plays a sound, performs its action and
 * closes the panel.
 */
using UnityEngine;

public class ChatSelectPanel :JallavanDialogBase
{
    UILabel labelName;
    UIButton privateBtn;
    UIButton lookBtn;
    UIButton addBtn;
    
    private bool isInChat = false;
    private long roleId;
    private WindowBase parentWindowBase;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        labelName = Find("nameLbl") as UILabel;
        privateBtn = Find("privateChatBtn") as UIButton;
        lookBtn = Find("lookBtn") as UIButton;
        addBtn = Find("addFriendBtn") as UIButton;

        (Find("privateChatLbl") as UILabel).text = LS.Str("friend_private_chat");
        (Find("lookLbl") as UILabel).text = LS.Str("friend_look_at");
        (Find("addFriendLbl") as UILabel).text = LS.Str("friend_add");
        UIEventListener.Get(privateBtn.gameObject).onClick = ClickHandler;
        UIEventListener.Get(lookBtn.gameObject).onClick = ClickHandler;
        UIEventListener.Get(addBtn.gameObject).onClick = ClickHandler;
    }

    private void ClickHandler(GameObject go)
    {
        if (go == privateBtn.gameObject)
        {
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            if (isInChat)
            {
                ChatPanel.SelectPrivateChannel(roleId, labelName.text);
            }
            else
            {
                ChatPanel.SelectPrivateChannel(roleId, labelName.text);
            }
            
        }
        else if (go == lookBtn.gameObject)
        {
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            
            // The id is stored in FriendManager first, then passed from there to the details
            // panel, which opens over parentWindowBase.
            GlobalData.FriendManager.LookPlayerId = roleId;
            var panel = WindowStack.Instance.OpenWindow(WindowResId.CheckRoleDetailsPanel, parentWindowBase, false) as CheckRoleDetailsPanel;
            panel.SetRoleDetailsData(GlobalData.FriendManager.LookPlayerId, 0);

        }
        else if (go == addBtn.gameObject)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            
            FriendController.Instance.CG_FRIEND_ADD(roleId);
        }

        // Close runs for any click routed here, even one that matches no button.
        Close();
    }

    /// <summary>
    /// type sets isInChat. windowBase defaults to null and becomes the parent when the details
    /// panel opens.
    /// </summary>
    public void UpdataView(long id,string name,bool type = true,WindowBase windowBase = null)
    {
        isInChat = type;
        roleId = id;
        labelName.text = name;
        parentWindowBase = windowBase;
    }
}
