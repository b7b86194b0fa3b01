using UnityEngine;

/// <summary>
/// Values are 0 to 3 in declaration order.
/// </summary>
public enum PyramidMapEvent
{
        pm_PYRAMID_SYSTEM,
		pm_PYRAMID_DUN,
		pm_PYRAMID_CHEST,
		pm_PYRAMID_DUN_RESULT
}
