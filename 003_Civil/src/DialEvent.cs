/// <summary>
/// Values are 0 to 9 in declaration order.
/// </summary>
public enum DialEvent
{
		de_GC_LOSER_DIAL,
		de_GC_LOSER_TURN,
		de_GC_RICH_DIAL,
		de_GC_RICH_TURN,
		de_RICH_REPLACE_DIAL,
		// Keys the callers send and listen for under these names
		DIAL_RUN,
		LOSER_DIAL_RUN,
		RefreshDialInfo,
		RefreshRichDial,
		RefreshRunDial,

}
