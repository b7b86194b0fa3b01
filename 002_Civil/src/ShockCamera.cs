/*
 * Shakes the object by offsetting its local position each frame. A "shock_screen" message sets the
 * amplitudes, mode and duration. Until lastTime, Update removes the previous offset and adds a new
 * random one on the axes enabled by Mode bits 1 (x), 2 (y) and 4 (z). After fadeOutTime the
 * amplitudes shrink by AMP_Decay every frame. When the shake ends, the position saved at the first
 * shock is restored.
 */
using UnityEngine;

using System;

public class ShockCamera : MonoBehaviour
{
    #region params

    public float X_AMP = 3.0f;
    public float Y_AMP = 3.0f;
    public float Z_AMP = 3.0f;

    public float Duration = 2.0f;//持续时间

    public int Mode = 1;//1,2,4

    private float lastTime;
    private Vector3 deltaPos = Vector3.zero;
    public float Fade_Decay = 0.8f;
    public float AMP_Decay = 0.8f;
    private float fadeOutTime;
    private Vector3 oldPos;

    #endregion
    private void Start()
    {
        // The listener is added in Start and removed in OnDestroy, so messages stop reaching a
        // destroyed object.
        Messenger.AddListener<ShockCameraParam>("shock_screen", OnShockScreen);
    }

    private void OnDestroy()
    {
        Messenger.RemoveListener<ShockCameraParam>("shock_screen", OnShockScreen);
    }

    void Update()
    {
        if (Time.time < lastTime)
        {
            // Removing last frame's offset first keeps offsets from piling up across frames.
            transform.localPosition -= deltaPos;

            if (Time.time > fadeOutTime)
            {
                // The decay compounds every frame: at 0.8, an amplitude of 3 falls to about 0.98
                // after five frames.
                X_AMP *= AMP_Decay;
                Y_AMP *= AMP_Decay;
                Z_AMP *= AMP_Decay;
            }

            deltaPos = Vector3.zero;

            // For example, Mode 5 (bits 1 and 4) shakes x and z and leaves y still.
            if ((Mode & 0x1) == 0)
            {
                deltaPos.x = 0;
            }
            else
            {
                deltaPos.x = UnityEngine.Random.Range(-X_AMP, X_AMP);
            }

            if ((Mode & 0x2) == 0)
            {
                deltaPos.y = 0;
            }
            else
            {
                deltaPos.y = UnityEngine.Random.Range(-Y_AMP, Y_AMP);
            }

            if ((Mode & 0x4) == 0)
            {
                deltaPos.z = 0;
            }
            else
            {
                deltaPos.z = UnityEngine.Random.Range(-Z_AMP, Z_AMP);
            }

            transform.localPosition += deltaPos;
        }
        else
        {
            // A zero oldPos means no position is saved, so the restore happens once and is then
            // reset.
            if (!oldPos.Equals(Vector3.zero))
            {
                transform.localPosition = oldPos;
                oldPos = Vector3.zero;
            }
        }
    }

    public void OnShockScreen(ShockCameraParam param)
    {
        X_AMP = param.x;
        Y_AMP = param.y;
        Z_AMP = param.z;
        Duration = param.last;
        Mode = param.mode;

        lastTime = Time.time + Duration;
        // For example, a Duration of 2 with Fade_Decay 0.8 gives 1.6 seconds at full strength and
        // then 0.4 seconds of decay.
        fadeOutTime = Time.time + Duration * Fade_Decay;

        // A shock that arrives during another keeps the first saved position, so the end restores
        // the place from before any shaking.
        if (oldPos.Equals(Vector3.zero))
        {
            oldPos = transform.localPosition;
        }
    }
}

/// <summary>
/// Carries the payload of a shock_screen message: per-axis amplitudes, the Mode bit mask and the
/// duration in seconds. Only x and mode have non-zero defaults.
/// </summary>
public class ShockCameraParam
{
    //震动自身强度
    public float x = 1;
    public float y;
    public float z;
    //震动模式
    public int mode = 1;
    //震动持续时间
    public float last;
}
