// Stand-in for NGUI's EventDelegate (NGUI library, see README): a callback kept in a list
// (UIButton.onClick, UIToggle.onChange, UITweener.onFinished ...) and run when the list is executed.
// One-shot delegates leave the list after they run.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    Callback mCallback;
    public bool oneShot = false;

    public EventDelegate() { }
    public EventDelegate(Callback call) { mCallback = call; }

    public bool isValid { get { return mCallback != null; } }

    public void Set(Callback call) { mCallback = call; }

    public bool Execute()
    {
        if (mCallback == null) return false;
        mCallback();
        return true;
    }

    public override bool Equals(object obj)
    {
        if (obj == null) return mCallback == null;
        if (obj is Callback) return mCallback == (Callback)obj;
        if (obj is EventDelegate) return mCallback == ((EventDelegate)obj).mCallback;
        return false;
    }

    public override int GetHashCode() { return mCallback == null ? 0 : mCallback.GetHashCode(); }

    // Runs every delegate of the list in order; a one-shot one is removed once it ran. A delegate
    // may change the list while it runs.
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        for (int i = 0; i < list.Count;)
        {
            EventDelegate del = list[i];
            if (del != null)
            {
                del.Execute();
                if (i >= list.Count) break;
                if (list[i] != del) continue;
                if (del.oneShot)
                {
                    list.RemoveAt(i);
                    continue;
                }
            }
            ++i;
        }
    }

    public static bool IsValid(List<EventDelegate> list)
    {
        if (list == null) return false;
        foreach (EventDelegate del in list)
            if (del != null && del.isValid) return true;
        return false;
    }

    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return null;
        EventDelegate del = new EventDelegate(callback);
        list.Clear();
        list.Add(del);
        return del;
    }

    public static void Set(List<EventDelegate> list, EventDelegate del)
    {
        if (list == null) return;
        list.Clear();
        list.Add(del);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback) { return Add(list, callback, false); }

    // Adds the callback unless the list holds it already (then that entry is returned).
    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        if (list == null) return null;
        foreach (EventDelegate del in list)
            if (del != null && del.Equals(callback)) return del;
        EventDelegate ed = new EventDelegate(callback);
        ed.oneShot = oneShot;
        list.Add(ed);
        return ed;
    }

    public static void Add(List<EventDelegate> list, EventDelegate ev) { Add(list, ev, ev.oneShot); }

    public static void Add(List<EventDelegate> list, EventDelegate ev, bool oneShot)
    {
        if (list == null || ev == null) return;
        foreach (EventDelegate del in list)
            if (del != null && del.Equals(ev)) return;
        EventDelegate copy = new EventDelegate(ev.mCallback);
        copy.oneShot = oneShot;
        list.Add(copy);
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        if (list == null) return false;
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] != null && list[i].Equals(callback))
            {
                list.RemoveAt(i);
                return true;
            }
        }
        return false;
    }
}
