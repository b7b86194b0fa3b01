/*
 * Keeps a dragged map transform inside a rectangle of local positions. NGUI's OnPress toggles
 * dragging: while pressed, LateUpdate clamps every frame, and after release clamping continues for
 * one second. Start scales only the y limits, by the adaptive window size.
 */
using UnityEngine;

public class GangWarBattleMapRestrict : MonoBehaviour
{

    public int xright = 1280;
    public int xleft = -1280;
    public int yup = 960;
    public int ydown = -960;
    private const float restrictTime = 1f;

    public Transform mTranform;
    private bool restrict = false;
    private bool drag = false;
    private float timeCount;
    private float dragTime;

    void Start()
    {
        float scale = WindowUtility.GetAutoAdpateSize();
        // With an adaptive scale of 0.75, yup becomes 720 and ydown becomes -720.
        yup = (int)(yup * scale);
        ydown = (int)(ydown * scale);
    }

    void LateUpdate()
    {
        if (drag)
            Restrict();

        if (restrict)
        {
            timeCount += Time.deltaTime;

            Restrict();

            if (timeCount > restrictTime)
                restrict = false;
        }
    }

    /// <summary>
    /// Each axis is clamped on its own: with scale 1, (1500, -1000) becomes (1280, -960).
    /// </summary>
    public void Restrict()
    {
        Vector3 curpos = mTranform.localPosition;

        if (curpos.x > xright)
        {
            curpos.x = xright;
            mTranform.localPosition = curpos;
        }
        else if (curpos.x < xleft)
        {
            curpos.x = xleft;
            mTranform.localPosition = curpos;
        }

        if (curpos.y > yup)
        {
            curpos.y = yup;
            mTranform.localPosition = curpos;
        }
        else if (curpos.y < ydown)
        {
            curpos.y = ydown;
            mTranform.localPosition = curpos;
        }
    }

    void OnPress(bool state)
    {
        if (state)
        {
            drag = true;
        }
        else if (!state)
        {
            drag = false;

            //需要回弹
            restrict = true;
            // Zeroing timeCount on each release restarts the one-second clamping window.
            timeCount = 0;
        }
    }
}
