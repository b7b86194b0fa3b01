using UnityEngine;

/// <summary>
/// Values are 0 to 5 in declaration order.
/// </summary>
public enum ColosseumEvent
{
        cs_GC_COLOSSEUM_SYSTEM,
		cs_GC_COLOSSEUM_DUN,
		cs_GC_COLOSSEUM_BUFF,
		cs_GC_NOTICE,
		cs_GC_COLOSSEUM_DUN_RESULT,
		// Keys the callers send and listen for under these names
		GC_COLOSSEUM_SYSTEM,
}
