/*
 * Runs the startup resource check-and-update step as a MonoProcessBase process. onStartProcess
 * points AssetStatusManager at the server URL, the bundled manifest and the persistent storage
 * path, and registers two callbacks. Asset events then arrive in CallbackAssetsManager. Depending
 * on the event, it asks for a full app update, asks before downloading off a local network, shows
 * an exit dialog on errors, or finishes the process. UpdateLogDataState reports the check and
 * download phases to SDKLogData at most once each per run, and the view reads text and progress
 * through the members in the last region.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ResourceProgress : MonoProcessBase
{
    private string projectPath;//本地manifest文件路径
    private string checkInstallPack;//本地manifest文件路径
    private string filePath;//随包
    private string storagePath;//project.manifest下载的路径
    /// <summary>
    /// Latest progress item received by CallbackAssetsManager; FormatProgress and GetPercent read
    /// from it.
    /// </summary>
    private AssetResultProgressItem progres;
    private string totalFileSize;
    /// <summary>
    /// Set when the reported total size is above zero.
    /// </summary>
    private bool isNewFile;

    private string manifestFile = "project.manifest";
    /// <summary>
    /// Act id for the check phase; the download phase passes 3 directly.
    /// </summary>
    private int actId = 2;
    private string actName = "文件检测与更新";
    /// <summary>
    /// States already reported in this run; used to keep each report to a single call.
    /// </summary>
    private List<ResourceLogDataState> resourceProgressStateList = new List<ResourceLogDataState>();


    private static Logger logger = SingletonMono<LoggerFactory>.Instance.GetLogger(typeof(ResourceProgress));

    protected override void onStartProcess()
    {
        base.onStartProcess();
        // Clearing first lets a new run report start and completion again.
        resourceProgressStateList.Clear();
        this.UpdateLogDataState(ResourceLogDataState.rpsCheckStart);

        storagePath = ResPath.PersistentDataPath;
        projectPath = storagePath+"//" + manifestFile;
        checkInstallPack = storagePath +"/" + manifestFile;
        filePath = Application.streamingAssetsPath + "/" + manifestFile;

        AssetStatusManager.Instance.Initialize(SingletonMono<SDKClass>.Instance.ServerResUrl, filePath, storagePath);

        AssetResultHandler.Instance.AddCallback(CallbackAssetsManager);
        AssetStatusManager.Instance.AddCallback(CallbackAssetStatusManager);
        if (OnStart != null)
            OnStart();

        
    }

    protected override void onCompleteProcess()
    {
        base.onCompleteProcess();
        this.UpdateLogDataState(ResourceLogDataState.rpsCheckCompleted);
        this.UpdateLogDataState(ResourceLogDataState.rpsDownloadCompleted);
    }

    void CheckNetworkReachability()
    {
        // A download over anything other than a local area network needs confirmation. The dialog
        // shows the size through login_local_net; confirm allows the update and cancel exits the
        // game. With nothing to download, or on a local network, the update is allowed at once.
        if (isNewFile && Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork)
        {
            ApplicationGlobal.loadingAlert.Alert.ShowTwoButtonWin(
                string.Format(LS.StrFromXml("login_local_net"), totalFileSize),
                CallbackAllowUpdate, ExitGame, LS.StrFromXml("button_confirm"), LS.StrFromXml("button_cancer"),
                22, LS.StrFromXml("gengxinyouxi"));
        }
        else
        {
            CallbackAllowUpdate();
        }
    }

    void ExitGame()
    {
        SingletonMono<SDKClass>.GetInstance().Exit();
    }

    void UpdatePackage()
    {
        SingletonMono<SDKClass>.GetInstance().UpdateApp(AssetStatusManager.Instance.remoteConfProject.packageBodyURI);
    }

    void CallbackAllowUpdate()
    {
        // Both the confirm button and the no-prompt path end here, setting asAllowUpdate.
        AssetStatusManager.Instance.UpdateState = AssetState.asAllowUpdate;
    }

    void CallbackAssetStatusManager(AssetState state)
    {
        switch (state)
        {
            case AssetState.asAllowUpdate:
                // Check completion is logged before download start, keeping the two phases in
                // order.
                this.UpdateLogDataState(ResourceLogDataState.rpsCheckCompleted);
                this.UpdateLogDataState(ResourceLogDataState.rpsDownloadStart);
                break;
        }
    }

    void CallbackAssetsManager(AssetResultHandler am, AssetEventCode code, AssetResultProgressItem item, string message)
    {
        string assetId = item.assetId;

        // Stored before the switch, so the view members see the newest item whatever the event
        // code.
        progres = item;
        switch (code)
        {
            case AssetEventCode.aecNewVersionFound:
                logger.Debug("需要下载新的包，停止执行游戏");
                // A new app version stops here on a single-button dialog; its confirm calls
                // UpdatePackage with the remote package URI.
                ApplicationGlobal.loadingAlert.Alert.ShowSingleButtonWin(
                    LS.StrFromXml("xiazaigengxin"), am.statusManager.remoteConfProject.updateDesc,
                    UpdatePackage, LS.StrFromXml("button_confirm"),  false);
                break;
            case AssetEventCode.aceErrorNoLocalManifest:
                logger.Debug("没有发现本地的manifest文件,跳过更新");
                OnProgress(am, code, item, message);
                break;
            case AssetEventCode.aecErrorDecompress:
                this.OnProgress(am, code, item, message);
                break;
            case AssetEventCode.aecErrorDownloadManifest:
            case AssetEventCode.aecErrorParseManifest:
            case AssetEventCode.aecVersionDownloadError:
                logger.Debug("Fail to download manifest file, update skipped.");
                OnProgress(am, code, item, message);
                break;
            case AssetEventCode.aecUpdateProgression:
                // Each progression event recomputes the size text and reruns the network check.
                totalFileSize = ConvertFileSize(progres.totalSize);
                isNewFile = progres.totalSize > 0;
                CheckNetworkReachability();
                break;
            case AssetEventCode.aecAlreadyUpToDate:
                break;
            case AssetEventCode.aecUpdateFinished:
                logger.Debug("Update finished. " + message);
                // Within this callback, aecUpdateFinished is the only code that completes the
                // process.
                OnFinished();
                break;
            case AssetEventCode.aecUpdateFailure:
                logger.Debug("重试更新失败，跳过更新");
                OnProgress(am, code, item, message);
                break;
            case AssetEventCode.aecAssetUpdated:
                logger.Debug("Asset " + assetId + " : " + message);
                OnProgress(am, code, item, message);
                break;
            case AssetEventCode.aecErrorUpdating:
                logger.Debug("Asset " + assetId + " : " + message);
                OnProgress(am, code, item, message);
                break;
        }
    }

    void UpdateLogDataState(ResourceLogDataState state)
    {
        // A state already recorded is ignored.
        if (resourceProgressStateList.Contains(state))
            return;
        switch (state)
        {
            case ResourceLogDataState.rpsCheckStart:
                SDKLogData.ActStart(actId, SDKActLogType.GetNameByType(actId));
                break;
            case ResourceLogDataState.rpsCheckCompleted:
                // A completion is reported and recorded only after its start was recorded;
                // otherwise the method returns without recording, so a later call made after the
                // start can still report it. For example, onCompleteProcess reports download
                // completion only if rpsDownloadStart was recorded.
                if (!resourceProgressStateList.Contains(ResourceLogDataState.rpsCheckStart))
                    return;
                SDKLogData.ActCompleted(actId, SDKActLogType.GetNameByType(actId));
                break;
            case ResourceLogDataState.rpsDownloadStart:
                SDKLogData.ActStart(3, SDKActLogType.GetNameByType(3));
                break;
            case ResourceLogDataState.rpsDownloadCompleted:
                if (!resourceProgressStateList.Contains(ResourceLogDataState.rpsDownloadStart))
                    return;
                SDKLogData.ActCompleted(3, SDKActLogType.GetNameByType(3));
                break;
        }
        resourceProgressStateList.Add(state);
    }

    void OnProgress(AssetResultHandler am, AssetEventCode code, AssetResultProgressItem item, string message)
    {

        float percent = item.percent;
        float percentByFile = item.percentByFile;
        string assetId = item.assetId;
        int totalToDownload = item.totalToDownload;
        double totalDownloaded = item.totalDownloaded;
        double totalSize = item.totalSize;

        string errorMessage = string.Empty;
        // Each error code maps to a localized message. aecAssetUpdated and any unlisted code leave
        // the message empty, so no dialog is shown for them.
        switch (code)
        {
            case AssetEventCode.aceErrorNoLocalManifest:
                errorMessage = LS.StrFromXml("error_no_local_mainfest");
                break;
            case AssetEventCode.aecErrorParseManifest:
                errorMessage = LS.StrFromXml("error_parst_mainfest");
                break;
            case AssetEventCode.aecErrorDownloadManifest:
            case AssetEventCode.aecVersionDownloadError:
                errorMessage = LS.StrFromXml("error_download_mainfest");
                break;
            case AssetEventCode.aecUpdateFailure:
                errorMessage = LS.StrFromXml("failed_update");
                break;
            case AssetEventCode.aecAssetUpdated:
                break;
            case AssetEventCode.aecErrorUpdating:
            case AssetEventCode.aecErrorDecompress:
                errorMessage = LS.StrFromXml("error_decompress");
                break;
        }

        if (!string.IsNullOrEmpty(errorMessage))
        {
            // The error dialog's only button exits the game.
            ApplicationGlobal.loadingAlert.Alert.ShowSingleButtonWin(LS.StrFromXml("tuichuyouxi"), errorMessage,
                ExitGame, LS.StrFromXml("button_confirm"),  true);
        }

    }

    public void OnFinished()
    {
        SingletonMono<ScriptManager>.Instance.SetPath(string.Empty);
        this.CompleteProcess();
    }

    #region 供View调用方法

    public string LogText
    {
        get
        {
            return LS.StrFromXml("login_check_update");
        }
    }

    public string FormatProgress
    {
        get
        {
            // Both parts go through ConvertFileSize, giving text such as "1.46KB/1MB".
            return string.Format("{0}/{1}",
                ConvertFileSize(progres.totalDownloaded), ConvertFileSize(progres.totalSize));
        }
    }

    public float GetPercent()
    {
        // Maps a 0–100 percent to 0–1, so 45 becomes 0.45.
        return progres.percent / 100;
    }

    /// <summary>
    /// Picks the unit from the number of characters in size.ToString(), not from powers of 1024,
    /// then divides by 1024 once per unit step and rounds to two places. 999 gives "999B". 1500 has
    /// four characters and gives 1500/1024 ≈ 1.46, so "1.46KB". 1048576 has seven characters and
    /// gives "1MB". A decimal point also counts toward the length.
    /// </summary>
    public static string ConvertFileSize(double size)
    {
        string str;
        int strLenght = size.ToString().Length;
        if (strLenght < 4)
            str = size + "B";
        else if (strLenght < 7)
            str = Math.Round(size / 1024f, 2) + "KB";
        else if (strLenght < 10)
            str = Math.Round(size / 1024f / 1024f, 2) + "MB";
        else if (strLenght < 13)
            str = Math.Round(size / 1024f / 1024f / 1024f, 2) + "GB";
        else
            str = Math.Round(size / 1024f / 1024f / 1024f / 1024f, 2) + "TB";
        return str;
    }
    #endregion

}
