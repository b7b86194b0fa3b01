/// <summary>
/// A battle stage with no work of its own: starting it completes it at once, which then starts any
/// child stages.
/// </summary>
public class BattleEndProcess : BattleProcessBase
{
	public BattleEndProcess()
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
