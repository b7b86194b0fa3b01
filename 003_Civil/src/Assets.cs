/*
 * Types for a hot update of assets: how a local asset differs from the update, how far a download
 * has got, the errors and events a downloader reports, how long loaded assets are kept, and the
 * states an update passes through. The structs carry one download request, its progress and its
 * failure. None of these types holds logic; the values only mean something to the code that
 * switches on them.
 */
using UnityEngine;

public enum AssetDiffType
{
	adtAdded,       // 本地没有，热更新里有的
	adtDeleted,     // 本地有，热更新里没有的
	adtModified     // 都有的但是热更新有修改
}

public enum AssetDownloadState
{
	adsUnStarted,   // 未开始
	adsDownloading, // 已经开始下载
	adsSuccessed    // 已经成功
}

//抛出的下载错误信息
public enum AssetDownErrorCode
{
	adecInitial,                // 初始
	adecQueued,					// 放入下载队列
	adecProcessing,				// 开始下载
	adecFinished,				// 下载完成
	adecError,					// 未知错误
	adecAborted,				// 终止下载
	adecConnectionTimedOut,     // 连接超时
	adecTimedOut,           	// 超时
	adecErrorData               // 数据错误
}

public enum AssetEventCode
{
	// 错误类
	aceErrorPackage,
	aceErrorNoLocalManifest,
	aecVersionDownloadError,
	aecVersionParseError,
	aecErrorDownloadManifest,
	aecErrorParseManifest,

	// 状态
	aecNewVersionFound,
	aecAlreadyUpToDate,
	aecCheckAllowUpdate,

	// 事件
	aecUpdateProgression,
	aecAssetUpdated,

	// 失败
	aecErrorUpdating,
	aecUpdateFinished,
	aecUpdateFailure,
	aecErrorDecompress
}

public enum AssetGCType
{
	actForever,     // 永久，hotupdate.bin，version.txt
	actRefCounted,  // 引用计数的资源
	actOnce,        // 一次就释放的资源，比如配置, 读表数据
	actCustom       // 自定义管理，按照熟练度管理的lua文件
}

/// <summary>
/// One file to fetch, with its source URL and storage path.
/// </summary>
public struct AssetDownloadUnit
{
	public string srcUrl;
	public string storagePath;
	public string customId;
	public double downloaded;
	public bool resumeDownload;
}

/// <summary>
/// Progress report in which percent and percentByFile are kept as two separate measures of
/// completion.
/// </summary>
public struct AssetResultProgressItem
{
	public float percent;
	public float percentByFile;
	public string assetId;

	public int totalToDownload;
	public double totalDownloaded;
	public double totalSize;
}

public struct AssetDownloadError
{
	public AssetDownErrorCode code;
	public string message;
	public string customId;
	public string url;
}

/// <summary>
/// Members run in stage order: version, package check, manifest, update, then the failure and unzip
/// states.
/// </summary>
public enum AssetState
{
	asUnchecked,

	// 下载version
	asRestart,
	asPreDownloadVersion,
	asDownloadingVersion,
	asLoadedVersion,

	// 检测
	asCheckPackage,

	// 下载manifest
	asPreDownloadManifest,
	asDownloadingManifest,
	asLoadedManifest,

	// 手动更新
	asPreUpdate,
	asNeedUpdate,
	asAllowUpdate,
	asUpdating,

    asUpdateToData,

	// 错误状态
	asUpdateFailure,

	asPreDownloadFailure,
	asDownloadingFailure,
	asPreUnZip,
	asUnziping,
	asUnziped,
}
