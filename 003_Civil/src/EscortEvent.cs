using UnityEngine;

/// <summary>
/// Values are 0 to 2 in declaration order.
/// </summary>
public enum EscortEvent
{
        es_GC_ESCORT_SYSTEM,
		es_GC_ESCORT_DUN,
		es_GC_ESCORT_DUN_RESULT,
}
