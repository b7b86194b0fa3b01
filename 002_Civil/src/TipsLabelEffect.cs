/*
 * Plays a one-time banner effect. Play activates the object, creates the effect prefab under it on
 * first use and reuses it later, then restarts the alpha tween on each of four named child
 * letters. After 1.8 seconds, Hide deactivates the object, clears the UIPriorityManager busy flag
 * and runs the optional callback.
 */
using UnityEngine;using System;using System.Collections;

public class TipsLabelEffect : MonoBehaviour {

    private GameObject sprite;

    private GameObject label;

    private GameObject trans_UIdtgxchengchi01s;

    void Awake()
    {
        this.sprite = this.transform.FindChild("Sprite").gameObject;
        this.label = this.transform.FindChild("Label").gameObject;
        // Hidden until Play is called.
        this.gameObject.SetActive(false);
    }

    public void Play(Action callAction)
    {
        gameObject.SetActive(true);
        if(trans_UIdtgxchengchi01s == null)
        {
            trans_UIdtgxchengchi01s = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIchengshitongguan", gameObject);
        }
        NGUITools.SetActive(trans_UIdtgxchengchi01s, true);
        string[] zi_names = new string[]{"cheng","shi","tong","guan"};
        for(int i = 0;i < zi_names.Length;++i)
        {
            Transform trans_zi = trans_UIdtgxchengchi01s.transform.Find("zi/" + zi_names[i]);
            // A missing letter or tween is skipped, so the remaining letters still play.
            if(trans_zi == null)
            {
                continue;
            }
            TweenAlpha tweenAlpha_zi = trans_zi.GetComponent<TweenAlpha>();
            if(tweenAlpha_zi == null)
            {
                continue;
            }
            tweenAlpha_zi.ResetToBeginning();
            tweenAlpha_zi.PlayForward();
        }
        StartCoroutine(Hide(callAction));
    }

    private IEnumerator Hide( Action callAction)
    {
        yield return new WaitForSeconds(1.8f);
        gameObject.SetActive(false);
        // The busy flag is cleared only after the 1.8 second display has ended and before the
        // callback runs.
        SingletonMono<UIPriorityManager>.Instance.busy = false;
        if (callAction != null)
        {
            callAction();
        }
    }
}
