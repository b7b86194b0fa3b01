/// <summary>
/// Single-method contract; each implementer provides FlushToFront.
/// </summary>
public interface WindowSrcBase
{
    //把传入的窗口ui放到最前面
    void FlushToFront();
}
