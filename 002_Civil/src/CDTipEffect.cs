/*
 * Shows a buff cooldown tip built from the same prefab path, with no track, and each Show restarts
 * a timer that hides the tip after lifeTime seconds. The target position argument is not used.
 */
using UnityEngine;

/// <summary>
/// Buff cd提示效果
/// </summary>
public class CDTipEffect
{
    private GameObject obj;
    private UILabel timer;
    private TimerTask timerTask = null;

    public void Show(Vector3 to, float lifeTime)
    {
        if (obj == null)
        {
            obj = ResourceLoader.Instantiate("UIEffects/Effect_UIBattleCD", GameObject.Find("UI Root"));
            timer = obj.transform.Find("Content/Label_CD").GetComponent<UILabel>();
        }
        obj.SetActive(false);
        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = TimerTaskManager.Instance.Register(finishTrack, lifeTime);
        obj.transform.localPosition = Vector3.zero;
        obj.SetActive(true);
    }

    public void SetCdTime(float cd)
    {
        if (timer != null)
        {
            // The value is placed into the localized format string, so the wording and the number
            // format both come from that string.
            timer.text = string.Format(LS.Str("ex_battle_time_left"), cd);
        }
    }

    public void Dispose()
    {
        TimerTaskManager.Instance.UnRegister(timerTask);
        timerTask = null;
        GameObject.Destroy(obj, 0.05f);
        obj = null;
        timer = null;
    }

    private void finishTrack()
    {
        timerTask = null;
        obj.SetActive(false);
    }
}
