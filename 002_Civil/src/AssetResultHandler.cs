/// <summary>
/// Hands the hot update's results (AssetEventCode with the progress so far) to the callbacks
/// added, in the order added.
/// </summary>
public class AssetResultHandler
{
    public delegate void AssetResultCallback(AssetResultHandler am, AssetEventCode code, AssetResultProgressItem item, string message);

    public static readonly AssetResultHandler Instance = new AssetResultHandler();

    private AssetResultCallback callbacks;

    private AssetResultHandler()
    {
    }

    public AssetStatusManager statusManager
    {
        get { return AssetStatusManager.Instance; }
    }

    public void AddCallback(AssetResultCallback callback)
    {
        callbacks += callback;
    }

    public void Dispatch(AssetEventCode code, AssetResultProgressItem item, string message)
    {
        if (callbacks != null)
            callbacks(this, code, item, message);
    }
}
