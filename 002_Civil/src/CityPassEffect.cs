/*
 * Plays a city-cleared effect over the UI, then hands control back through a callback. Play
 * creates the effect once and reuses it, restarting the alpha tween on each of four named children
 * under "zi" and skipping any that are missing. Hide waits 1.8 s. If the big map's city group has
 * hasChangeBtn set, it plays the unlock effect, waits 1.8 s more and clears the flag. Finally it
 * clears UIPriorityManager's busy flag, hides itself and calls the callback if one was given.
 */
using System;
using System.Collections;
using UnityEngine;

public class CityPassEffect : WindowLayerBase
{

    GameObject sprite;
    GameObject label;
    GameObject trans_UIdtgxchengchi01s;

    public override void Initialize()
    {
        sprite = transform.FindChild("Sprite").gameObject;
        label = transform.FindChild("Label").gameObject;
        // Stays hidden until Play.
        gameObject.SetActive(false);
    }

    public override void Dispose()
    {

	}

    public void Play(System.Action callAction)
    {
        gameObject.SetActive(true);
        if (trans_UIdtgxchengchi01s == null)
        {
            trans_UIdtgxchengchi01s = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIchengshitongguan", gameObject);
        }
        NGUITools.SetActive(trans_UIdtgxchengchi01s, true);

        string[] effNames = new string[] { "cheng", "shi", "tong", "guan" };
        for (int i = 0; i < effNames.Length; ++i)
        {
            var _trans = trans_UIdtgxchengchi01s.transform.Find("zi/" + effNames[i]);
            if (_trans == null)
                continue;
            var _com = _trans.GetComponent<TweenAlpha>();
            if (_com == null)
                continue;
            _com.ResetToBeginning();
            _com.PlayForward();
        }


        StartCoroutine(Hide(callAction));
    }
 
    IEnumerator Hide(System.Action callAction)
    {

        yield return new WaitForSeconds(1.8f);
        trans_UIdtgxchengchi01s.SetActive(false);

        // 新领地出现
        var bigmapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
        if (bigmapInstance != null && bigmapInstance.sceneCityGroupPanel.cityGroupEntity.hasChangeBtn)
        {
            bigmapInstance.sceneCityGroupPanel.cityGroupEntity.ShowUnLockEffect();
            yield return new WaitForSeconds(1.8f);
            bigmapInstance.sceneCityGroupPanel.cityGroupEntity.hasChangeBtn = false;
        }

        UIPriorityManager.Instance.busy = false;
        gameObject.SetActive(false);
        if (callAction != null)
        {
            callAction();
        }
    }
}
