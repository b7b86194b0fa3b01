/// <summary>
/// Holds a gift id and end time, both starting at -1; Initialize does nothing.
/// </summary>
public class RechargeGiftVO :IDispose
{
		public int showGiftId = -1;
		public long showGiftEndTime =-1;
		public RechargeGiftVO ()
		{

		}

		public override void Initialize ()
		{
		}

}
