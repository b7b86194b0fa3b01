using System;
using UnityEngine;

/// <summary>
/// 倒计时: counts whole seconds down. CountDown(tick, n) calls tick with n - 1 at once and then
/// once a second with one less, and calls OnFinish after the tick that reaches 0; it can be paused,
/// resumed and stopped.
/// </summary>
public class Clock : MonoBehaviour
{
    public Action OnFinish;

    private Action<long> tick;
    private long remaining;
    private float nextTick;
    private bool running;
    private bool paused;
    private float pausedLeft;

    public void CountDown(Action<long> tick, long seconds)
    {
        this.tick = tick;
        remaining = seconds;
        running = true;
        paused = false;
        Tick();
    }

    public void StopCount()
    {
        running = false;
    }

    public void PauseCount()
    {
        if (!running || paused)
            return;
        paused = true;
        pausedLeft = nextTick - Time.time;
    }

    public void ResumeCount()
    {
        if (!running || !paused)
            return;
        paused = false;
        nextTick = Time.time + pausedLeft;
    }

    void Update()
    {
        if (running && !paused && Time.time >= nextTick)
            Tick();
    }

    private void Tick()
    {
        remaining--;
        nextTick = Time.time + 1f;
        if (tick != null)
            tick(remaining < 0 ? 0 : remaining);
        if (remaining <= 0 && running)
        {
            running = false;
            if (OnFinish != null)
                OnFinish();
        }
    }
}
