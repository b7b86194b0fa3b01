/*
 * Small popup opened from a ranking row, offering private chat or a friend request for one player.
 * RankPanel opens it and then calls UpdateRankView to store the target id and show the name.
 * Either button acts on that stored id and then closes the popup.
 */
using UnityEngine;

public class RankSelectPanel : JallavanDialogBase {

    UILabel lblName;
    UIButton privateBtn;
    UIButton addBtn;

    bool isInChat;
    /// <summary>
    /// Set only by UpdateRankView; it stays 0 until that call.
    /// </summary>
    long roleId;

    protected override void Initialize()
    {
        base.Initialize();

        this.allowMaskClick = true;

         lblName = Find("nameLbl") as UILabel;
         privateBtn = Find("privateChatBtn") as UIButton;
         addBtn = Find("addFriendBtn") as UIButton;

        (Find("addFriendLbl") as UILabel).text = LS.Str("friend_add");
        (Find("privateChatLbl") as UILabel).text = LS.Str("friend_private_chat");
         // Both buttons share one handler, which tells them apart by comparing the clicked
         // GameObject.
         UIEventListener.Get(privateBtn.gameObject).onClick = OnClickHandler;
         UIEventListener.Get(addBtn.gameObject).onClick = OnClickHandler;
    }

    private void OnClickHandler(GameObject go)
    {
        if (go == privateBtn.gameObject)
        {
            AudioManager.Play(AudioEnum.Audio_Popup_Window);
            if (isInChat)
            {
                // The name shown in the label is also passed on as the chat partner's name.
                ChatPanel.SelectPrivateChannel(roleId, lblName.text);
            }
            else{

                ChatPanel.SelectPrivateChannel(roleId, lblName.text);
            }
        }
        else if(go == addBtn.gameObject)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            FriendController.Instance.CG_FRIEND_ADD(roleId);
        }
   
        // Any click that reaches this handler closes the popup.
        Close();
    }
    /// <summary>
    /// Initialize must already have run, or lblName is still null; the two-argument call from
    /// RankPanel leaves type as true.
    /// </summary>
    public void UpdateRankView(long id,string name,bool type = true)
    {
        this.isInChat = type;
        this.roleId = id;
        this.lblName.text = name;
    }
}
