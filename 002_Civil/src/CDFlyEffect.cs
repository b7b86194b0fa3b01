/*
 * Shows a countdown effect under the UI root, building the prefab on the first Show and reusing it
 * afterwards, while SetCdTime writes the number into its label. Each Show re-arms a timer that
 * hides the object after lifeTime seconds, and the attached BezierTrack's finish callback hides it
 * the same way. Dispose stops the timer and destroys the instance, so a later Show builds a fresh
 * one.
 */
using UnityEngine;

public class CDFlyEffect
{
    private GameObject obj;
    private UILabel timer;
    private BezierTrack track;
    private Vector3 to;
    private TimerTask timerTask = null;

    public void Show(Vector3 to, float lifeTime)
    {
        if (obj == null)
        {
            obj = ResourceLoader.Instantiate("UIEffects/Effect_UIBattleCD", GameObject.Find("UI Root"));
            timer = obj.transform.Find("Label").GetComponent<UILabel>();
            track = NGUITools.AddMissingComponent<BezierTrack>(obj);
            track.OnFinshCallBack = finishTrack;
        }
        this.to = to;
        obj.SetActive(false);
        // Cancelling the earlier task first means a repeated Show replaces the pending hide, so an
        // old timer cannot hide the reused object early.
        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = TimerTaskManager.Instance.Register(finishTrack, lifeTime);
        obj.transform.localPosition = Vector3.zero;
        obj.SetActive(true);
    }

    public void SetCdTime(float cd)
    {
        if (timer != null)
        {
            timer.text = cd.ToString();
        }
    }

    public void Dispose()
    {
        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = null;
        GameObject.Destroy(obj, 0.05f);
        obj = null;
        timer = null;
        track = null;
    }

    private void startTrack()
    {
        if (track == null)
            return;
        Vector3 height = new Vector3(0, 0.5555556f, 0);
        track.Init(track.transform.position, to, height, 1.25f, false);
    }

    private void finishTrack()
    {        
        obj.SetActive(false);
    }

    private GameObject LoadAddUiRoot(string path)
    {
        Transform attachTransform = GameObject.Find("UI Root").transform;
        GameObject tempItem = ResourceLoader.Instantiate(path);
        tempItem.transform.parent = attachTransform;
        tempItem.transform.localPosition = Vector3.zero;
        tempItem.transform.localPosition = Vector3.zero;
        tempItem.transform.localScale = Vector3.one;
        return tempItem;
    }
}
