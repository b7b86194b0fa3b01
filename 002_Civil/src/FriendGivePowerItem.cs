/*
 * One list row for a friend's gift. Initialize finds the widgets and wires the get button, and
 * SetData fills in the icon, name and elapsed time and stores the friend id. A click sends the
 * receive request with that id and the parent panel's isGiveBack flag.
 */
using System;
using UnityEngine;

public class FriendGivePowerItem:WindowControl
{
	public FriendsGivePowerPanel friendsGivePowerPanel;

	UISprite spritePlayerIcon;
	UILabel labelName;
	UILabel labelInfo;
	UILabel labelTime;
	
	GameObject getBtn;
	
	private int friendId;
	
	/// <summary>
	/// Must run before SetData, which writes to the widgets found here.
	/// </summary>
	public override void Initialize ()
	{
		base.Initialize ();
		
		spritePlayerIcon=this.transform.FindChild("PlayerSprite").GetComponent<UISprite>();
		labelName=this.transform.FindChild("LabelName").GetComponent<UILabel>();
		labelInfo=this.transform.FindChild("LabelInfo").GetComponent<UILabel>();
		labelTime=this.transform.FindChild("LabelTime").GetComponent<UILabel>();
		
		getBtn=this.transform.FindChild("ButtonGo").gameObject;
		
		getBtn.transform.FindChild("Label").GetComponent<UILabel>().text=LS.Str("common_get");
		labelInfo.text=string.Format(LS.Str("zengsongtili_09"),GlobalData.FriendManager.onceGetRationCount);
		
		UIEventListener.Get(getBtn).onClick=OnClickGetBtn;
	}
	
	void OnClickGetBtn(GameObject go)
	{
        // friendsGivePowerPanel must be assigned before the first click, since its isGiveBack flag
        // is read here.
        FriendController.Instance.CG_FRIEND_RECEIVE_RATION(friendId, CommonUtil.BoolToByte(friendsGivePowerPanel.isGiveBack));
	}
	
	public void SetData(listFriendGiveRation data)
	{
		friendId=data.id;
		spritePlayerIcon.spriteName=Util.Instance.GetPlayerIcon(data.iconId);
		labelName.text=data.name;
		labelTime.text=SetTime(data.time);
	}

    private string SetTime(long longTime)
    {
        string strTime = string.Empty;

        TimeSpan ts = TimeUtility.NowTimeSpan(longTime);
        // Hours is the hour part of the span (0 to 23), not the total; days or hours are shown
        // only when that part is at least 1.
        if (ts.Hours < 1)
        {
            strTime = LS.Str("zengsongtili_10");
        }
        else
        {
            if (ts.Days > 0)
            {
                strTime = string.Format(LS.Str("zengsongtili_12"), ts.Days);
            }
            else
            {
                strTime = string.Format(LS.Str("zengsongtili_11"), ts.Hours);
            }
        }
        return strTime;
    }
}
