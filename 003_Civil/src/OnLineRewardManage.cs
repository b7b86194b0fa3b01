/*
 * Singleton that holds the online reward list and a countdown to the next reward. Server packets
 * replace or update the list. SortItem reorders it with claimable rewards first, then unreached
 * ones, then claimed ones, each group ordered by reward id, and every change is broadcast through
 * Messenger. SetLastTime starts a timer loop that calls ChangeOnLineRwardTime. Each call lowers
 * RemainTime, unregisters the timer at zero and broadcasts the new value.
 */
using com.drateza.service.protocol.csproto;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// 在线奖励manage
/// </summary>
public class OnLineRewardManage
{
    private bool Open = false;

    /// <summary>
    /// These are the event names broadcast through Messenger; ONLINERWARD_CHANGEBUTTONSTATE is not
    /// broadcast anywhere in this class.
    /// </summary>
    public static string ONLINERWARD_CHANGETIME = "ONLINERWARD_CHANGETIME";
    public static string ONLINERWARD_GETRWARD = "ONLINERWARD_GETRWARD";
    public static string ONLINERWARD_CHANGEBUTTONSTATE = "ONLINERWARD_CHANGEBUTTONSTATE";
    public static OnLineRewardManage g_Instance;

    public long m_lastTime = 0;//时间秒为单位
    /// <summary>
    /// Creates the shared instance on the first call. g_Instance is public, so it can also be
    /// replaced directly.
    /// </summary>
    public static OnLineRewardManage GetInstance()
    {
        if (g_Instance == null)
        {
            g_Instance = new OnLineRewardManage();
        }
        return g_Instance;
    }
    public List<onLineRewardVo> m_listOnLineRewardVo = new List<onLineRewardVo>();

    public TimerTask OnLineRwardTimeTask = null;


    /// <summary>
    /// 剩余时间毫秒
    /// </summary>
    public long RemainTime = 0;
    /// <summary>
    /// 活动开启判断
    /// </summary>
    public bool GetState
    {
        get
        {
            return Open;
        }

        set
        {
            Open = value;
        }
    }

    public long LastTime
    {
        get
        {
            return m_lastTime;
        }
        set
        {
            m_lastTime = value;
        }
    }

    public void Init()
    {
    }

    public void SetRwardData(C2073_GC_DAILY_ONLINE_TASK_INFO data)
    {
        // The list is rebuilt from scratch, so any reward missing from the packet disappears.
        m_listOnLineRewardVo.Clear();
        for (int i = 0, icount = data.listRewards.Length; i < icount; i++)
        {

            onLineRewardVo vo = new onLineRewardVo();
            vo.RwardId = data.listRewards[i].rewardId;
            vo.State = data.listRewards[i].rewardState;
            m_listOnLineRewardVo.Add(vo);
        }
        SortItem();
        Messenger.Broadcast(ONLINERWARD_GETRWARD);
    }
    public void SetSelectRwardData(C2073_GC_DAILY_ONLINE_RECEIVE_REWARD data)
    { 
        for (int i = 0, icount = m_listOnLineRewardVo.Count; i < icount; i++)
        {
            if (m_listOnLineRewardVo[i].RwardId == data.rewardId)
            {
                // State 2 marks the reward as claimed. A reward id that is not in the list changes
                // nothing, and the list is simply re-sorted.
                m_listOnLineRewardVo[i].State = 2;
            }
        }
        SortItem();
        Messenger.Broadcast(ONLINERWARD_GETRWARD);
    }
    public List<onLineRewardVo> SortItem()
    {
        // A reward whose state is outside 0, 1 and 2 falls into no group and is dropped. For
        // example, id 1 claimed, id 2 not reached and id 3 claimable give the order 3, 2, 1.
        List<onLineRewardVo> claimed = m_listOnLineRewardVo.Where(vo0 => vo0.State == 2).OrderBy(vo0 => vo0.RwardId).ToList();
        List<onLineRewardVo> notReached = m_listOnLineRewardVo.Where(vo0 => vo0.State == 0).OrderBy(vo0 => vo0.RwardId).ToList();
        List<onLineRewardVo> claimable = m_listOnLineRewardVo.Where(vo0 => vo0.State == 1).OrderBy(vo0 => vo0.RwardId).ToList();
        List<onLineRewardVo> sorted = new List<onLineRewardVo>();
        sorted.AddRange(claimable);
        sorted.AddRange(notReached);
        sorted.AddRange(claimed);
        // Assigns a new list object, so a caller still holding the old reference keeps the
        // unsorted list.
        m_listOnLineRewardVo = sorted;
        return m_listOnLineRewardVo;
    }
    public void ChangeOnLineRwardTime()
    {
        // Each tick removes 1000 from RemainTime, which is in milliseconds; at or below zero the
        // value is clamped to zero and the timer is stopped.
        RemainTime -= 1000;
        if (RemainTime <= 0)
        {
            RemainTime = 0;

            TimerTaskManager.Instance.UnRegister(OnLineRwardTimeTask);
        }
        Messenger.Broadcast<long>(ONLINERWARD_CHANGETIME, RemainTime);
    }

    public void SetLastTime(long time)
    {
        // A time of zero is stored, and the method returns without touching any running timer.
        RemainTime = time;
        if (time == 0)
        {
            return;
        }
        //先销毁
        if (OnLineRwardTimeTask != null)
        {
            // Unregistering the old task first means only one countdown runs when the time is
            // reset.
            TimerTaskManager.Instance.UnRegister(OnLineRwardTimeTask);
        }
        OnLineRwardTimeTask = TimerTaskManager.Instance.RegisterLoop(ChangeOnLineRwardTime, 1);
    }
}



/// <summary>
/// 在线奖励历
/// </summary>
public class onLineRewardVo
{
    public string title;
    public int RwardId { get; set; }
    public List<ItemVo> listReward { get; set; }
    //0未达成1领取2已领取
    public byte State { get; set; }
}
