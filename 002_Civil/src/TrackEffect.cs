/*
 * Plays a guide animation in which an effect tweens from a start to an end point, with a target
 * frame sized at the end. Play builds the prefab once, then schedules PlayTrackEffect after 0.1 s.
 * PlayTrackEffect shows the effect and, when loop is true, repeats ShowEffect on a timer. Each
 * ShowEffect schedules a HideEffect. Stop and OnDestroy unregister the stored timers.
 */
#region auto class begin
#pragma warning disable
    using UnityEngine;
  
	using System.Linq;

#endregion auto class end
internal class TrackEffect : MonoBehaviour
{
    private UISprite targetPostion;
    private TweenPosition tp;
    private Vector3 start;
    private Vector3 end;
    private GameObject trackEffect;
    private TimerTask showEffectTimerTask;
    private TimerTask hideEffectTimerTask;
    private bool loop = true;

    public void Play(Vector3 start, Vector3 end, Vector2 size, bool loop = true)
    {
		// Converts screen pixels to the 1280-wide design; on a 1920-wide screen, 960 becomes 640.
		float scale = 1280f / (float)Screen.width;
        this.start = start * scale;
        this.end = end * scale;
        this.loop = loop;

        // Only the first call builds the objects; later calls just update the points, size and
        // loop flag.
        if (trackEffect == null)
        {
            GameObject trackEffectObj = ResourceLoader.Instantiate("Prefabs/BattleGuid/ButtomLeft_Movie");
            targetPostion = trackEffectObj.transform.Find("Target_Postion").GetComponent<UISprite>();
            trackEffectObj.SetActive(false);
            trackEffectObj.transform.parent = transform;
            trackEffectObj.transform.localPosition = Vector3.zero;
            trackEffectObj.transform.localScale = Vector2.one;
			trackEffect = trackEffectObj.transform.FindChild("Effect_guiji").gameObject;
			GameObject obj = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_UIzhiyin", trackEffect.transform);

			trackEffect.transform.position = this.start;
            tp = trackEffect.GetComponent<TweenPosition>();
            trackEffectObj.SetActive(true);
        }
        targetPostion.gameObject.SetActive(true);
        targetPostion.transform.localPosition = this.end;
        targetPostion.width = (int)size.x;
        targetPostion.height = (int)size.y;
        TimerTaskManager.Instance.Register(PlayTrackEffect, 0.1f);
    }

    public void Stop()
    {
        if (trackEffect == null)
        {
            return;
        }
        // A pending hide task still runs later, but it only deactivates the already inactive
        // effect.
        TimerTaskManager.Instance.UnRegister(showEffectTimerTask);
        trackEffect.SetActive(false);
        targetPostion.gameObject.SetActive(false);
        TweenPosition tp = trackEffect.GetComponent<TweenPosition>();
        tp.ResetToBeginning();
    }

    /// <summary>
    /// 播放轨迹
    /// </summary>
    private void PlayTrackEffect()
    {
        ShowEffect();
        // The previous loop is removed before registering a new one, so repeated Play calls do not
        // stack loops.
        TimerTaskManager.Instance.UnRegister(showEffectTimerTask);
        if (!loop)
        {
            return;
        }
        // With tp.duration 1, the loop period is 3.5 s and the hide comes 2.5 s after each show,
        // leaving 1 s hidden.
        showEffectTimerTask = TimerTaskManager.Instance.RegisterLoop(ShowEffect, 2.5f + tp.duration);
    }

    void OnDestroy()
    {
        TimerTaskManager.Instance.UnRegister(showEffectTimerTask);
        TimerTaskManager.Instance.UnRegister(hideEffectTimerTask);
    }

    /// <summary>
    /// 隐藏轨迹
    /// </summary>
    private void HideEffect()
    {
        if (trackEffect == null)
        {
            return;
        }
        trackEffect.SetActive(false);
    }

    /// <summary>
    /// 显示轨迹
    /// </summary>
    private void ShowEffect()
    {
        // Deactivating before repositioning and restarting the tween makes each pass start cleanly
        // from start.
        trackEffect.SetActive(false);
        trackEffect.transform.position = start;
        tp.from = start;
        tp.to = end;
        tp.ResetToBeginning();
        tp.PlayForward();
        trackEffect.SetActive(true);
        // Replaces any pending hide from the previous pass so it cannot cut this pass short.
        TimerTaskManager.Instance.UnRegister(hideEffectTimerTask);
        hideEffectTimerTask = TimerTaskManager.Instance.Register(HideEffect, 1.5f + tp.duration);
    }
}
