/*
 * Runs delayed and repeating callbacks from Unity's FixedUpdate. TimerTaskManager is a lazily
 * created singleton; its Init also creates a SingletonMono component whose FixedUpdate calls back
 * into the manager. The manager scans its task list at most once every 0.05 seconds of Time.time.
 * Each TimerTask tracks its next run time and how many times it has run. A task finishes when it
 * is disposed or reaches its count, and it is removed on the next scan rather than at once.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 计时器任务
/// </summary>
public class TimerTask
{

    private float delayTime;
    //运行计数器
    private float count;
    //下次运行时间
    private float nextRunTime;
    //已运行次数
    private float runCount;


    //注册程序的回调接口
    private System.Action callBack;

    private bool isDispose;

    public TimerTask(System.Action callBack, float delayTime, int count = 1)
    {
        ResetInit(callBack, delayTime, count);
    }

    public void ResetInit(System.Action callBack, float delayTime, int count = 1)
    {
        this.delayTime = delayTime;
        this.callBack = callBack;
        this.count = count;
        this.isDispose = false;
        this.Reset();
    }

    public float NextRunTime
    {
        get { return nextRunTime; }
    }

    public bool IsFinish
    {
        get
        {
            // A count of -1 never finishes by count, so a looping task ends only through Dispose.
            return isDispose || (count != -1 && runCount >= count);
        }
    }

    /**
     * 运行任务
     */
    public void Run()
    {
        // The next time moves on from the previous scheduled time, not from now. With a delay of
        // 0.02 and scans every 0.05, a task runs once per scan and its schedule falls further
        // behind, so it runs on every scan.
        nextRunTime += delayTime;
        if (count != -1)
        {
            runCount += 1;
        }

        // A delegate to a static method has a null Target, so such a callback is not invoked and
        // the task is disposed instead.
        if (callBack != null && callBack.Target != null)
        {
            callBack.Invoke();
        }
        else
        {
            this.Dispose();
        }
    }

    public void Reset()
    {
        // Rescheduling starts from the current Time.time and sets runCount back to zero.
        nextRunTime = Time.time + delayTime;
        runCount = 0;
    }

    public void Dispose()
    {
        this.isDispose = true;
    }
}

/**
 * 计时器任务管理器
 *  */
public class TimerTaskManager
{

    private class TimerTaskMono : SingletonMono<TimerTaskManager.TimerTaskMono>
    {

        void FixedUpdate()
        {
            TimerTaskManager.Instance.FixedUpdate();
        }
    }

    private const int MAX_POOL_NUM = 1000;
    private static TimerTaskManager instance;
    private ArrayList timerTaskList;
    private float lastRunTaskTime = 0;

    private TimerTaskManager() {
    }

    public static TimerTaskManager Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TimerTaskManager();
                instance.Init();
            }

            return instance;
        }
    }

    private void Init()
    {
        this.timerTaskList = new ArrayList();
        // Reading Instance here creates the component that drives FixedUpdate, and its GameObject
        // is renamed.
        SingletonMono<TimerTaskManager.TimerTaskMono>.Instance.gameObject.name = "TimerTaskManager";
    }

    public void FixedUpdate()
    {
        // This throttles scans to at most one every 0.05 seconds, whatever the fixed timestep is.
        if (Time.time >= lastRunTaskTime + 0.05f)
        {
            checkTask();
        }
       
    }

    /** 检查任务 */
    private void checkTask()
    {
        float now = Time.time;
        lastRunTaskTime = now;
        //多线程遍历Arraylist有一定风险,使用倒数为从0开始
        for (int i = this.timerTaskList.Count - 1; i >= 0; i--)
        {
            TimerTask task = (TimerTask)this.timerTaskList[i];
            if (task.IsFinish)
            {
                this.timerTaskList.RemoveAt(i);
            }
            else
            {
                if (now >= task.NextRunTime)
                {
                    try
                    {
                        task.Run();
                    }
                    catch (Exception e)
                    {
                        // A callback that throws is disposed and logged. It is removed on the next
                        // scan, and the other tasks still run.
                        UnRegister(task);
                        UnityEngine.Debug.LogError(e);
                    }
                }
            }
        }
    }

    /// <param name="action">回调接口</param>
    /// <param name="delayTime">延迟执行时间，单位秒</param>
    /// <param name="count">运行次数，填-1为永久运行</param>
    private TimerTask createTask(System.Action action, float delayTime, int count)
    {
        // The first run is due at Time.time plus delayTime.
        TimerTask task = new TimerTask(action, delayTime, count);
        timerTaskList.Add(task);

        return task;
    }

    /**
     * 注册任务
     * @param	action 回调接口
     * @param	delayTime 延迟执行时间，单位秒
     * */
    public TimerTask Register(System.Action action, float delayTime)
    {
        return createTask(action, delayTime, 1);
    }

    /**
     * 注册循环任务
     * @param action 回调接口
     * @param delayTime 延迟执行时间，单位秒
     */
    public TimerTask RegisterLoop(System.Action action, float delayTime)
    {
        return createTask(action, delayTime, -1);
    }

    public void UnRegister(TimerTask timerTask)
    {
        if (timerTask != null)
        {
            timerTask.Dispose();
        }

    }

    /** 清空所有任务 */
    public void ClearAll()
    {
        // Each task is disposed before the list is cleared, so callers still holding a TimerTask
        // see IsFinish as true.
        for (int i = timerTaskList.Count - 1; i >= 0; i--)
        {
            UnRegister((TimerTask)timerTaskList[i]);
        }

        timerTaskList.Clear();
    }
}
