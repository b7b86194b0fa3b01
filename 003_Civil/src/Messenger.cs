/*
 * Dispatches string-keyed events to ordered lists of delegates held in static tables shared by the
 * whole program. Listeners are added at the end or at a given index, can be marked as the event's
 * interrupt handler, and by default are recorded in permanentMessages. A broadcast calls each
 * listener of the matching delegate type in list order and drops those whose Unity target was
 * destroyed. It stops after the interrupt handler and removes that mark. Cleanup prunes the tables
 * using the permanent records, and dispose empties all three tables.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 静态事件
/// 用于消息分发处理
/// </summary>
[CustomLuaClass]
public class Messenger
{
    // 消息分发表
    public static Dictionary<string, List<Delegate>> eventTable =
        new Dictionary<string, List<Delegate>>();

    // 消息永久表
    public static Dictionary<string, Delegate> permanentMessages =
        new Dictionary<string, Delegate>();

    // 打断中断表
    public static Dictionary<string, Delegate> InterruptTable =
        new Dictionary<string, Delegate>();

    // 类异常
    public class BroadcastException : Exception
    {
        public BroadcastException(string msg)
            : base(msg)
        {
        }
    }

    // 类异常
    public class ListenerException : Exception
    {
        public ListenerException(string msg)
            : base(msg)
        {
        }
    }

    /// <summary>
    /// 永久标记某种类型消息
    /// </summary>
    /// <param name="eventType">事件类型</param>
    public static void MarkAsPermanent(string eventType)
    {
        // Replacing any recorded handlers with null tells Cleanup to keep every listener of this
        // event, not just the recorded ones.
        if (permanentMessages.ContainsKey(eventType))
        {
            permanentMessages[eventType] = null;
        }
        else
        {
            permanentMessages.Add(eventType, null);
        }
    }

    /// <summary>
    /// 永久标记某种类型消息
    /// </summary>
    /// <param name="eventType">事件类型</param>
    public static void MarkAsPermanent(string eventType, Callback handler)
    {
        // Combines onto what is already recorded, and a null record yields just handler. The
        // stored value is cast to Callback first, so every handler recorded under one event key
        // must share that delegate type. Adding the same handler twice records it twice.
        if (permanentMessages.ContainsKey(eventType))
        {
            permanentMessages[eventType] = (Callback)permanentMessages[eventType] + handler;
        }
        else
        {
            permanentMessages.Add(eventType, handler);
        }
    }

    /// <summary>
    /// 永久标记某种类型消息
    /// </summary>
    /// <param name="eventType">事件类型</param>
    public static void MarkAsPermanent<T>(string eventType, Callback<T> handler)
    {
        // Same combining rule as the Callback overload, with the record cast to Callback<T>.
        if (permanentMessages.ContainsKey(eventType))
        {
            permanentMessages[eventType] = (Callback<T>)permanentMessages[eventType] + handler;
        }
        else
        {
            permanentMessages.Add(eventType, handler);
        }
    }

    /// <summary>
    /// 永久标记某种类型消息
    /// </summary>
    /// <param name="eventType">事件类型</param>
    public static void MarkAsPermanent(string eventType, ProtocolAction handler)
    {
        // Same combining rule as the Callback overload, with the record cast to ProtocolAction.
        if (permanentMessages.ContainsKey(eventType))
        {
            permanentMessages[eventType] = (ProtocolAction)permanentMessages[eventType] + handler;
        }
        else
        {
            permanentMessages.Add(eventType, handler);
        }
    }

    /// <summary>
    /// 永久标记某种类型消息
    /// </summary>
    /// <param name="eventType">事件类型</param>
    public static void MarkAsPermanent(string eventType, Callback2 handler)
    {
        // Same combining rule as the Callback overload, with the record cast to Callback2.
        if (permanentMessages.ContainsKey(eventType))
        {
            permanentMessages[eventType] = (Callback2)permanentMessages[eventType] + handler;
        }
        else
        {
            permanentMessages.Add(eventType, handler);
        }
    }

    /// <summary>
    /// 永久标记某种类型消息
    /// </summary>
    /// <param name="eventType">事件类型</param>
    public static void MarkAsPermanent(string eventType, Callback1 handler)
    {
        // Same combining rule as the Callback overload, with the record cast to Callback1.
        if (permanentMessages.ContainsKey(eventType))
        {
            permanentMessages[eventType] = (Callback1)permanentMessages[eventType] + handler;
        }
        else
        {
            permanentMessages.Add(eventType, handler);
        }
    }

    /// <summary>
    /// 清理非永久消息
    /// </summary>
    public static void Cleanup()
    {
        // Keys are collected and removed after the scan. The scan runs over a ToList snapshot so
        // eventTable entries can be reassigned inside the loop.
        var keysToRemove = new List<string>();
        foreach (var entry in eventTable.ToList())
        {
            bool isPermanent = false;
            Delegate @delegate = null;
            // Dictionary keys are unique, so at most one entry matches. A null value breaks out
            // with isPermanent set and @delegate still null, which leaves the event's list
            // untouched.
            foreach (var permanent in permanentMessages)
            {
                if (entry.Key == permanent.Key)
                {
                    isPermanent = true;
                    if (permanent.Value == null)
                    {
                        break;
                    }
                    @delegate = Delegate.Combine(@delegate, permanent.Value);
                }
            }
            // Three outcomes: no permanent key drops the whole event, a key with a null value
            // keeps the list as it is, and recorded handlers trigger the filter below.
            if (!isPermanent)
            {
                keysToRemove.Add(entry.Key);
            }
            else if (@delegate != null)
            {
                // A permanent event with recorded handlers keeps only those handlers that are still
                // registered, in the order they were combined; every other listener is dropped.
                var remaining = new List<Delegate>(entry.Value);
                // remaining.Remove matches counts too: recorded A, B, A against a current list B,
                // A, X keeps A, then B, and the second A finds nothing left, giving A, B.
                eventTable[entry.Key] = @delegate.GetInvocationList().Where(d => remaining.Remove(d)).ToList();
            }
        }
        foreach (var key in keysToRemove)
        {
            eventTable.Remove(key);
        }
    }

    /// <summary>
    /// 输出分发消息参数
    /// </summary>
    public static void PrintEventTable()
    {
        // Logs one line per event with its key and the ToString of its listener list.
        Debug.Log("\t\t\t=== MESSENGER PrintEventTable ===");
        foreach (var current in eventTable)
        {
            Debug.Log("\t\t\t" + current.Key + "\t\t" + current.Value);
        }
        Debug.Log("\n");
    }

    /// <summary>
    /// 监听添加通知
    /// </summary>
    public static void OnListenerAdding(string eventType, Delegate listenerBeingAdded)
    {
        // Creates the list on first use so AddListener can index eventTable[eventType] right after
        // this call.
        if (!eventTable.ContainsKey(eventType))
        {
            eventTable.Add(eventType, new List<Delegate>());
        }
        // Only the first listener's type is compared; a mismatch is logged but does not stop the
        // caller from adding the handler.
        Delegate @delegate = (eventTable[eventType].Count > 0) ? eventTable[eventType][0] : null;
        if (@delegate != null && @delegate.GetType() != listenerBeingAdded.GetType())
        {
            Debug.LogError(string.Format("Attempting to add listener with inconsistent signature for event type {0}. " +
                "Current listeners have type {1} and listener being added has type {2}",
                eventType, @delegate.GetType().Name, listenerBeingAdded.GetType().Name));
        }
    }

    /// <summary>
    /// 监听移除通知
    /// </summary>
    public static void OnListenerRemoving(string eventType, Delegate listenerBeingRemoved)
    {
        if (eventTable.ContainsKey(eventType))
        {
            // An empty list logs and returns, but the caller still runs Remove, which then finds
            // nothing.
            Delegate @delegate = (eventTable[eventType].Count > 0) ? eventTable[eventType][0] : null;
            if (@delegate == null)
            {
                Debug.LogError(string.Format("Attempting to remove listener with for event type \"{0}\" but current listener is null.",
                    eventType));
                return;
            }
            // A differing delegate type only logs; the return ends this check, not the removal in
            // the caller.
            if (@delegate.GetType() != listenerBeingRemoved.GetType())
            {
                Debug.LogError(string.Format("Attempting to remove listener with inconsistent signature for event type {0}. " +
                    "Current listeners have type {1} and listener being removed has type {2}",
                    eventType, @delegate.GetType().Name, listenerBeingRemoved.GetType().Name));
                return;
            }
        }
        else
        {
            Debug.LogError(string.Format("Attempting to remove listener for type \"{0}\" but Messenger doesn't know about this event type.",
            eventType));
            // An empty list, as OnListenerAdding makes, so the caller's removal finds nothing to
            // remove instead of throwing on the missing key.
            eventTable.Add(eventType, new List<Delegate>());
            return;
        }
    }

    /// <summary>
    /// 监听移除通知
    /// </summary>
    public static void OnListenerRemoved(string eventType)
    {
        // Only a null list drops the key; a list emptied by the removal stays, so the event keeps
        // an entry with no listeners.
        if (eventTable[eventType] == null)
        {
            eventTable.Remove(eventType);
        }
    }

    /// <summary>
    /// Called first by every broadcast variant; its body is empty.
    /// </summary>
    public static void OnBroadcasting(string eventType)
    {
    }

    /// <summary>
    /// Only logs. Nothing is thrown, and the broadcast loops go on to the interrupt check and the
    /// next listener.
    /// </summary>
    public static void CreateBroadcastSignatureException(string eventType)
    {
        Debug.LogError(string.Format("Broadcasting message \"{0}\" but listeners have a different signature than the broadcaster."
            , eventType));
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    // The index after the listener at i has run. A listener removed during its call (itself, or one
    // before it) moves the rest of the list down by one, so the next listener is then at i.
    private static int NextListener(List<Delegate> delegateList, int i, Delegate called)
    {
        // Example: with list A, B, C and i at 0, if A removes itself the list becomes B, C and
        // slot 0 holds B, not A, so 0 is returned and B runs next. The Count check covers the last
        // listener removing itself, where i equals Count and the loop ends.
        return i < delegateList.Count && delegateList[i] == called ? i + 1 : i;
    }

    /// <summary>
    /// The short overloads fill in prior -1 (append), no interrupt and isStatic false, so the
    /// handler is also recorded as permanent.
    /// </summary>
    public static void AddListener(string eventType, Callback handler)
    {
        AddListener(eventType, handler, -1, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback handler, int prior)
    {
        AddListener(eventType, handler, prior, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback handler, int prior, bool isInterrupt)
    {
        AddListener(eventType, handler, prior, isInterrupt, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback handler, int prior, bool isInterrupt, bool isStatic)
    {
        // Steps run in order: ensure the list exists, place the handler, settle the interrupt
        // mark, then record the handler for Cleanup.
        OnListenerAdding(eventType, handler);

        // prior -1 appends. Any other value is a List.Insert index and must lie between 0 and the
        // current count, or Insert throws ArgumentOutOfRangeException.
        if (prior != -1)
        {
            eventTable[eventType].Insert(prior, handler);
        }
        else
        {
            eventTable[eventType].Add(handler);
        }

        if (isInterrupt)
        {
            if (InterruptTable.ContainsKey(eventType))
            {
                // The index is taken after insertion. Example: with an existing interrupt at 2, a
                // new handler inserted at 1 pushes it to 3; 1 <= 3, so the new handler takes over.
                // With prior 4, or prior -1, the existing mark stays.
                int index = eventTable[eventType].IndexOf(InterruptTable[eventType]);
                if (prior <= -1 || prior > index)
                {
                    // This return also skips the MarkAsPermanent step below, so the handler is
                    // listed but not recorded for Cleanup.
                    return;
                }
                InterruptTable[eventType] = handler;
            }
            else
            {
                InterruptTable.Add(eventType, handler);
            }
        }

        // Recorded handlers survive Cleanup. With isStatic true, Cleanup keeps the handler only if
        // another call recorded it or the event was marked by the handler-less MarkAsPermanent;
        // otherwise it is dropped.
        if (!isStatic)
        {
            MarkAsPermanent(eventType, handler);
        }
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener<T>(string eventType, Callback<T> handler)
    {
        // The generic short overloads default to append, no interrupt and permanent recording,
        // like the Callback ones.
        AddListener<T>(eventType, handler, -1, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListenerProtocol(string eventType, ProtocolAction handler)
    {
        // ProtocolAction handlers go through the same five-argument path with append, no interrupt
        // and permanent recording.
        AddListener(eventType, handler, -1, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener<T>(string eventType, Callback<T> handler, int prior)
    {
        AddListener<T>(eventType, handler, prior, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener<T>(string eventType, Callback<T> handler, int prior, bool isInterrupt)
    {
        AddListener<T>(eventType, handler, prior, isInterrupt, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener<T>(string eventType, Callback<T> handler, int prior, bool isInterrupt, bool isStatic)
    {
        // Same steps as the Callback overload. The record is combined as Callback<T>, so one event
        // must use one T.
        OnListenerAdding(eventType, handler);

        if (prior != -1)
        {
            eventTable[eventType].Insert(prior, handler);
        }
        else
        {
            eventTable[eventType].Add(handler);
        }

        if (isInterrupt)
        {
            if (InterruptTable.ContainsKey(eventType))
            {
                int index = eventTable[eventType].IndexOf(InterruptTable[eventType]);
                if (prior <= -1 || prior > index)
                {
                    return;
                }
                InterruptTable[eventType] = handler;
            }
            else
            {
                InterruptTable.Add(eventType, handler);
            }
        }

        if (!isStatic)
        {
            MarkAsPermanent<T>(eventType, handler);
        }
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, ProtocolAction handler, int prior, bool isInterrupt, bool isStatic)
    {
        // Same steps as the Callback overload, recording the handler as ProtocolAction.
        OnListenerAdding(eventType, handler);

        if (prior != -1)
        {
            eventTable[eventType].Insert(prior, handler);
        }
        else
        {
            eventTable[eventType].Add(handler);
        }

        if (isInterrupt)
        {
            if (InterruptTable.ContainsKey(eventType))
            {
                int index = eventTable[eventType].IndexOf(InterruptTable[eventType]);
                if (prior <= -1 || prior > index)
                {
                    return;
                }
                InterruptTable[eventType] = handler;
            }
            else
            {
                InterruptTable.Add(eventType, handler);
            }
        }

        if (!isStatic)
        {
            MarkAsPermanent(eventType, handler);
        }
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback2 handler)
    {
        // Chains through the three-argument overload to the full one with the defaults append, no
        // interrupt and permanent.
        AddListener(eventType, handler, -1);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback2 handler, int prior)
    {
        AddListener(eventType, handler, prior, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback2 handler, int prior, bool isInterrupt)
    {
        AddListener(eventType, handler, prior, isInterrupt, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback2 handler, int prior, bool isInterrupt, bool isStatic)
    {
        // Same steps as the Callback overload; Callback2 listeners are the ones the two-argument
        // Broadcast invokes.
        OnListenerAdding(eventType, handler);

        if (prior != -1)
        {
            eventTable[eventType].Insert(prior, handler);
        }
        else
        {
            eventTable[eventType].Add(handler);
        }

        if (isInterrupt)
        {
            if (InterruptTable.ContainsKey(eventType))
            {
                int index = eventTable[eventType].IndexOf(InterruptTable[eventType]);
                if (prior <= -1 || prior > index)
                {
                    return;
                }
                InterruptTable[eventType] = handler;
            }
            else
            {
                InterruptTable.Add(eventType, handler);
            }
        }

        if (!isStatic)
        {
            MarkAsPermanent(eventType, handler);
        }
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback1 handler)
    {
        // Chains through the three-argument overload to the full one with the same defaults.
        AddListener(eventType, handler, -1);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback1 handler, int prior)
    {
        AddListener(eventType, handler, prior, false, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback1 handler, int prior, bool isInterrupt)
    {
        AddListener(eventType, handler, prior, isInterrupt, false);
    }

    /// <summary>
    /// 增加监听消息
    /// </summary>
    public static void AddListener(string eventType, Callback1 handler, int prior, bool isInterrupt, bool isStatic)
    {
        // Same steps as the Callback overload; Callback1 listeners are the ones the three-argument
        // Broadcast invokes.
        OnListenerAdding(eventType, handler);

        if (prior != -1)
        {
            eventTable[eventType].Insert(prior, handler);
        }
        else
        {
            eventTable[eventType].Add(handler);
        }

        if (isInterrupt)
        {

            if (InterruptTable.ContainsKey(eventType))
            {
                int index = eventTable[eventType].IndexOf(InterruptTable[eventType]);
                if (prior <= -1 || prior > index)
                {
                    return;
                }
                InterruptTable[eventType] = handler;
            }
            else
            {
                InterruptTable.Add(eventType, handler);
            }
        }

        if (!isStatic)
        {
            MarkAsPermanent(eventType, handler);
        }
    }

    /// <summary>
    /// 移除监听消息
    /// </summary>
    public static void RemoveListener(string eventType, Callback handler)
    {
        // OnListenerRemoving adds an empty list for an unknown event, so the indexer below never
        // misses the key.
        OnListenerRemoving(eventType, handler);
        // List.Remove takes out only the first equal delegate. permanentMessages is left as it is,
        // and Cleanup's filter later skips records no longer in the list.
        eventTable[eventType].Remove(handler);
        OnListenerRemoved(eventType);
    }

    /// <summary>
    /// 移除监听消息
    /// </summary>
    public static void RemoveListener<T>(string eventType, Callback<T> handler)
    {
        // Same steps as the Callback overload, for Callback<T> listeners.
        OnListenerRemoving(eventType, handler);
        eventTable[eventType].Remove(handler);
        OnListenerRemoved(eventType);
    }

    /// <summary>
    /// 移除监听消息
    /// </summary>
    public static void RemoveListenerProtocol(string eventType, ProtocolAction handler)
    {
        // Same steps as the ProtocolAction RemoveListener overload below.
        OnListenerRemoving(eventType, handler);
        eventTable[eventType].Remove(handler);
        OnListenerRemoved(eventType);
    }

    /// <summary>
    /// 移除监听消息
    /// </summary>
    public static void RemoveListener(string eventType, ProtocolAction handler)
    {
        OnListenerRemoving(eventType, handler);
        eventTable[eventType].Remove(handler);
        OnListenerRemoved(eventType);
    }

    /// <summary>
    /// 移除监听消息
    /// </summary>
    public static void RemoveListener(string eventType, Callback2 handler)
    {
        // Same steps as the Callback overload, for Callback2 listeners.
        OnListenerRemoving(eventType, handler);
        eventTable[eventType].Remove(handler);
        OnListenerRemoved(eventType);
    }

    /// <summary>
    /// 移除监听消息
    /// </summary>
    public static void RemoveListener(string eventType, Callback1 handler)
    {
        // Same steps as the Callback overload, for Callback1 listeners.
        OnListenerRemoving(eventType, handler);
        eventTable[eventType].Remove(handler);
        OnListenerRemoved(eventType);
    }

    /// <summary>
    /// 分发消息
    /// </summary>
    public static void Broadcast(string eventType)
    {
        OnBroadcasting(eventType);

        List<Delegate> delegateList;
        // Read once before the loop. If no interrupt was set when the broadcast began, one added
        // by a listener during it is not acted on until the next broadcast.
        bool bInterrupt = InterruptTable.ContainsKey(eventType) && InterruptTable[eventType] != null;
        if (eventTable.TryGetValue(eventType, out delegateList))
        {
            Delegate current = null;
            // i advances through NextListener, so a listener that removes itself during its call
            // does not cause the following one to be skipped.
            for (int i = 0; i < delegateList.Count; i = NextListener(delegateList, i, current))
            {
                Callback callback = (current = delegateList[i]) as Callback;
                // UnityEngine.Object overrides Equals so that a destroyed object equals null, and
                // such a listener is logged and removed instead of called. A static method's null
                // Target skips the test.
                if (callback != null && callback.Target != null && callback.Target.Equals(null))
                {
                    Debug.LogError("Message Broadcast  " + eventType + "  " + callback);
                    RemoveListener(eventType, callback);
                }
                else
                {
                    if (callback != null)
                    {
                        // Not wrapped in try, so an exception here propagates to the caller and
                        // the remaining listeners are not called.
                        callback();
                    }
                    else
                    {
                        // A delegate of another type in this event's list is not called, only
                        // logged.
                        CreateBroadcastSignatureException(eventType);
                    }
                    // The interrupt handler ends the broadcast and clears its own mark, so it
                    // stops later listeners only once. Example: with list A, H, B and H marked, A
                    // and H run but B does not; the next broadcast runs all three.
                    if (bInterrupt && callback == (Callback)InterruptTable[eventType])
                    {
                        InterruptTable.Remove(eventType);
                        return;
                    }
                }
            }
        }
    }

    /// <summary>
    /// 分发消息
    /// </summary>
    public static void Broadcast<T>(string eventType, T arg1)
    {
        OnBroadcasting(eventType);

        List<Delegate> delegateList;
        bool bInterrupt = InterruptTable.ContainsKey(eventType) && InterruptTable[eventType] != null;
        if (eventTable.TryGetValue(eventType, out delegateList))
        {
            Delegate current = null;
            for (int i = 0; i < delegateList.Count; i = NextListener(delegateList, i, current))
            {
                // Only Callback<T> with the same T matches; a listener added with another T is
                // logged as a signature mismatch.
                Callback<T> callback = (current = delegateList[i]) as Callback<T>;
                if (callback != null)
                {
                    if (callback.Target != null && callback.Target.Equals(null))
                    {
                        // continue still runs NextListener, which keeps i in place because the
                        // removed listener has left slot i.
                        RemoveListener<T>(eventType, callback);
                        continue;
                    }
                    // Not wrapped in try, so an exception here stops the broadcast and propagates.
                    callback(arg1);
                }
                else
                {
                    CreateBroadcastSignatureException(eventType);
                }
                if (bInterrupt && callback == (Callback<T>)InterruptTable[eventType])
                {
                    InterruptTable.Remove(eventType);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// 分发消息
    /// </summary>
    public static void BroadcastProtocolAction(string eventType, object arg1)
    {
        OnBroadcasting(eventType);

        List<Delegate> delegateList;
        bool bInterrupt = InterruptTable.ContainsKey(eventType) && InterruptTable[eventType] != null;
        if (eventTable.TryGetValue(eventType, out delegateList))
        {
            Delegate current = null;
            for (int i = 0; i < delegateList.Count; i = NextListener(delegateList, i, current))
            {
                // ProtocolAction listeners are called without the destroyed-target test that the
                // other variants run.
                ProtocolAction callback = (current = delegateList[i]) as ProtocolAction;
                if (callback != null)
                {
                    // Each listener's exception is caught and logged, so the rest still receive
                    // arg1.
                    try
                    {
                        callback(arg1);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e);
                    }
                }
                else
                {
                    CreateBroadcastSignatureException(eventType);
                }
                if (bInterrupt && callback == (ProtocolAction)InterruptTable[eventType])
                {
                    InterruptTable.Remove(eventType);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// 分发消息
    /// </summary>
    public static void Broadcast(string eventType, object arg1, object arg2)
    {
        OnBroadcasting(eventType);

        bool bInterrupt = InterruptTable.ContainsKey(eventType) && InterruptTable[eventType] != null;
        List<Delegate> delegateList;
        if (eventTable.TryGetValue(eventType, out delegateList))
        {
            Delegate current = null;
            for (int i = 0; i < delegateList.Count; i = NextListener(delegateList, i, current))
            {
                // Invokes Callback2 listeners with both arguments and applies the destroyed-target
                // removal and the interrupt stop as above. Exceptions are not caught.
                Callback2 callback = (current = delegateList[i]) as Callback2;
                if (callback != null)
                {
                    if (callback.Target != null && callback.Target.Equals(null))
                    {
                        RemoveListener(eventType, callback);
                        continue;
                    }
                    callback(arg1, arg2);
                }
                else
                {
                    CreateBroadcastSignatureException(eventType);
                }
                if (bInterrupt && callback == (Callback2)InterruptTable[eventType])
                {
                    InterruptTable.Remove(eventType);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// 分发消息
    /// </summary>
    public static void Broadcast(string eventType, object arg1, object arg2, object arg3)
    {
        OnBroadcasting(eventType);

        bool bInterrupt = InterruptTable.ContainsKey(eventType) && InterruptTable[eventType] != null;
        List<Delegate> delegateList;
        if (eventTable.TryGetValue(eventType, out delegateList))
        {
            Delegate current = null;
            for (int i = 0; i < delegateList.Count; i = NextListener(delegateList, i, current))
            {
                // Invokes Callback1 listeners with three arguments. Like the ProtocolAction
                // variant it catches and logs each listener's exception, and like the others it
                // removes destroyed targets.
                Callback1 callback = (current = delegateList[i]) as Callback1;
                if (callback != null)
                {
                    if (callback.Target != null && callback.Target.Equals(null))
                    {
                        RemoveListener(eventType, callback);
                        continue;
                    }
                    try
                    {
                        callback(arg1, arg2, arg3);
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e);
                    }
                }
                else
                {
                    CreateBroadcastSignatureException(eventType);
                }
                // The interrupt match uses delegate equality, so a separately created delegate
                // with the same method and target also counts.
                if (bInterrupt && callback == (Callback1)InterruptTable[eventType])
                {
                    InterruptTable.Remove(eventType);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Unlike Cleanup, which keeps permanent events, this empties all three tables and discards
    /// permanent records and interrupt marks too.
    /// </summary>
    internal static void dispose()
    {
        eventTable.Clear();
        permanentMessages.Clear();
        InterruptTable.Clear();
    }
}
