/*
 * Keeps a client estimate of server time and runs callbacks scheduled at server-time milliseconds.
 * ServerTimeNow is set from a server value and then advanced by Unity's scaled game time, while
 * ServerTimeItselfNow advances from the login response by real time since startup. FixedUpdate
 * must be called once per physics step; about once a second it fires and removes every registered
 * action whose time has passed. The login and power-update messages feed the fatigue recovery time
 * that NextFatigueRemainingTime counts down to.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;

public class TimeManager
{
    public static readonly TimeManager Instance = new TimeManager();

    /// <summary>
    /// A fixed step of 0.02 s gives 50, so the timer scan in FixedUpdate runs on every 50th call,
    /// about once per second of game time.
    /// </summary>
    private static int TimeNum = (int)(1f / Time.fixedDeltaTime);
    private static long Deltatime = (long)(Time.fixedDeltaTime * 1000);

    private int i = 0;
    public long ServerTimeNow
    {
        get
        {
            // Adds the game time elapsed since the last set, in ms, to the stored server value;
            // for example, set to 1,000,000 at Time.time 10 and read at 12.5, it gives 1,002,500.
            return _serverTime + (long)((UnityEngine.Time.time - _centenTime) * 1000);
        }
        set
        {
			lock(lockthis)
			{
            	_serverTime = value;
            	_centenTime = UnityEngine.Time.time;
			}
        }
    }
    private long _serverTime;
    private float _centenTime;

    //存储毫秒
    private Dictionary<long, Action> TimeMap = new Dictionary<long, System.Action>();
    private Queue<long> keyArr = new Queue<long>();

	private object lockthis = new object();

    private TimeManager()
    {
        // Starts from the local clock's milliseconds since midnight until the login message
        // supplies the real server time.
        ServerTimeNow = (long)System.DateTime.Now.TimeOfDay.TotalMilliseconds;

        Messenger.AddListener<C2001_GC_LOGIN>(GeneralEvent.enter_game_succ_with_data.ToString(), enter_game_succ_with_data);

        Messenger.AddListener(PlayerEvent.pe_update_power.ToString(), UpdatePower);
    }

    void UpdatePower(object arg1, object arg2, object arg3)
    {
        // Each power update moves the next recovery time one gap later. The gap is read here, not
        // when the instance is made: Game's frame loop makes it before the tables are loaded.
        var val = ((CommonData)DATA.GetItemInFileById("common", 401)).val;
        // A table value of 300 moves the time 300 seconds later. int.Parse throws if the value is
        // not an integer, and the time is then left unchanged.
        LastFatigueGetTime += GameUtils.Second2MillionSecond * int.Parse(val);
    }

    public void UpdatePowerTime(long recoverTime)
    {
        // Overwrites the recovery time outright, unlike UpdatePower, which adds to it.
        LastFatigueGetTime = recoverTime;
    }

    void enter_game_succ_with_data(C2001_GC_LOGIN data)
    {
        // Records the server time and the real-time clock together, so ServerTimeItselfNow can
        // later add the real elapsed time; fatigue timing restarts from the login time.
        PlayerLoginSuccServerTime = data.currTime;
        TimeManager.Instance.ServerTimeNow = data.currTime;
        PlayerLoginSuccClientTime = (long)(Time.realtimeSinceStartup * 1000);
        LastFatigueGetTime = PlayerLoginSuccServerTime;

        // Unsubscribes, so a later login message does not reset these clocks again.
        Messenger.RemoveListener<C2001_GC_LOGIN>(GeneralEvent.enter_game_succ_with_data.ToString(), enter_game_succ_with_data);
    }

    public void FixedUpdate()
    {
        i++;
        // Read once, so every entry in this batch is judged against the same instant.
        var time = ServerTimeNow;

        if (i % TimeNum == 0)
        {
            i = 0;
            // Due keys are copied out first because a Dictionary cannot be changed while it is
            // enumerated, and the callbacks may register or unregister entries.
            keyArr.Clear();
            var emu = TimeMap.GetEnumerator();
            while (emu.MoveNext())
            {
                var kv = emu.Current;
                if (kv.Key <= time)
                {
                    keyArr.Enqueue(kv.Key);
                }
            }
            while (keyArr.Count > 0)
            {
                var t = keyArr.Dequeue();
                // An entry removed by an earlier callback is skipped. A throwing action is logged
                // and the rest of this batch still runs.
                Action act;
                if (!TimeMap.TryGetValue(t, out act))
                {
                    continue;
                }
                TimeMap.Remove(t);
                try
                {
                    act();
                }
                catch (Exception e)
                {
                    Debug.LogException(e);
                }
            }
        }
    }

    public void Register(long time, Action action)
    {
        // Rejects times more than 30 s in the past. Later ones, even if slightly past, are
        // accepted and fire on the next scan.
        if (time < ServerTimeNow - 30 * 1000)
        {
            Debug.LogError("out of time too long!!!");
            return;
        }
        // A taken time is bumped 1 ms at a time until it is free, so two actions at 5000 are
        // stored at 5000 and 5001; UnRegister's search by action still finds a shifted entry.
        while (TimeMap.ContainsKey(time))
        {
            time++;
        }
        TimeMap[time] = action;
    }

    public void UnRegister(long time, Action action)
    {
        // A hit on the time removes the action stored there only if it is the one passed in.
        if (TimeMap.ContainsKey(time) && TimeMap[time] == action)
        {
            TimeMap.Remove(time);
            return;
        }

        // Falls back to a scan over a copy of the keys and removes the first entry whose action
        // equals the one given, where delegates are equal if they share the same method and
        // target.
        var keyList = TimeMap.Keys.ToList();
        for (int i = 0; i < keyList.Count; i++)
        {
            if (TimeMap[keyList[i]] == action)
            {
                TimeMap.Remove(keyList[i]);
                break;
            }
        }
    }

    public bool IsReachieveTime(long p)
    {
        // True once the server-time estimate has reached p.
        return p <= ServerTimeNow;
    }

    /// <summary>
    /// 格式化时间字符串 格式 hh:mm:ss
    /// </summary>
    /// <param name="time">时间：毫秒级</param>
    /// <returns></returns>
    public static string FormatTime(long time)
    {
        // Negative durations print as 00:00:00. Hours are not capped, so with hour, minute and
        // second in milliseconds, 90,061,000 gives 25:01:01.
        time = time < 0 ? 0 : time;
        var hours =(int)(time / GameUtils.Hour2MillionSecond);
        var hoursMs = hours * GameUtils.Hour2MillionSecond;
        var minutes =(int)((time - hoursMs) / GameUtils.Minute2MillionSecond);
        var minutesMs = minutes * GameUtils.Minute2MillionSecond;
        var seconds =(int)( time - hoursMs - minutesMs)  / GameUtils.Second2MillionSecond;
		return hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
    }

    public long PlayerLoginSuccServerTime { get; private set; }
    public long PlayerLoginSuccClientTime { get; private set; }

    /// <summary>
    /// 由C2001响应的服务器时间推算的当前服务器时间
    /// </summary>
    public long ServerTimeItselfNow
    {
        get
        {
            // Real seconds since startup are converted to ms and added to the login server time;
            // unlike ServerTimeNow, this ignores time scale and pauses.
            return this.PlayerLoginSuccServerTime + (long)(Time.realtimeSinceStartup * 1000 - this.PlayerLoginSuccClientTime);
        }
    }

    public DateTime GetServerDateTime()
    {
        // Treats ServerTimeNow as ms since the Unix epoch. One ms is 10,000 ticks, and the result
        // is converted to local time.
        DateTime startTime = new System.DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        long lTime = this.ServerTimeNow * 10000;
        TimeSpan toNow = new TimeSpan(lTime);

        return startTime.Add(toNow).ToLocalTime();
    }

    public int GetServerDayOfWeek()
    {
        // Sunday is 0 through Saturday 6, as DayOfWeek numbers them.
        return (int)this.GetServerDateTime().DayOfWeek;
    }


    /// <summary>
    /// 上次获取精力的时间
    /// </summary>
    public long LastFatigueGetTime { get; set; }

    /// <summary>
    /// 下一点精力值 还剩余  单位毫秒
    /// </summary>
    public long NextFatigueRemainingTime
    {
        get
        {
            // Negative once the recovery time has passed.
            return LastFatigueGetTime - ServerTimeNow;
        }
    }
}
