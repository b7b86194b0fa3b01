/*
 * Keeps the connection alive and syncs server time: Start sends a heartbeat at once and then every
 * 3 seconds, and a reply may reset TimeManager's server clock.
 */
using UnityEngine;

public class HeartModel {
    private TimerTask heartTask;
    private long heartCount;

    public HeartModel() { }

    public static readonly HeartModel Instance = new HeartModel();

    public void Init() {
        NetService.Add(20010132, GC_CONN_HEART);
    }

    public void Start() {
        // Start does nothing while a loop task is still running, so repeated calls don't stack
        // timers.
        if (heartTask == null || heartTask.IsFinish) {
            heartTask = TimerTaskManager.Instance.RegisterLoop(sendHeart, 3.0f);
            sendHeart();
            heartCount = 0;
        }
    }

    public void Stop() {
        TimerTaskManager.Instance.UnRegister(heartTask);
    }

    private void sendHeart() {
        NetService.Send(new C2001_CG_CONN_HEART_131() { delayTime = (long)(Time.time * 1000) });
    }

    private void GC_CONN_HEART(object val) {
        C2001_GC_CONN_HEART vo = val as C2001_GC_CONN_HEART;
        heartCount++;
        long currentTime = (long)(Time.time * 1000);
        // The first reply after Start always syncs; later replies sync only when the round trip is
        // under 200 ms, adding half of it as transit time. For example, clientTime 5000 and now
        // 5120 give serverTime + 60.
        if (heartCount <= 1 || currentTime - vo.clientTime < 200) {
            TimeManager.Instance.ServerTimeNow = vo.serverTime + (currentTime - vo.clientTime) / 2;
        }
    }
}
