/// <summary>
/// The animation a map character plays: none, running, standing, or running with the drum (by
/// ship).
/// </summary>
public enum GameAnimationAction
{
    none,
    run,
    st,
    runDrum,
}
