/*
 * Plays one audio clip on its own GameObject for an AudioPlayer. Play loads the clip and takes a
 * reference on its asset. For a one-shot clip it then waits the clip's length and calls the
 * player's Stop with this item. Destroy releases that reference and removes the GameObject.
 */
using System;
using UnityEngine;
using System.Collections;

public class AudioObjItem : MonoBehaviour {

    public string audioName;

    public bool isBackGround;

    float endTime;
    private AudioPlayer audioPlayer;

    Asset audioAsset;

    public void SetPlayer(AudioPlayer audioPlayer) {
        this.audioPlayer = audioPlayer;
    }
    public void Play(String name, float volumn, Boolean isLoop,bool isBackGround) {
        audioAsset = SingletonMono<AssetLoader>.Instance.SyncLoad("Audio/" + name);
        // On a failed load audioAsset stays null, so Destroy releases nothing.
        if (audioAsset == null) {
            return;
        }      
		this.audioName = name;
        AudioSource source = this.gameObject.AddComponent<AudioSource>();
		AudioClip clip = audioAsset.mainObject as AudioClip;
        
		audioAsset.AddRef();
		source.clip = clip;
		source.volume = volumn;
		source.loop = isLoop;
		endTime = clip.length;
        this.isBackGround = isBackGround;
        source.Play();
        if (!isLoop)
        StartCoroutine(DestroyDelay());
    }

    /// <summary>
    /// Uses audioPlayer, so SetPlayer must run before a one-shot Play.
    /// </summary>
    IEnumerator DestroyDelay() {
        yield return new WaitForSeconds(endTime);
        audioPlayer.Stop(this);
    }

    public void Destroy() {
        if (audioAsset != null)
        {
            audioAsset.ReleaseRef();
        } 
        UnityEngine.Object.Destroy(gameObject);
    }
}
