/*
 * Plays sounds by numeric config ID. Each play looks up the audio config row, then creates a child
 * GameObject with an AudioObjItem under one persistent mount object, and records it in audioList.
 * Every stop path destroys the item and removes it from that list. Both enable flags start false,
 * so OpenSound and OpenBackgroundMusic must be called before PlayAudio and PlayBackgroundMusic do
 * anything. curBackMusic holds the key of the current background track and is cleared whenever an
 * item with that name is destroyed.
 */
using UnityEngine;
using System.Collections.Generic;

public class AudioPlayer {
    private static AudioPlayer _instance;
    private bool isOpenSound;
    private bool isOpenBackground;
    private static Logger _log;
    /// <summary>
    /// Empty means no background track; compared by key string against each destroyed item's
    /// audioName.
    /// </summary>
    private string curBackMusic = string.Empty;
    /// <summary>
    /// Filled only by AddAudio; each removal from this list is paired with a DestroyMusic call.
    /// </summary>
    private List<AudioObjItem> audioList = new List<AudioObjItem>();
    private Transform mountTrans;

    private AudioPlayer() {
        // The mount carries the AudioListener, and DontDestroyOnLoad keeps it and every child
        // sound alive across scene loads.
        GameObject audioMount = new GameObject();
        audioMount.name = "AudioMount";
        audioMount.AddComponent<AudioListener>();
        GameObject.DontDestroyOnLoad(audioMount);
        mountTrans = audioMount.transform;
    }

    public static AudioPlayer instance {
        get {
            if (_instance == null) {
                _instance = new AudioPlayer();
            }
            return _instance;
        }
    }

    public static Logger log {
        get {
            if (_log == null) {
                _log = LoggerFactory.Instance.GetLogger(typeof(AudioPlayer));
            }
            return _log;
        }
    }

    public bool IsOpenSound {
        get { return isOpenSound; }
    }

    public bool IsOpenBackground {
        get { return isOpenBackground; }
    }

    public string CurBackMusic {
        get { return curBackMusic; }
    }

    #region public method

    public void OpenSound() {
        isOpenSound = true;
    }

    public void CloseSound() {
        // Closing also stops the normal sounds already playing; background music is left
        // untouched.
        isOpenSound = false;
        StopNormalAudio();
    }

    /// <summary>
    /// open background music.
    /// </summary>
    public void OpenBackgroundMusic() {
        isOpenBackground = true;
    }

    /// <summary>
    ///  close background music.
    /// </summary>
    public void CloseBackgroundMusic() {
        isOpenBackground = false;
        // stop background music.
        StopBackGround();

        // StopBackGround clears this already when the current track's item is found; this reset
        // also covers the case where no such item exists.
        curBackMusic = string.Empty;
    }

    /// <summary>
    /// play normal audio, no background.
    /// </summary>
    /// <param name="key">Config ID</param>
    public void PlayAudio(string key) {
        // Checks run in order: empty key, enable flag, then config type. An unparsable or missing
        // key counts as normal, so it reaches Play, which fails and logs a second error.
        if (string.IsNullOrEmpty(key)) {
            return;
        }

        if (!isOpenSound) {
            return;
        }

        if (CheckIsBackground(key)) {
            log.Error("播放背景音乐，请用PlayBackgroundMusic方法");
            return;
        }

        Play(key);
    }

    /// <summary>
    /// play background music.
    /// </summary>
    /// <param name="key">Config ID</param>
    public void PlayBackgroundMusic(string key) {
        if (string.IsNullOrEmpty(key)) {
            return;
        }

        if (!isOpenBackground) {
            return;
        }

        // Re-requesting the track already playing returns here, so that track does not restart.
        if (curBackMusic == key) {
            return;
        }

        if (!CheckIsBackground(key)) {
            log.Error("播放普通音效，请用PlayAudio方法");
            return;
        }

        // stop previous music
        StopBackGround();

        // play this music.
        if (Play(key)) {
            // Set only when the config lookup succeeded; on failure the previous track has still
            // been stopped.
            curBackMusic = key;
        }
    }

    public void PlayLogin() {
        // Unlike PlayBackgroundMusic, this skips the flag, duplicate and type checks, and sets
        // curBackMusic before Play whatever Play returns.
        curBackMusic = "21011";
        Play(curBackMusic);
    }

    /// <summary>
    /// stop the background music.
    /// </summary>
    public void StopBackGround() {
        //stop background music.
        for (int i = 0; i < audioList.Count;) {
            // i advances only when nothing was removed, because RemoveAt shifts the next item into
            // slot i. For example, with [bg, fx, bg], index 0 is removed, fx moves to 0 and is
            // kept, i becomes 1, and the bg now at 1 is removed.
            if (audioList[i].isBackGround) {
                DestroyMusic(audioList[i]);
                audioList.RemoveAt(i);
            } else {
                i++;
            }
        }
    }

    /// <summary>
    /// Stop all normal audio; the background music keeps playing.
    /// </summary>
    public void StopNormalAudio() {
        for (int i = 0; i < audioList.Count;) {
            if (!audioList[i].isBackGround) {
                DestroyMusic(audioList[i]);
                audioList.RemoveAt(i);
            } else {
                i++;
            }
        }
    }

    /// <summary>
    /// stop normal audio by name, background music is not stopped.
    /// </summary>
    /// <param name="name">The AudioName.</param>
    public void StopNormalAudio(string name) {
        if (string.IsNullOrEmpty(name)) {
            return;
        }

        // A key whose config lookup fails is treated as normal and passed on to Stop.
        if (CheckIsBackground(name)) {
            log.Error("can not stop music，This is the background music");
            return;
        }

        Stop(name);
    }

    #endregion

    #region private method

    bool Play(string Key) {
        AudioData audioData = new AudioData();
        if (GetAudioData(Key, out audioData)) {
            AddAudio(Key, audioData);
            return true;
        }
        return false;
    }
    /// <summary>
    ///Create AudioSource , and add to list.
    /// </summary>
    void AddAudio(string name, AudioData audioData) {
        GameObject audioGameObject = new GameObject();
        audioGameObject.name = name;
        audioGameObject.transform.parent = mountTrans;

        // Volume is stored as a string and parsed with the invariant culture, so "0.5" reads the
        // same on any device locale. A malformed value throws a FormatException out of this
        // method.
        float volume = float.Parse(audioData.volume, System.Globalization.CultureInfo.InvariantCulture);
        // A loop value of 0 means looping and any other value plays once; only an isBackground
        // value of exactly 1 marks a background item.
        bool loop = audioData.loop == 0 ? true : false;

        AudioObjItem audioItem = audioGameObject.AddComponent<AudioObjItem>();
        audioItem.SetPlayer(this);
        audioItem.Play(name, volume, loop, audioData.isBackground == 1 ? true : false);
        audioList.Add(audioItem);
    }

    /// <summary>
    /// stop Audio
    /// </summary>
    /// <param name="name">Audio name</param>
    public void Stop(string name) {

        if (string.IsNullOrEmpty(name)) {
            return;
        }

        // Every item with this name is removed, so repeated plays of one key all stop together.
        for (int i = 0; i < audioList.Count; ) {
            if (audioList[i].audioName == name) {
                DestroyMusic(audioList[i]);
                audioList.RemoveAt(i);
            } else {
                i++;
            }
        }
    }

    /// <summary>
    /// stop Audio
    /// </summary>
    /// <param name="audioItem">Audio item</param>
    public void Stop(AudioObjItem audioItem) {
        if (audioItem == null) {
            return;
        }
        // Only the first matching reference is removed; the break avoids continuing over indexes
        // that RemoveAt has shifted.
        for (int i = 0; i < audioList.Count; i++) {
            if (audioList[i] == audioItem) {
                DestroyMusic(audioList[i]);
                audioList.RemoveAt(i);
                break;
            }
        }
    }

    public delegate bool NeedStop(AudioObjItem item);

    private void DestroyMusic(AudioObjItem item) {
        if (item == null) {
            return;
        }

        // Clearing here keeps curBackMusic consistent whichever stop path destroys the background
        // track.
        if (curBackMusic == item.audioName) {
            curBackMusic = string.Empty;
        }

        item.Destroy();
    }

    /// <summary>
    /// Check whether the background music.
    /// </summary>
    /// <param name="Key">Config Id</param>
    /// <returns>true :  whether the background music.</returns>
    bool CheckIsBackground(string Key) {
        try {
            // A non-numeric Key makes int.Parse throw, and a null row makes the isBackground
            // access throw; both are caught below and reported as non-background.
            AudioData audio = (AudioData)DATA.GetItemInFileById("audio", int.Parse(Key));
            return audio.isBackground == 1 ? true : false;
        }
        catch (System.Exception) {
            log.Error("audio configure error : " + Key);
            return false;
        }
    }

    bool GetAudioData(string Key, out AudioData data) {
        try {
            data = (AudioData)DATA.GetItemInFileById("audio", int.Parse(Key));
            // An id the table lacks gives null.
            return data != null;
        }
        catch (System.Exception) {
            log.Error("audio configure error : " + Key);
            // Play ignores this default object because false is returned.
            data = new AudioData();
            return false;
        }
    }
    #endregion
}
