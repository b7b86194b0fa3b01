/*
 * Shows a small clickable gift icon with a countdown to the gift's end time. Show sets up the
 * object on first use, loads the icon from the recharge_gift table and starts a 1-second looping
 * timer. At expiry the timer broadcasts recharge_gift_delete and stops, and the listener on that
 * message removes the icon. Clicking the icon opens RechargeGiftPanel with the same gift id and
 * end time.
 */
using UnityEngine;

public class RechargeGiftSmallItem : WindowControl
{
    UIButton btnOpen;
    UISprite spIcon;
    UILabel lblTime;

    TimerTask timerTask;

    /// <summary>
    /// RechargeGiftSmallPanel reads giftId to find icons to replace or delete. Values above 0 mark
    /// a live gift.
    /// </summary>
    public int giftId = -1;
    public long endTime = -1;

    /// <summary>
    /// Lets Show be called on an object that was added at runtime and never had Initialize run.
    /// </summary>
    bool isInitialize = false;

    public override void Initialize()
    {
        base.Initialize();

        btnOpen = transform.Find("Button").GetComponent<UIButton>();
        spIcon = transform.Find("Button/SpriteIcon").GetComponent<UISprite>();
        lblTime = transform.Find("Button/Label").GetComponent<UILabel>();

        // Attaches the effect prefab as a child of this icon.
        GameObject effect = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIlingqu", gameObject);

        UIEventListener.Get(btnOpen.gameObject).onClick += OpenPanel;

        isInitialize = true;
    }

    public void Show(int giftId_, long endTime_)
    {
        if (!isInitialize)
            Initialize();

        giftId = giftId_;
        endTime = endTime_;

        Recharge_giftData recharge_giftData = DATA.GetItemInFileById("recharge_gift", giftId) as Recharge_giftData;
        spIcon.spriteName = recharge_giftData.icon;

        AddTimeLabel();
    }

    //所有的剩余时间标签；
    void AddTimeLabel()
    {
        long t = endTime - TimeManager.Instance.ServerTimeNow;
        string time = Util.Instance.GetGiftDayTime((int)t, 0);

        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1f);
        // Calls UpdateTime once right away so the label is filled without waiting for the first
        // 1-second tick.
        UpdateTime();
    }

    void UpdateTime()
    {
        long t = endTime - TimeManager.Instance.ServerTimeNow;

        if (t <= 0)
        {
            Messenger.Broadcast("recharge_gift_delete", giftId);
            TimerTaskManager.Instance.UnRegister(timerTask);
            // The icon is not destroyed here. It stays until a listener on the delete message
            // removes it.
            return;
        }

        string time = Util.Instance.GetGiftDayTime((int)t, 0);
        lblTime.text = LS.Str(time);

        // Times are in milliseconds: 30 × 60 × 1000 = 1,800,000.
        lblTime.color = t < 1800000 ? Color.red : Color.white; //30分钟就红色显示
    }

    public override void Dispose()
    {
        base.Dispose();
        TimerTaskManager.Instance.UnRegister(timerTask);
    }

    void OpenPanel(GameObject go)
    {
        WindowStack windowStack = WindowStack.Instance;
        // The panel opens on top of whatever window is currently on top.
        RechargeGiftPanel panel = windowStack.OpenWindow(WindowResId.RechargeGiftPanel, windowStack.CurrentTopWindow, false) as RechargeGiftPanel;
        panel.SetData(giftId, endTime);
    }
}
