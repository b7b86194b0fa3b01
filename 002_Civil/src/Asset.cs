/// <summary>
/// A loaded asset that AssetLoader caches while it is referenced.
/// </summary>
public class Asset
{
    private int refCount;

    public Asset(string path, UnityEngine.Object mainObject)
    {
        this.path = path;
        this.mainObject = mainObject;
    }

    public string path { get; private set; }

    public UnityEngine.Object mainObject { get; private set; }

    public void AddRef()
    {
        refCount++;
    }

    /// <summary>
    /// The last reference given back drops the asset from AssetLoader's cache.
    /// </summary>
    public void ReleaseRef()
    {
        if (refCount > 0 && --refCount == 0)
        {
            AssetLoader.Instance.ClearAsset(path, false);
        }
    }

    public int RefCount
    {
        get { return refCount; }
    }
}
