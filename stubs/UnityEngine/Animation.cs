// Stand-in for Unity's animation components (Unity engine, see README). Nothing is animated: an
// Animator keeps its parameters and the state last played, and reports that state's progress as if
// each state lasted one second (normalizedTime = seconds since Play x speed); a legacy Animation
// reports the clip last played as playing for one second. AnimationCurve evaluates its keys.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        const float StateLength = 1f;
        readonly Dictionary<string, object> m_Parameters = new Dictionary<string, object>();
        string m_State = "";
        float m_StateStart;

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }
        public bool applyRootMotion { get; set; }
        public AnimatorCullingMode cullingMode { get; set; }
        public bool isInitialized { get { return true; } }

        public void Play(string stateName) { Play(stateName, -1, 0f); }
        public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }

        public void Play(string stateName, int layer, float normalizedTime)
        {
            m_State = stateName ?? "";
            if (float.IsInfinity(normalizedTime) || float.IsNaN(normalizedTime)) normalizedTime = 0f;
            m_StateStart = Time.time - normalizedTime * StateLength;
        }

        /// <summary>
        /// The transition duration is ignored and the state is entered at once, unlike Unity, which
        /// blends from the old state over that time.
        /// </summary>
        public void CrossFade(string stateName, float transitionDuration) { Play(stateName); }
        public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer); }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            return new AnimatorStateInfo(m_State, (Time.time - m_StateStart) * speed / StateLength, StateLength);
        }

        public void SetInteger(string name, int value) { m_Parameters[name] = value; }
        public int GetInteger(string name) { return m_Parameters.TryGetValue(name, out object v) && v is int i ? i : 0; }
        public void SetFloat(string name, float value) { m_Parameters[name] = value; }
        public float GetFloat(string name) { return m_Parameters.TryGetValue(name, out object v) && v is float f ? f : 0f; }
        public void SetBool(string name, bool value) { m_Parameters[name] = value; }
        public bool GetBool(string name) { return m_Parameters.TryGetValue(name, out object v) && v is bool b && b; }
        /// <summary>
        /// A trigger stays set until ResetTrigger, unlike Unity, where a transition that fires on
        /// it clears it.
        /// </summary>
        public void SetTrigger(string name) { m_Parameters[name] = true; }
        public void ResetTrigger(string name) { m_Parameters.Remove(name); }
        public void Rebind() { }
        public void Update(float deltaTime) { }
    }

    public enum AnimatorCullingMode { AlwaysAnimate, CullUpdateTransforms, CullCompletely }

    public struct AnimatorStateInfo
    {
        readonly string m_Name;
        readonly float m_NormalizedTime;
        readonly float m_Length;

        internal AnimatorStateInfo(string name, float normalizedTime, float length)
        {
            m_Name = name;
            m_NormalizedTime = normalizedTime;
            m_Length = length;
        }

        // The state's own name, or its full path on the base layer ("Base Layer.<name>").
        public bool IsName(string name) { return name == m_Name || name == "Base Layer." + m_Name; }
        public float normalizedTime { get { return m_NormalizedTime; } }
        public float length { get { return m_Length; } }
        public int shortNameHash { get { return Animator.StringToHash(m_Name ?? ""); } }
        public int fullPathHash { get { return Animator.StringToHash("Base Layer." + m_Name); } }
        /// <summary>
        /// Always false, unlike Unity, which reports whether the state's motion loops.
        /// </summary>
        public bool loop { get { return false; } }
    }

    public partial class Animator
    {
        /// <summary>
        /// Uses string.GetHashCode, which .NET may change from run to run, unlike Unity's hash,
        /// which is fixed for a given name.
        /// </summary>
        public static int StringToHash(string name) { return name.GetHashCode(); }
    }

    public class Animation : Behaviour, IEnumerable
    {
        const float ClipLength = 1f;
        string m_Clip;
        float m_Start;

        public AnimationClip clip { get; set; }
        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }

        public bool isPlaying { get { return m_Clip != null && Time.time - m_Start < ClipLength; } }
        public bool IsPlaying(string name) { return isPlaying && m_Clip == name; }

        public bool Play() { return Play(clip != null ? clip.name : ""); }
        public bool Play(string animation)
        {
            m_Clip = animation ?? "";
            m_Start = Time.time;
            return true;
        }
        public bool Play(PlayMode mode) { return Play(); }
        public bool Play(string animation, PlayMode mode) { return Play(animation); }
        public void CrossFade(string animation) { Play(animation); }
        public void CrossFade(string animation, float fadeLength) { Play(animation); }
        public void Stop() { m_Clip = null; }
        public void Stop(string name) { if (m_Clip == name) m_Clip = null; }
        public void Sample() { }
        public IEnumerator GetEnumerator() { return new object[0].GetEnumerator(); }
    }

    public enum PlayMode { StopSameLayer = 0, StopAll = 4 }

    [Serializable]
    public struct Keyframe
    {
        public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }

        public Keyframe(float time, float value, float inTangent, float outTangent)
        {
            this.time = time;
            this.value = value;
            this.inTangent = inTangent;
            this.outTangent = outTangent;
        }

        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    // Keys joined by cubic Hermite segments, as Unity evaluates them; clamped outside the keys.
    [Serializable]
    public class AnimationCurve
    {
        public Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }
        public AnimationCurve() : this(new Keyframe[0]) { }

        public int length { get { return keys.Length; } }
        public Keyframe this[int index] { get { return keys[index]; } }
        public WrapMode preWrapMode { get; set; }
        public WrapMode postWrapMode { get; set; }

        public int AddKey(float time, float value)
        {
            List<Keyframe> list = new List<Keyframe>(keys) { new Keyframe(time, value) };
            list.Sort((a, b) => a.time.CompareTo(b.time));
            keys = list.ToArray();
            return list.FindIndex(k => k.time == time);
        }

        public float Evaluate(float time)
        {
            if (keys.Length == 0) return 0f;
            if (time <= keys[0].time) return keys[0].value;
            Keyframe last = keys[keys.Length - 1];
            if (time >= last.time) return last.value;
            for (int i = 0; i < keys.Length - 1; i++)
            {
                Keyframe a = keys[i], b = keys[i + 1];
                if (time > b.time) continue;
                float dt = b.time - a.time;
                if (dt <= 0f) return b.value;
                float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
                return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * a.outTangent * dt
                    + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * b.inTangent * dt;
            }
            return last.value;
        }

        public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            float tangent = (valueEnd - valueStart) / (timeEnd - timeStart);
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
        }

        public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
        {
            return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
        }
    }
}
