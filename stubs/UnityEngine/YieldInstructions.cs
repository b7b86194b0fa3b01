// Stand-in for Unity's yield instructions (Unity engine, see README): what a coroutine may yield
// (WaitForSeconds, WaitForEndOfFrame, WaitForFixedUpdate, CustomYieldInstruction, a Coroutine,
// an AsyncOperation). The EngineLoop reads them when it resumes coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    public sealed class WaitForFixedUpdate : YieldInstruction { }

    // A running coroutine; yielding it waits until it ends.
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal IEnumerator m_Routine;
        internal string m_MethodName;
        internal readonly System.Collections.Generic.Stack<IEnumerator> m_Stack = new System.Collections.Generic.Stack<IEnumerator>();
        internal EngineLoop.Wait m_Wait;
        internal float m_Until;
        internal int m_Frame;
        internal int m_FixedStep;
        internal object m_WaitOn;
        internal bool m_Done;

        internal Coroutine() { }
    }

    // A yield value that keeps the coroutine waiting while keepWaiting is true.
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public virtual void Reset() { }
    }

    public sealed class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly float m_WaitUntil;
        public WaitForSecondsRealtime(float time) { m_WaitUntil = Time.realtimeSinceStartup + time; }
        public override bool keepWaiting { get { return Time.realtimeSinceStartup < m_WaitUntil; } }
    }

    public sealed class WaitUntil : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitUntil(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return !m_Predicate(); } }
    }

    public sealed class WaitWhile : CustomYieldInstruction
    {
        readonly Func<bool> m_Predicate;
        public WaitWhile(Func<bool> predicate) { m_Predicate = predicate; }
        public override bool keepWaiting { get { return m_Predicate(); } }
    }

    // Work that finishes later (a level load, a Resources.LoadAsync); yielding it waits for isDone.
    public class AsyncOperation : YieldInstruction
    {
        bool m_IsDone;
        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_IsDone ? 1f : 0f; } }
        public int priority { get; set; }
        public bool allowSceneActivation { get; set; } = true;
        public event Action<AsyncOperation> completed;

        internal void Complete()
        {
            if (m_IsDone) return;
            m_IsDone = true;
            completed?.Invoke(this);
        }
    }
}
