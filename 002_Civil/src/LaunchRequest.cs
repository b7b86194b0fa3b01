/*
 * First launch step. It posts the launch request, hands the reply to SDKClass and completes the
 * step once the reply parses. Failures are retried with a growing delay, and after that the player
 * is asked to retry or exit.
 */
using UnityEngine;
using Civil.Const;

public class LaunchRequest : MonoProcessBase
{
	private int errorCount = 0;

	private static Logger logger = SingletonMono<LoggerFactory>.Instance.GetLogger(typeof(LaunchRequest));

	protected override void onStartProcess()
	{
		base.onStartProcess();

		LauchRequest();
		if (OnStart != null) {OnStart();}
		SDKLogData.ActStart(1, SDKActLogType.GetNameByType(1));
	}

	protected void LauchRequest()
	{
		SDKHttp.Instance.HttpPost(SingletonMono<SDKClass>.Instance.LauchRequestUrl, onRequestSuccess, onRequestFailure);
	}

	protected override void onCompleteProcess()
	{
		base.onCompleteProcess();
		SDKLogData.ActCompleted(1, SDKActLogType.GetNameByType(1));
	}

	private void onRequestSuccess(string successStr)
	{
		bool isData = SingletonMono<SDKClass>.Instance.OnLaunchData(successStr);
		// A reply that does not parse is retried as a failed request.
		if(!isData)
		{
			onRequestFailure(successStr);
			return;
		}
		errorCount = 0;
		CompleteProcess();
	}

	private void onRequestFailure(string errorStr)
	{
		errorCount++;
		// Failures 1 to 3 rerun onStartProcess after 0.5, 1.0 and 1.5 seconds, which also refires
		// OnStart and the SDK start log. The fourth failure shows the dialog.
		if(errorCount <= 3)
		{
			//请求失败,延迟一段时间再次请求
			Invoke("onStartProcess", 0.5f * errorCount);
		}
        else
        {
            SDKLogData.ActFailed(1, SDKActLogType.GetNameByType(1));
            // Retry here calls LauchRequest directly without resetting errorCount, so each later
            // failure shows the dialog again.
            ApplicationGlobal.loadingAlert.Alert.ShowTwoButtonWin(LS.StrFromXml("login_networkbusy_retry")
                 , LauchRequest, ExitGame, LS.StrFromXml("button_confirm"), LS.StrFromXml("button_cancer"), 22, LS.StrFromXml("chonglianchangshi"));
        }
	}

    private void ExitGame() {
        SingletonMono<SDKClass>.GetInstance().Exit();
    }
}
