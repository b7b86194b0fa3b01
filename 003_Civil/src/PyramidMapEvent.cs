using UnityEngine;

/// <summary>
/// Values are 0 to 5 in declaration order.
/// </summary>
public enum PyramidMapEvent
{
        pm_PYRAMID_SYSTEM,
		pm_PYRAMID_DUN,
		pm_PYRAMID_CHEST,
		pm_PYRAMID_DUN_RESULT,
		// Keys the callers send and listen for under these names
		PYRAMIDDUN,
		PYRAMIDSYSTEM,
}
