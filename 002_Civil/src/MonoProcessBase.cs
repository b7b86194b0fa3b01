using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One stage of a chain of processes. StartProcess runs the stage; the stage calls CompleteProcess
/// when its work is done, which runs OnCompleteAction and then starts each child in the order it
/// was added.
/// </summary>
public class MonoProcessBase : MonoBehaviour
{
    /// <summary>
    /// Raised by the stage itself when its work begins (a stage may raise it again on a retry).
    /// </summary>
    public Action OnStart;

    public Action OnCompleteAction;

    private List<MonoProcessBase> children = new List<MonoProcessBase>();

    private bool isComplete;

    public void AddChild(MonoProcessBase child)
    {
        children.Add(child);
    }

    public void StartProcess()
    {
        isComplete = false;
        onStartProcess();
    }

    public void CompleteProcess()
    {
        // A stage completes once; a late second call (a retry answered twice) starts nothing.
        if (isComplete)
            return;
        isComplete = true;
        onCompleteProcess();
        if (OnCompleteAction != null)
            OnCompleteAction();
        for (int i = 0; i < children.Count; i++)
            children[i].StartProcess();
    }

    protected virtual void onStartProcess()
    {
    }

    protected virtual void onCompleteProcess()
    {
    }
}
