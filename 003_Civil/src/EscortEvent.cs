using UnityEngine;

/// <summary>
/// Values are 0 to 4 in declaration order.
/// </summary>
public enum EscortEvent
{
        es_GC_ESCORT_SYSTEM,
		es_GC_ESCORT_DUN,
		es_GC_ESCORT_DUN_RESULT,
		// Keys the callers send and listen for under these names
		LIST_UPDATE,
		TIME_UPDATE,
}
