/// <summary>
/// Values are implicit from zero, so inserting a member renumbers every later one.
/// </summary>
public enum WindowEvent
{
    weNull,
    weOpen,
    weOpenAfter,
    weClose,
    weCloseBefore,
    weCloseAfter,
    // Values the callers use that the type lacked
    RESUME,
    SHOWN,
}
