/// <summary>
/// First battle stage, with empty hooks: it completes as soon as it is started, which starts its
/// child stages.
/// </summary>
public class BattleInitProcess : BattleProcessBase
{
	public BattleInitProcess()
	{
		
	}

	protected override void onCompleteProcess()
	{
	}

	protected override void onDispose()
	{
	}

	protected override void onInit()
	{
	}

	protected override void onNetDisconnect()
	{
	}

	protected override void onNetRecover()
	{
	}

	protected override void onStartProcess()
	{
		CompleteProcess();
	}
}
