/*
 * Enters the login scene, picking a loader by whether this is the first login. On first login the
 * loader without a background is used and the SDK login is scheduled shortly after entering;
 * otherwise LoginLoader is used.
 */
using System.Collections;
using UnityEngine;

public class LoginInstance : SceneInstance
{
    public bool isFirst;
    public static LoginInstance CreateInstance(GameController gameController, bool _isFirst = false)
    {
        LoginInstance loginInstance = GameObjectUtility.FindAndAddChild<LoginInstance>(
            string.Empty, gameController.gameObject, "LoginInstance");
        // isFirst must be set before Initialize, since Initialize picks the loader from it; with
        // the default false, LoginLoader is used.
        loginInstance.isFirst = _isFirst;
        loginInstance.Initialize();
        return loginInstance;
    }

    public override IEnumerator EnterScene()
    {
        // AfterEnterScene runs at once, before the one-frame wait and the SDK login step.
        AfterEnterScene();
        yield return null;
        if (isFirst)
        {
            // The SDK Login call is registered with the timer manager to run after a 0.2 delay
            // rather than immediately.
            TimerTaskManager.Instance.Register(SDKClass.GetInstance().Login, 0.2f);
            yield return null;
        }
        
    }

    public override void Initialize()
    {
        if (isFirst)
        {
            sceneLoader = LoginNoBackgroundLoader.CreateInstance(this);
        }
        else
        {
            sceneLoader = LoginLoader.CreateInstance(this);
        }
        
    }
}
