/*
 * NGUI button helper: OnPress tweens the target up to pressed scale and back to one, OnClick plays
 * a sound chosen by ButtonType, and OnDisable freezes any running scale tween at scale one so a
 * hidden button never reappears enlarged.
 */
using UnityEngine;

public class GameButtonScale : MonoBehaviour
{
    bool mStarted;
    public Transform tweenTarget;
    public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
    public float duration = 0.2f;
    Vector3 mScale = Vector3.one;
    public Button_Type ButtonType;

    void Start()
    {
        if (!mStarted)
        {
            mStarted = true;
            if (tweenTarget == null) tweenTarget = transform;
        }
    }

    void OnDisable()
    {
        if (mStarted && tweenTarget != null)
        {
            TweenScale tc = tweenTarget.GetComponent<TweenScale>();

            if (tc != null)
            {
                tc.value = mScale;
                tc.enabled = false;
            }
        }
    }

    void OnPress(bool isPressed)
    {

        // Close, Normal_Sound and Tab buttons only play sound on click; they skip the press
        // scaling.
        if (ButtonType == Button_Type.Close || ButtonType == Button_Type.Normal_Sound || ButtonType == Button_Type.Tab)
        {
            return;
        }
        if (enabled)
        {
            // A press can arrive before Start has run, and Start is where tweenTarget defaults to
            // this transform.
            if (!mStarted) Start();
            TweenScale.Begin(tweenTarget.gameObject, duration, isPressed ? pressed : mScale).method = UITweener.Method.EaseInOut;
        }
    }

    void OnClick()
    {
        switch (ButtonType)
        {
            case Button_Type.Normal:
                AudioManager.Play(AudioEnum.Audio_Button_Click);
                break;
            case Button_Type.Normal_Sound:
                AudioManager.Play(AudioEnum.Audio_Button_Click);
                break;
            case Button_Type.Close:
                AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
                break;
            case Button_Type.Tab:
                AudioManager.Play(AudioEnum.Audio_Label_Switching);
                break;
            default:
                break;
        }
    }
}
