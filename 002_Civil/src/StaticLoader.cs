/// <summary>
/// The static art the build ships with. This build is the v6 one (its frames are named by
/// GetItemFrameSpriteNameByQualityV6): item and card icons sit in the shared atlases SpriteProxy
/// loads by path (ResPath.ConsumeAtlas, ResPath.CardprefabTroopIconAtlas), not in a window's own.
/// </summary>
public class StaticLoader
{
    public static readonly StaticLoader Self = new StaticLoader();

    private StaticLoader()
    {
    }

    public bool IsV6()
    {
        return true;
    }
}
