/*
 * Keeps the row of small gift icons in sync with server messages and shows the featured gift's
 * popup once when conditions allow. Three Messenger listeners, added in Initialize and removed in
 * OnDestroy, rebuild the row from a full list, add or replace a single gift, and remove icons by
 * gift id. dicGift holds the current gifts under keys 0 to Count-1 so that a pushed gift can be
 * merged and the row rebuilt. Each frame, Update checks a chain of conditions and then queues the
 * featured gift's popup through ActionPriorityList.
 */
using UnityEngine;
using System.Collections.Generic;

public class RechargeGiftSmallPanel : WindowControl
{
    GameObject smallGift;

    /// <summary>
    /// Keys always run from 0 to Count-1 with no gaps. AddItem depends on this when it reads
    /// dicGift[i] and appends at key Count.
    /// </summary>
    Dictionary<int, listRechargeGift> dicGift;

    public int showGiftId = -1;
    public long showGiftEndTime = -1;

    public override void Initialize()
    {
        smallGift = transform.Find("SmallGift").gameObject;

        Messenger.AddListener<listRechargeGift>("recharge_gift_add", AddItem);
        Messenger.AddListener<listRechargeGift[]>("recharge_gift_get", UpdateUI);
        Messenger.AddListener<int>("recharge_gift_delete", DeleteGift);

        dicGift = new Dictionary<int, listRechargeGift>();

        // Allows one automatic popup. Update sets this back to false after it queues the popup.
        GameCommonValue.CanOpenRechargeGift = true;
    }

    protected override void Update()
    {
        // Nothing happens until the global featured gift id is positive. It is cleared to -1 once
        // the popup opens.
        if (GlobalData.RechargeGiftVo.showGiftId <= 0)
        {
            return;
        }
        if (ApplicationGlobal.gameController.sceneDefinition != SceneDefinition.sdBigMap)
        {
            return;
        }
        // The popup waits until the big map is showing with no open window and no pending scene
        // window.
        if (WindowStack.Instance.IsWindowExist())
        {
            return;
        }
        if (ApplicationGlobal.gameController.LastSceneWindow != null)
        {
            return;
        }
        if (!GameCommonValue.CanOpenRechargeGift)
        {
            return;
        }

        TaskData td = GlobalData.MissionDataMng.GetMainMission();
        if(GlobalData.MissionDataMng.GCMissionVo == null)
        {
            return;
        }
        listMission mission = GlobalData.MissionDataMng.GCMissionVo.GetMissionById(td.id);

        // The popup is queued only while the main mission's state is MissionState_ACCEPT. The flag
        // cleared below stops this from queuing again on later frames.
        if (mission!=null && mission.missionState == Civil.Data.Mission.GcMissionVo.MissionState_ACCEPT)
        {
            showGiftId = GlobalData.RechargeGiftVo.showGiftId;
            showGiftEndTime = GlobalData.RechargeGiftVo.showGiftEndTime;
            ShowGiftPanel();
            GameCommonValue.CanOpenRechargeGift = false;
        }
    }

    void ShowGiftPanel()
    {
        if (showGiftId < 0)
        {
            return;
        }

        // The open runs when the priority list reaches UIPriority.RechargeGift. The ids are read
        // and cleared inside the action, so the local and global copies are reset only after the
        // panel has opened.
        ActionPriorityList.Add(new ActionPriority(UIPriority.RechargeGift, () =>
        {
            WindowStack windowStack = WindowStack.Instance;
            RechargeGiftPanel panel = windowStack.OpenWindow(WindowResId.RechargeGiftPanel, windowStack.CurrentTopWindow, false) as RechargeGiftPanel;

            panel.SetData(showGiftId, showGiftEndTime);
            showGiftId = -1;
            showGiftEndTime = -1;
            GlobalData.RechargeGiftVo.showGiftId = -1;
            GlobalData.RechargeGiftVo.showGiftEndTime = -1;
        }, null));
    }

    protected override void OnDestroy()
    {
        Messenger.RemoveListener<listRechargeGift>("recharge_gift_add", AddItem);
        Messenger.RemoveListener<listRechargeGift[]>("recharge_gift_get", UpdateUI);
        Messenger.RemoveListener<int>("recharge_gift_delete", DeleteGift);
    }

    //通过推送新增礼包时产生一个
    void AddItem(listRechargeGift gift)
    {
        // Example: with {0: A, 1: B}, a gift with B's id replaces key 1, and a new gift C is added
        // at key 2.
        if (dicGift.Count <= 0)
            dicGift.Add(0, gift);
        else
        {
            bool isHaveSameGift = false;
            for (int i = 0, max = dicGift.Count; i < max; ++i)
            {
                //有同ID礼包更新数据
                if (dicGift[i].giftId == gift.giftId)
                {
                    dicGift[i] = gift;
                    isHaveSameGift = true;
                    break;
                }
            }

            //没有同种类型礼包新增礼包
            if (!isHaveSameGift)
                dicGift.Add(dicGift.Count, gift);
        }

        // The dictionary is copied to an array in key order so the single full-list path rebuilds
        // the row.
        listRechargeGift[] giftList = new listRechargeGift[dicGift.Count];
        for (int i = 0, max = dicGift.Count; i < max; ++i)
        {
            giftList[i] = dicGift[i];
        }
        UpdateUI(giftList);
    }

    //进入游戏后首次获取列表刷新显示所有礼包图标
    void UpdateUI(listRechargeGift[] list)
    {
        // The row is always rebuilt from scratch. Existing icons with a positive gift id are
        // destroyed, and children without the item component are skipped.
        dicGift.Clear();

        for (int i = 0; i < transform.childCount; i++)
        {
            RechargeGiftSmallItem item = transform.GetChild(i).GetComponent<RechargeGiftSmallItem>();
            if (item == null)
                continue;

            if (item.giftId > 0)
                Object.Destroy(item.gameObject);
        }

        if (list != null && list.Length > 0)
        {
            for (int i = 0, max = list.Length; i < max; i++)
            {
                dicGift.Add(i, list[i]);

                // Each icon is a clone of the SmallGift child with the item component added at
                // runtime. Show then initializes it on first use.
                GameObject go = NGUITools.AddChild(gameObject, smallGift);
                go.SetActive(true);
                RechargeGiftSmallItem item = go.AddComponent<RechargeGiftSmallItem>();
                item.Show(list[i].giftId, list[i].endTime);
            }
        }

        GetComponent<UIGrid>().repositionNow = true;
    }

    //删除礼包；礼包到达结束时间时
    void DeleteGift(int giftId)
    {
        for (int i = 0; i < transform.childCount; ++i)
        {
            RechargeGiftSmallItem item = transform.GetChild(i).GetComponent<RechargeGiftSmallItem>();
            if (item == null)
                continue;

            // Every icon with a matching id is destroyed.
            if (item.giftId == giftId)
            {
                Object.Destroy(item.gameObject);
            }
        }
    }
}
