/*
 * Classifies the Fire1 button each frame as down, up, held or idle, and accumulates how long it
 * has been held. While it is held, that duration goes to LoggerView, so a long press can toggle
 * the log overlay.
 */
using UnityEngine;

public class InputManager : SingletonMono<InputManager>
{
    public TouchStatus status;
    public float touchTimeDelta = 0;
    public Vector3 postion = Vector3.zero;
    private LoggerView view;

    public override void Initialize()
    {
        view = SingletonMono<LoggerView>.Instance;
    }

    void Update ()
    {
        // Down and up are tested before held because GetButton is also true on the press and
        // release frames; touchTimeDelta resets on both.
        if (Input.GetButtonDown("Fire1"))
        {
            status = TouchStatus.tsDown;
            touchTimeDelta = 0;
        }
        else if (Input.GetButtonUp("Fire1"))
        {
            status = TouchStatus.tsUp;
            touchTimeDelta = 0;
        }
        else if (Input.GetButton("Fire1"))
        {
            status = TouchStatus.tsPress;
            touchTimeDelta += Time.deltaTime;
        }
        else
        {
            status = TouchStatus.tsNormal;
        }

        CheckMouse();
    }

    /// <summary>
    /// 每帧检查鼠标状态，发送事件
    /// </summary>
    void CheckMouse() {
        switch (status) {
            case TouchStatus.tsPress:
                view.SetVisible(touchTimeDelta);
                break;
        }
    }
}
