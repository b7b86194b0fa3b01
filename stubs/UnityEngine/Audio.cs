// Stand-in for Unity's audio components (Unity engine, see README): they keep their settings and
// play no sound; an AudioSource reports playing for its clip's length after Play.
using System;

namespace UnityEngine
{
    public class AudioBehaviour : Behaviour { }

    public class AudioListener : AudioBehaviour
    {
        public static float volume { get; set; } = 1f;
        public static bool pause { get; set; }
    }

    public class AudioSource : AudioBehaviour
    {
        float m_PlayStart = float.NegativeInfinity;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public float time { get { return isPlaying ? Time.time - m_PlayStart : 0f; } set { } }

        public bool isPlaying
        {
            get { return clip != null && (loop ? m_PlayStart > float.NegativeInfinity : Time.time - m_PlayStart < clip.length); }
        }

        public void Play() { m_PlayStart = Time.time; }
        public void Play(ulong delay) { Play(); }
        public void PlayDelayed(float delay) { m_PlayStart = Time.time + delay; }
        public void PlayOneShot(AudioClip clip) { }
        public void PlayOneShot(AudioClip clip, float volumeScale) { }
        public void Stop() { m_PlayStart = float.NegativeInfinity; }
        /// <summary>
        /// Pause stops the source and UnPause does nothing, so a paused source stays stopped,
        /// unlike Unity, which resumes where it paused.
        /// </summary>
        public void Pause() { Stop(); }
        public void UnPause() { }
    }
}
