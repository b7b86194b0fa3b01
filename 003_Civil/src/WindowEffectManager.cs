/*
 * Singleton factory that maps a UIEffectType to an effect component on the window's game object,
 * obtained through GetIfNotAdd, and binds it to that window. The caller then drives the returned
 * effect, which reports to WindowStack.
 */
using UnityEngine;

public class WindowEffectManager
{
    private WindowEffectManager() { }

    public static readonly WindowEffectManager Instance = new WindowEffectManager();

    /// <summary>
    /// 获取一个窗口动画工具
    /// </summary>
    /// <param name="windowBase"></param>
    /// <param name="effectType"></param>
    /// <returns></returns>
    public WindowEffect GetWindowEffect(WindowBase windowBase, UIEffectType effectType)
    {
        var go = windowBase.gameObject;
        WindowEffect windowEffect;
        switch (effectType)
        {
            case UIEffectType.uetOpen:
                windowEffect = go.GetIfNotAdd<WindowOpenScaleEffect>();
                break;
            case UIEffectType.uetOpenNull:
            // Dialogue and CityFight windows open with no effect, the same as uetOpenNull.
            case UIEffectType.Dialogue:
            case UIEffectType.CityFight:
                windowEffect = go.GetIfNotAdd<WindowOpenNullEffect>();
                break;
            case UIEffectType.uetOpenSecond:
                windowEffect = go.GetIfNotAdd<WindowOpenSecondScaleEffect>();
                break;
            case UIEffectType.uetCloseNull:
                windowEffect = go.GetIfNotAdd<WindowCloseNullEffect>();
                break;
            default:
                // The base WindowEffect's Execute does nothing, so unmatched types never call back
                // into WindowStack.
                windowEffect = go.GetIfNotAdd<WindowEffect>();
                break;
        }
        // Set on every call, since each effect reads Window when it reports to WindowStack.
        windowEffect.Window = windowBase;
        return windowEffect;
    }

}
