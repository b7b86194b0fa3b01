/*
 * Defines the hooks a window transition goes through, plus variants that each report back to
 * WindowStack.Instance. Opening effects call Complete from Execute, and Complete passes Window to
 * OnOpenWindow. The close effect calls OnCloseWindow directly from Execute. Window must be set
 * before Execute runs; WindowEffectManager sets it when handing out an effect.
 */
using UnityEngine;

public class WindowEffect : MonoBehaviour {

    /// <summary>
    /// 所管理的窗口
    /// </summary>

    public WindowBase Window { get; set;}

    /// <summary>
    /// 初始化效果
    /// </summary>
    public virtual void Initialize()
    {
    }

    /// <summary>
    /// 执行效果
    /// </summary>
    public virtual void Execute()
    {

    }

    /// <summary>
    /// 效果完成
    /// </summary>
    public virtual void Complete()
    {

    }
}

/// <summary>
/// 窗口关闭无效果
/// </summary>
public class WindowCloseNullEffect : WindowEffect
{
    public override void Execute()
    {
        base.Execute();

        // Closing is reported here rather than in Complete, so calling Complete alone closes
        // nothing.
        WindowStack.Instance.OnCloseWindow(Window);
    }

    public override void Complete()
    {
        base.Complete();
    }
}


/// <summary>
/// 窗口打开无效果
/// </summary>
public class WindowOpenNullEffect : WindowEffect
{
    public override void Execute()
    {
        base.Execute();

        Complete();
    }

    public override void Complete()
    {
        base.Complete();

        WindowStack.Instance.OnOpenWindow(Window);
    }
}

/// <summary>
/// 窗口打开，缩小窗口效果
/// </summary>
public class WindowOpenScaleEffect : WindowEffect
{

    /// <summary>
    /// 效果持续时间
    /// </summary>
    public float duration = 0.3F;

    public override void Execute()
    {
        base.Execute();
        // Complete runs in the same call, so the opening is reported at once.
        Complete();
    }

    public override void Complete()
    {
        base.Complete();
        WindowStack.Instance.OnOpenWindow(Window);
    }
}

/// <summary>
/// 窗口打开，从下往上移动效果
/// </summary>
public class WindowOpenSecondScaleEffect : WindowEffect
{
    /// <summary>
    /// 起点
    /// </summary>
    public Vector3 originalPosition = new Vector3();

    /// <summary>
    /// 向上坐标
    /// </summary>
    private Vector3 upVector3 = new Vector3(0, 200);

    public override void Initialize()
    {
        base.Initialize();
        
    }

    public override void Execute()
    {
        base.Execute();
        
        // The popup sound starts before the window is reported open.
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        Complete();
    }

    public override void Complete()
    {
        base.Complete();
        WindowStack.Instance.OnOpenWindow(Window);
    }
}
