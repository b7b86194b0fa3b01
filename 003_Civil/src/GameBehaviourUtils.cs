/*
 * Singleton MonoBehaviour that lends coroutines to code needing timed callbacks: spawn-and-expire
 * effects, delayed actions, a click throttle and a depth shift for NGUI widgets.
 */
using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// 游戏中工具类，为了集成Monobehaviour,单例仅用于MonoBehaviour相关地方，不利于纯C#脚本调用。
/// </summary>
public class GameBehaviourUtils : SingletonMono<GameBehaviourUtils>
{

    float widthScale;
    float heightScale;
    float time = 0;

    public void PlayEffect(string path, Transform parentTransform, float delay, System.Action action = null)
    {
        GameObject go = ResourceLoader.Instantiate(path, parentTransform);
        //特效消失时间
        GameObject.Destroy(go.gameObject, delay);
        if (action != null)
        {
            // The callback runs after a fixed 1 second, independent of delay, which only sets the
            // effect's lifetime.
            StartCoroutine(InvokeAction(action, 1));
        }
    }

    public void DelayAction(System.Action action, float time)
    {
        if (action != null)
        {
            StartCoroutine(InvokeAction(action, time));
        }
    }

    IEnumerator InvokeAction(System.Action action, float time)
    {
        yield return new WaitForSeconds(time);
        action.Invoke();
    }

    /// <summary>
    /// Throttle example: with delayTime 0.5 and the last accepted click at 10.0, a call at 10.3
    /// returns false without moving the mark, and one at 10.6 returns true and records 10.6.
    /// </summary>
    public bool CheckBtnIsClick(float delayTime)
    {
        if (Time.time - time < delayTime)
            return false;
        else
            time = Time.time;
        return true;
    }

    public void UpdateButtonDepth(GameObject go, int add)
    {
        var widgets = go.transform.GetComponentsInChildren<UIWidget>();
        for (int i = 0, imax = widgets.Length; i < imax; ++i)
        {
            widgets[i].depth += add;
        }
    }

}
