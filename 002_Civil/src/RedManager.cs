/*
 * Shows or hides the red-dot hints for friends and mail on the main UI buttons. Initialize finds
 * both dots under mainUIButton and hides them, so it must run before either Check method.
 */
using System.Collections.Generic;
using UnityEngine;

public class RedManager : WindowControl
{
    public MainUIButton mainUIButton;
    GameObject friendRedObj;
    GameObject emailRedObj;
    public override void Initialize()
    {
        base.Initialize();
        friendRedObj = mainUIButton.Find("friendRedHint") as GameObject;
        friendRedObj.gameObject.SetActive(false);
        emailRedObj = mainUIButton.Find("emailRedHint") as GameObject;
        emailRedObj.gameObject.SetActive(false);
    }

	public void CheckFriendInviteList()
	{
		List<FriendInviteData> list = GlobalData.FriendManager.InviteList;
		// The dot is shown whenever any friend invite is pending.
		if (friendRedObj != null) {
						friendRedObj.SetActive ((list.Count > 0));
				}
	}

    public void CheckEmailRed(bool isPushEmail = false)
    {
        // A pushed mail turns the dot on whatever the unread state. Otherwise it follows
        // HasUnread.
        if (isPushEmail)
        {
            emailRedObj.SetActive(true);
        }
        else
        {
            bool redView = GlobalData.EmailMng.HasUnread;
            emailRedObj.SetActive(redView);
        }
    }
}
