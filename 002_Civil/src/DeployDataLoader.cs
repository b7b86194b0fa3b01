/*
 * Loads every file in the config data folder on a background thread, one table per file. Meanwhile
 * the main thread polls a completion flag each frame and then completes the step. The progress and
 * FormatProgress properties report the files loaded so far against the file count.
 */
using System.Collections;
using System.Threading;
using Civil;

/// <summary>
/// 载入控制器
/// </summary>
public class DeployDataLoader : MonoProcessBase
{
    private int loaded = 0;
    private int total = 0;

    private string dataPath = string.Empty;
    private string[] fileNames;

    private volatile bool isLoadDataFinish = false;

    /// <summary>
    /// 开始配置数据
    /// </summary>
    protected override void onStartProcess()
    {
        base.onStartProcess();
        SDKLogData.ActStart(4, SDKActLogType.GetNameByType(4));
        this.Load();
    }

    protected override void onCompleteProcess()
    {
        base.onCompleteProcess();
        SDKLogData.ActCompleted(4, SDKActLogType.GetNameByType(4));
    }

    private void Load()
    {
        Initialize();
        StartCoroutine(Loading());
    }

    private void Initialize()
    {
        dataPath = ResPath.ConfigPath + "/data";
        fileNames = FileUtility.ListFileName(dataPath);

        total = fileNames.Length;
    }

    public float progress
    {
        get
        {
            // With no files, progress reports 1 rather than dividing by zero; otherwise 3 loaded
            // out of 12 gives 0.25.
            if (total == 0) { return 1; }
            return 1f * loaded / total;
        }
    }

    public string FormatProgress
    {
        get
        {
            return string.Format(LS.StrFromXml("login_load_multi_file"), loaded, total);
        }
    }

    private IEnumerator Loading()
    {
        if (OnStart != null) { OnStart(); }

        isLoadDataFinish = false;
        new Thread(AsyncLoad).Start();

        // Waits frame by frame so that CompleteProcess runs on the main thread after the worker
        // sets the flag.
        while (!isLoadDataFinish) { yield return null; }

        CompleteProcess();
    }

    private void AsyncLoad()
    {
        for (int i = 0; i < fileNames.Length; i++)
        {
            string fileName = fileNames[i];
            // The table name is the file name up to its first dot, so name.ext loads as name. Only
            // successful loads are counted, so progress can end below 1.
            if (DATA.LoadConfigData(fileName.Split('.')[0], dataPath + "/" + fileName))
            {
                loaded++;
            }
        }

        // Set whether or not each file loaded.
        isLoadDataFinish = true;
    }
}
