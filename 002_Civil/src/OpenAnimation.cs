using UnityEngine;

/// <summary>
/// Plays a 0.2 second scale tween on enable, from zero to one, and on disable, from one to zero,
/// ignoring time scale.
/// </summary>
public class OpenAnimation : WindowControl 
{
	public delegate void EnableCallback();
	public delegate void DisEnableCallback();
	public EnableCallback enableCallback;
	public DisEnableCallback disEnableCallback;
	public bool enable = true;
	public bool disable = true;
	protected override void OnEnable ()
	{
		if (!enable)
			return;
		TweenScale twScale = GetComponent<TweenScale>();
		// Tween settings and callbacks are applied on every enable and disable, since both
		// share one tween.
		if (twScale == null)
			twScale = this.gameObject.AddComponent <TweenScale> () as TweenScale;
		twScale.onFinished.Clear();
		if(enableCallback != null)
		{
			twScale.SetOnFinished(() => 
			{
				enableCallback();
				// The finish handler is cleared after its first run, so the callback fires at
				// most once per enable.
				twScale.onFinished.Clear();
			});
		}
		twScale.from = Vector3.zero;
		twScale.to = Vector3.one;
		twScale.style = UITweener.Style.Once;
		twScale.duration = 0.2f;
		twScale.ignoreTimeScale = true;
		twScale.ResetToBeginning ();
		twScale.PlayForward ();

	}
	protected override void OnDisable()
	{
		if (!disable)
			return;
		TweenScale twScale = GetComponent<TweenScale>();
		if (twScale == null)
			twScale = this.gameObject.AddComponent <TweenScale> () as TweenScale;
		twScale.onFinished.Clear();
		if(disEnableCallback != null)
		{
			twScale.SetOnFinished(() => 
			{			
				disEnableCallback();
				twScale.onFinished.Clear();
			});
		}
		twScale.from = Vector3.one;
		twScale.to = Vector3.zero;
		twScale.style = UITweener.Style.Once;
		twScale.duration = 0.2f;
		twScale.ignoreTimeScale = true;
		twScale.ResetToBeginning ();
		twScale.PlayForward ();

	}

}
