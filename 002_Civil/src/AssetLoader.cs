using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads assets from Resources by path and caches them as Asset entries.
/// </summary>
public class AssetLoader : SingletonMono<AssetLoader>
{
    private readonly Dictionary<string, Asset> assets = new Dictionary<string, Asset>();

    /// <summary>
    /// The asset at path, loaded now; null when there is none.
    /// </summary>
    public Asset SyncLoad(string path)
    {
        Asset asset;
        if (assets.TryGetValue(path, out asset))
        {
            return asset;
        }
        UnityEngine.Object obj = Resources.Load(path);
        if (obj == null)
        {
            return null;
        }
        asset = new Asset(path, obj);
        assets[path] = asset;
        return asset;
    }

    /// <summary>
    /// Loads the asset at path and hands it to callback on the next frame (null when there is none).
    /// </summary>
    public void AsyncLoad(string path, Action<Asset> callback)
    {
        StartCoroutine(LoadLater(path, callback));
    }

    private IEnumerator LoadLater(string path, Action<Asset> callback)
    {
        yield return null;
        Asset asset = SyncLoad(path);
        if (callback != null)
        {
            callback(asset);
        }
    }

    /// <summary>
    /// Drops the asset at path from the cache, if nothing references it or force is set.
    /// </summary>
    public void ClearAsset(string path, bool force)
    {
        Asset asset;
        if (path != null && assets.TryGetValue(path, out asset) && (force || asset.RefCount == 0))
        {
            assets.Remove(path);
        }
    }

    public void ClearAssets()
    {
        assets.Clear();
    }
}
