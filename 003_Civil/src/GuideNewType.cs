/// <summary>
/// FORCE is 0, so an unset GuideNewType means a forced guide.
/// </summary>
public enum GuideNewType
{
        FORCE = 0,                  // 强制引导
        FREE,                       // 自由引导
        // Values the callers use that the type lacked
        GUIDE_INTERUPT,
}
