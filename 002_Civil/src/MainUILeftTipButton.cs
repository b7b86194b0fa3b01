/*
 * Shows or hides the friend, salary and mail tip buttons on the main UI from global data, and
 * toggles a hint sprite on the give-power button. Initialize looks up the child objects,
 * subscribes to messenger events, sets each button's click to open a fixed panel, then starts a
 * revenue query and sets the hint. The salary button is refreshed in two steps: UpdateCitySalary
 * calls CG_GET_REVENUES, and the button changes only when a revenue event reaches GC_GET_REVENUES.
 * Dispose removes exactly the four listeners Initialize adds.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainUILeftTipButton : WindowControl
{
    #region define

    private UIGrid container_grid = null;

    private GameObject friend_button = null;
    private GameObject salary_button = null;
    private GameObject mail_button = null;
    private GameObject givePower_button = null;
    private GameObject givePower_SpriteHint = null;

    #endregion

    #region initialize & dispose

    public override void Initialize()
    {
        this.container_grid = this.Find("TipsButtonContainer") as UIGrid;
        this.friend_button = this.Find("Button1Friend") as GameObject;
        this.salary_button = this.Find("Button2Salary") as GameObject;
        this.mail_button = this.Find("Button3mail") as GameObject;
        this.givePower_button = this.Find("Button4GivePower") as GameObject;
        // The hint sprite is a child of the give-power button, so that button must be assigned
        // first.
        this.givePower_SpriteHint = this.givePower_button.transform.FindChild("SpriteHint").gameObject;

        // Both revenue events go to the same handler, so the salary button is refreshed whichever
        // one arrives.
        Messenger.AddListener(CitySystemModuleEvent.GC_GET_REVENUES.ToString(), GC_GET_REVENUES);
        Messenger.AddListener(CitySystemModuleEvent.GC_COLLECTREVENUES.ToString(), GC_GET_REVENUES);
        // These events start a fresh revenue query rather than changing the button directly.
        Messenger.AddListener(CitySystemModuleEvent.CG_COLLECTALLREVENUES.ToString(), UpdateCitySalary);
        Messenger.AddListener("successful", UpdateCitySalary);

        UIEventListener.Get(this.friend_button).onClick = OnClickFriend;
        UIEventListener.Get(this.salary_button).onClick = OnClickSalary;
        UIEventListener.Get(this.mail_button).onClick = OnClickMail;
        UIEventListener.Get(this.givePower_button).onClick = OnClickGivePower;

        // Only the query starts here; the salary button keeps its scene state until a revenue
        // event calls GC_GET_REVENUES.
        UpdateCitySalary();

        UpdateGivePowerRedTips();
    }

    public override void Dispose()
    {
        // Each removal must match an AddListener in Initialize by event key and handler, or that
        // handler stays subscribed after this control is disposed.
        Messenger.RemoveListener(CitySystemModuleEvent.GC_GET_REVENUES.ToString(), GC_GET_REVENUES);
        Messenger.RemoveListener(CitySystemModuleEvent.GC_COLLECTREVENUES.ToString(), GC_GET_REVENUES);
        Messenger.RemoveListener(CitySystemModuleEvent.CG_COLLECTALLREVENUES.ToString(), UpdateCitySalary);
        Messenger.RemoveListener("successful", UpdateCitySalary);
    }

    #endregion

    #region Message handle

    public void CheckRead()
    {
        if (GlobalData.EmailMng.HasUnread)
        {
            this.mail_button.SetActive(true);
        }
        else
        {
            this.mail_button.SetActive(false);
        }
        // Setting repositionNow makes the UIGrid lay out its children again, closing gaps left by
        // hidden buttons.
        this.container_grid.repositionNow = true;
    }

    /// <summary>
    /// The id is ignored; the overload rechecks unread mail the same way.
    /// </summary>
    public void CheckRead(long id)
    {
        CheckRead();
    }

    /// <summary>
    /// Both arguments are ignored; any push just rechecks unread mail.
    /// </summary>
    public void GC_EMAIL_PUSH(object arg1, object arg2)
    {
        CheckRead();

    }

    #region update city salary

    private void UpdateCitySalary()
    {
        CitySystemDataModel.Instance.CG_GET_REVENUES();
    }

    private void GC_GET_REVENUES()
    {
        // For example, two pending revenues show the button and an empty list hides it.
        if (GlobalData.CitySystemVo.RevenuesList.Count > 0)
        {
            this.salary_button.SetActive(true);
        }
        else
        {
            this.salary_button.SetActive(false);
        }
        this.container_grid.repositionNow = true;
    }

    #endregion

    #endregion

    #region friend ship handle

    public void CheckInviteList()
    {
        List<FriendInviteData> invite_data = GlobalData.FriendManager.InviteList;

        if (invite_data.Count > 0)
        {
            this.friend_button.SetActive(true);
        }
        else
        {
            this.friend_button.SetActive(false);
        }
        this.container_grid.repositionNow = true;
    }


    /// <summary>
    /// 点击友情赠韰的按钮入口红点提示
    /// </summary>
    public void UpdateGivePowerRedTips()
    {
        // Both counts must be positive: three gifts with leftGetRationCount at 0 still hide the
        // hint. The grid is not repositioned here because only the hint child changes.
        if (GlobalData.FriendManager.FriendGiveRationList.Count > 0 && GlobalData.FriendManager.leftGetRationCount > 0)
        {
            givePower_SpriteHint.SetActive(true);
        }
        else
        {
            givePower_SpriteHint.SetActive(false);
        }
    }

    #endregion

    #region on click handle

    /// <summary>
    /// Each click handler ignores the clicked object and opens one fixed panel through WindowStack.
    /// </summary>
    private void OnClickMail(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.EmailPanel);
    }
    private void OnClickSalary(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.CityWarSalaryRemindPanel);
    }

    private void OnClickFriend(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.FriendPanel);
    }
    private void OnClickGivePower(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.FriendsGivePowerPanel);
    }

    #endregion

}
