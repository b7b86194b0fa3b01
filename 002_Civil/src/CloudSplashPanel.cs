/*
 * Plays a cloud animation after the fog of war's first reveal. SetToBegin reshows the cloud
 * object, recentres its first two children and disables every position tween under it, then Play
 * restarts each tween.
 */
using UnityEngine;

public class CloudSplashPanel : WindowLayerBase
{
    public BigMapInstance instance;
    GameObject goCloudSplash;
    public override void Initialize()
    {
        goCloudSplash = Find("CloudSplash") as GameObject;
        Messenger.AddListener("bm_fog_of_war_first_time", Play);
    }

    public void SetToBegin()
    {
        goCloudSplash.SetActive(true);
        Transform trans = goCloudSplash.transform;
        trans.GetChild(0).localPosition = Vector3.zero;
        trans.GetChild(1).localPosition = Vector3.zero;
        TweenPosition[] tweens = goCloudSplash.GetComponentsInChildren<TweenPosition>(true);
        foreach (TweenPosition item in tweens)
        {
            item.enabled = false;
        }


    }
    void Play()
    {
        SetToBegin();

        TweenPosition[] tweens = goCloudSplash.GetComponentsInChildren<TweenPosition>(true);
        foreach (TweenPosition item in tweens)
        {
            item.ResetToBeginning();
            item.PlayForward();
            // Every tween gets this finish callback, so the hide and the CloudSplashPanelFinish
            // broadcast run once for each tween that completes.
            item.SetOnFinished(CloudSplashFinished);
        }
    }
    void CloudSplashFinished()
    {
        goCloudSplash.SetActive(false);
        Messenger.Broadcast(EventName.BigMapEvent.CloudSplashPanelFinish.ToString());
    }
    public override void Dispose()
    {
        Messenger.RemoveListener("bm_fog_of_war_first_time", Play);
    }
}
