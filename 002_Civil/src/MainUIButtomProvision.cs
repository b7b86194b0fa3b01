/*
 * Shows the current provision as an n/10 label plus ten spots, Spot0 to Spot9, that light up or go
 * dark one at a time. UpdateProvision stores the new value in GlobalData.PlayerVo.LastProvision,
 * sets the target index and picks a direction. Update then steps currIndex toward that target
 * every 0.2 seconds, spawning a gain or loss effect at each spot.
 */
using UnityEngine;

/// <summary>
/// 底部兵力值面板
/// </summary>
public class MainUIButtomProvision : WindowControl
{
    /// <summary>
    /// The mode is 1 while spots are being lit, -1 while they are being switched off, and 0 when
    /// idle.
    /// </summary>
    private int mode;
    private int maxIndex;
    /// <summary>
    /// Holds the index of the highest lit spot, where -1 means none are lit.
    /// </summary>
    private int currIndex = -1;
    private float lastTime;
    private float delTime = 0.2f;
    private UILabel _valueLabel;
    private readonly float _maxValue = 10;

    public override void Initialize()
    {
        _valueLabel = transform.Find("ValueLabel").GetComponent<UILabel>();
        UpdateProvision(GlobalData.PlayerVo.LastProvision, 5);

        Messenger.AddListener(BattleEvent.UPDATE_PROVISION.ToString(), UpdateProvision);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener(BattleEvent.UPDATE_PROVISION.ToString(), UpdateProvision);
    }

    protected override void Update()
    {
        if (mode == 0) return;
        GameObject spot;
        if (mode == 1)
        {
            if (currIndex >= maxIndex)
            {
                mode = 0;
                return;
            }
            if (Time.time - lastTime < delTime)
                return;
            lastTime = Time.time;
            // For example, with three spots lit (currIndex 2) and provision rising to 5, maxIndex
            // is 4, so Spot3 and then Spot4 light 0.2 seconds apart before the mode returns to
            // idle.
            currIndex++;
            spot = GetSpotObj(currIndex);
            if (spot)
            {
                spot.SetActive(true);
                StartCoroutine(AddEffectObj(spot.transform.parent));
            }
        }
        else
        {
            if (currIndex <= maxIndex)
            {
                mode = 0;
                return;
            }
            if (Time.time - lastTime < delTime)
                return;
            lastTime = Time.time;
            spot = GetSpotObj(currIndex);
            if (spot)
            {
                spot.SetActive(false);
                StartCoroutine(DelEffectObj(spot.transform.parent));
                // The index only steps down when a spot was found, so shrinking walks down from
                // the highest lit spot until it reaches maxIndex.
                currIndex--;
            }
        }
    }

    public void UpdateProvision(object lastProvision, object updateProvision)
    {
        // maxIndex is provision minus one, so a provision of 0 targets -1 and turns every spot
        // off.
        maxIndex = (int)lastProvision - 1;
        // Resetting lastTime lets the first step run on the next Update instead of waiting out the
        // interval.
        lastTime = 0;
        // currIndex is clamped to -1..9 because growing past a provision of 10 keeps incrementing
        // it beyond the last spot.
        if (currIndex < -1)
        {
            currIndex = -1;
        }
        else if (currIndex > 9)
        {
            currIndex = 9;
        }
        // _maxValue is used only in the label text.
        _valueLabel.text = (int)lastProvision + "/" + _maxValue;
        GlobalData.PlayerVo.LastProvision = (int)lastProvision;

        if (maxIndex > currIndex)
        {
            Add();
        }
        else if (maxIndex < currIndex)
        {
            Del();
        }
    }

    private void Add()
    {
        mode = 1;
    }

    private void Del()
    {
        mode = -1;
    }

    private GameObject GetSpotObj(int index)
    {
        if (index >= 0 && index <= 9)
        {
            return transform.FindChild("SpotContainer/Spot" + index + "/Sprite").gameObject;
        }
        return null;
    }

    private System.Collections.IEnumerator AddEffectObj(Transform parent)
    {
        // The effect is parented to the SpotN object at its origin with scale 1; the coroutine
        // then ends after one frame with no further work.
        GameObject effect = EffectManager.GetEffect("Effect_UIlczz", true);
        effect.transform.parent = parent;
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localScale = Vector3.one;
        yield return null;
    }

    private System.Collections.IEnumerator DelEffectObj(Transform parent)
    {
        GameObject effect = EffectManager.GetEffect("Effect_UIlcxs", true);
        effect.transform.parent = parent;
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localScale = Vector3.one;
        yield return null;
    }
}
