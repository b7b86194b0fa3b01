/*
 * Draws the logger text over the screen through OnGUI; when isLogger is set, long presses toggle
 * it.
 */
using UnityEngine;

public class LoggerView : SingletonMono<LoggerView>
{
    public bool isShowThis;
    public float homeButtonTime = 0f;
    public float homeInterval = 5f;
    public bool isLogger;

    public void SetVisible(float delta) {
        if (!isLogger) {
            return;
        }

        // With homeButtonTime 0 and an interval of 5, a hold passing 5 s toggles and stores that
        // time, so the next toggle needs a hold over about 10 s.
        if (delta - homeButtonTime > homeInterval)
        {
            homeButtonTime = delta;
            isShowThis = !isShowThis;
        }
    }

    void OnGUI() {
        if (isShowThis) {
            GUI.Label(new Rect(10, 10, Screen.width - 20, Screen.height - 20),
                Logger.GetUIMessage() + "\nTouch!");
        }
    }

}
