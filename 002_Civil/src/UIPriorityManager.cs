/*
 * Runs queued UI actions one at a time. When the UI_PriorityList_Start message arrives, StartWork
 * adopts the shared ActionPriorityList.list and starts a per-frame loop. While busy is false, the
 * loop sets busy, invokes the first action and removes it. Whatever the action starts must clear
 * busy, as UpgradeLevelEffect does, before the next action can run.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIPriorityManager : SingletonMono<UIPriorityManager>
{
    [HideInInspector]
    public bool busy = false;
    public int ListCount
    {
        get
        {
            return list.Count;
        }

    }
    public ActionPriority Current;
    private List<ActionPriority> list = new List<ActionPriority>();

    void Awake()
    {
        Messenger.AddListener(BigMapEvent.UI_PriorityList_Start.ToString(), StartWork);
    }

    public void Reset()
    {
        busy = false;
        list.Clear();
    }

    IEnumerator Loop()
    {
        while (true)
        {
            yield return null;
            if (!busy)
            {
                if (list.Count > 0)
                {
                    busy = true;
                    Current = list[0];
                    // The action runs before it is removed, so anything it does to the list
                    // happens while it is still at index 0.
                    list[0].action();
                    list.RemoveAt(0);
                }
                else
                {
                    Current = null;
                }
            }
        }
    }

    public void StartWork()
    {
        // This assigns the list reference, so Reset afterwards clears ActionPriorityList.list
        // itself.
        list = ActionPriorityList.list;
        StartCoroutine(Loop());
    }

    public void StopWork()
    {
        Current = null;
        this.StopAllCoroutines();
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(BigMapEvent.UI_PriorityList_Start.ToString(), StartWork);
    }
}
