/*
 * Fades the GameObject's alpha back and forth on a repeating timer between StartFlashing and
 * StopFlashing; isFlashing stops a second start from stacking invokes.
 */
using UnityEngine;

public class FlashingControl : MonoBehaviour
{

    public float flashingDelay = 0.2f;
    public float flashingFrequency = 0.2f;
    public float dtime = 0.1f;

    float to;
    bool isFlashing;

    public void StartFlashing()
    {

        if (isFlashing)
        {
            return;
        }
        isFlashing = true;
        InvokeRepeating("OnFinish", flashingDelay, flashingFrequency);
    }

    public void StopFlashing()
    {
        if (!isFlashing)
        {
            return;
        }
        isFlashing = false;
        CancelInvoke("OnFinish");
    }

    private void OnFinish()
    {
        TweenAlpha.Begin(this.gameObject, dtime, to);
        // to starts at 0, so the tween targets run 0, 0.2, 1, 0.2, 1 and so on.
        to = to == 0.2f ? 1 : 0.2f;
    }
}
