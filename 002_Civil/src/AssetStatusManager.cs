using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;

/// <summary>
/// The hot update. It reads the package's project.manifest (streaming assets) and the local one
/// (persistent data, written by the last update; the package's when there is none), fetches the
/// remote one from the resource address, and fetches &lt;address&gt;&lt;asset&gt;.zip for each asset
/// whose md5 differs from the local one, unpacking it into the persistent data folder. Results go
/// to AssetResultHandler; state changes go to the callbacks added here. Nothing is fetched until
/// UpdateState is set to asAllowUpdate.
/// </summary>
public class AssetStatusManager : SingletonMono<AssetStatusManager>
{
    private const string MANIFEST_FILE = "project.manifest";

    public ConfProject packageConfProject = new ConfProject();
    public ConfProject localConfProject = new ConfProject();
    // Exists before the remote manifest is read, so the launch data can set the package address.
    public ConfProject remoteConfProject = new ConfProject();

    private string remoteUrl;
    private string storagePath;
    private Action<AssetState> stateCallbacks;
    private AssetState updateState = AssetState.asUnchecked;

    public AssetState UpdateState
    {
        get { return updateState; }
        set
        {
            updateState = value;
            if (stateCallbacks != null)
                stateCallbacks(value);
        }
    }

    public void AddCallback(Action<AssetState> callback)
    {
        stateCallbacks += callback;
    }

    /// <summary>
    /// Reads the package and local manifests and starts the check against remoteUrl (the
    /// resource address of the launch data).
    /// </summary>
    public void Initialize(string remoteUrl, string packageManifestPath, string storagePath)
    {
        this.remoteUrl = remoteUrl == null || remoteUrl.EndsWith("/") ? remoteUrl : remoteUrl + "/";
        this.storagePath = storagePath;
        StopAllCoroutines();
        StartCoroutine(CheckUpdate(packageManifestPath));
    }

    private IEnumerator CheckUpdate(string packageManifestPath)
    {
        AssetResultProgressItem item = new AssetResultProgressItem();
        UpdateState = AssetState.asUnchecked;
        try
        {
            packageConfProject.Read(File.ReadAllText(packageManifestPath));
            string localManifestPath = Path.Combine(storagePath, MANIFEST_FILE);
            localConfProject.Read(File.ReadAllText(File.Exists(localManifestPath) ? localManifestPath : packageManifestPath));
        }
        catch (Exception e)
        {
            Dispatch(AssetEventCode.aceErrorNoLocalManifest, item, e.Message);
            yield break;
        }

        UpdateState = AssetState.asDownloadingManifest;
        WWW manifestRequest = new WWW(remoteUrl + MANIFEST_FILE);
        yield return manifestRequest;
        if (!string.IsNullOrEmpty(manifestRequest.error))
        {
            Dispatch(AssetEventCode.aecErrorDownloadManifest, item, manifestRequest.error);
            yield break;
        }
        string remoteManifestText = manifestRequest.text;
        try
        {
            remoteConfProject.Read(remoteManifestText);
        }
        catch (Exception e)
        {
            Dispatch(AssetEventCode.aecErrorParseManifest, item, e.Message);
            yield break;
        }
        UpdateState = AssetState.asLoadedManifest;

        if (!string.IsNullOrEmpty(remoteConfProject.packageVersion) && remoteConfProject.packageVersion != packageConfProject.packageVersion)
        {
            Dispatch(AssetEventCode.aecNewVersionFound, item, remoteConfProject.packageVersion);
            yield break;
        }

        List<string> changed = new List<string>();
        foreach (KeyValuePair<string, AssetConf> pair in remoteConfProject.Assets)
        {
            AssetConf local;
            if (!localConfProject.Assets.TryGetValue(pair.Key, out local) || local.md5 != pair.Value.md5)
            {
                changed.Add(pair.Key);
                item.totalSize += pair.Value.size;
            }
        }
        item.totalToDownload = changed.Count;

        // The caller answers UPDATE_PROGRESSION by allowing the update (at once, or after asking).
        UpdateState = AssetState.asNeedUpdate;
        Dispatch(AssetEventCode.aecUpdateProgression, item, string.Empty);
        while (updateState != AssetState.asAllowUpdate)
            yield return null;

        if (changed.Count == 0)
        {
            Dispatch(AssetEventCode.aecAlreadyUpToDate, item, string.Empty);
            UpdateState = AssetState.asUpdateToData;
            Dispatch(AssetEventCode.aecUpdateFinished, item, string.Empty);
            yield break;
        }

        UpdateState = AssetState.asUpdating;
        int failed = 0;
        for (int i = 0; i < changed.Count; i++)
        {
            string assetId = changed[i];
            item.assetId = assetId;
            WWW assetRequest = new WWW(remoteUrl + assetId + ".zip");
            yield return assetRequest;

            string error = assetRequest.error;
            if (string.IsNullOrEmpty(error))
                error = Unpack(assetId, assetRequest.bytes);
            if (error != null)
            {
                failed++;
                Dispatch(AssetEventCode.aecErrorUpdating, item, error);
                continue;
            }

            item.totalDownloaded += remoteConfProject.Assets[assetId].size;
            item.percentByFile = 100f * (i + 1) / changed.Count;
            item.percent = item.totalSize > 0 ? (float)(100 * item.totalDownloaded / item.totalSize) : item.percentByFile;
            Dispatch(AssetEventCode.aecAssetUpdated, item, string.Empty);
        }

        if (failed > 0)
        {
            UpdateState = AssetState.asUpdateFailure;
            Dispatch(AssetEventCode.aecUpdateFailure, item, failed + " of " + changed.Count + " assets failed");
            yield break;
        }

        // The remote manifest becomes the local one only once every asset it names is in place.
        File.WriteAllText(Path.Combine(storagePath, MANIFEST_FILE), remoteManifestText);
        localConfProject.Read(remoteManifestText);
        UpdateState = AssetState.asUpdateToData;
        Dispatch(AssetEventCode.aecUpdateFinished, item, changed.Count + " assets updated");
    }

    /// <summary>
    /// Checks the archive against the remote md5 and unpacks it over the asset's folder under the
    /// storage path. Returns null when done, else what went wrong.
    /// </summary>
    private string Unpack(string assetId, byte[] bytes)
    {
        string md5 = BitConverter.ToString(MD5.Create().ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
        if (!md5.Equals(remoteConfProject.Assets[assetId].md5, StringComparison.OrdinalIgnoreCase))
            return assetId + ".zip: md5 " + md5 + " does not match the manifest";

        string zipPath = Path.Combine(storagePath, assetId + ".zip");
        string folder = Path.Combine(storagePath, assetId);
        try
        {
            Directory.CreateDirectory(storagePath);
            File.WriteAllBytes(zipPath, bytes);
            UpdateState = AssetState.asUnziping;
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            ZipUtility.UnZip(zipPath);
            UpdateState = AssetState.asUnziped;
        }
        catch (Exception e)
        {
            return assetId + ".zip: " + e.Message;
        }
        finally
        {
            File.Delete(zipPath);
        }
        return null;
    }

    private void Dispatch(AssetEventCode code, AssetResultProgressItem item, string message)
    {
        AssetResultHandler.Instance.Dispatch(code, item, message);
    }
}
