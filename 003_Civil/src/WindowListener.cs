/// <summary>
/// 窗口监听器
/// </summary>
public interface WindowListener
{
    /// <summary>
    /// Called with the event and the window it concerns.
    /// </summary>
    void Execute(WindowEvent evt, WindowBase window);
}
