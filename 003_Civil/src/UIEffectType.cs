/// <summary>
/// Implicit values from zero; uetCloseNull is zero and so the default.
/// </summary>
public enum UIEffectType
{
    uetCloseNull,
    uetOpen,
    uetOpenNull,
    uetOpenSecond,
    // Values the callers use that the type lacked
    Dialogue,
    CityFight,
}
