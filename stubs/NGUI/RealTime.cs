// Stand-in for NGUI's RealTime (NGUI library, see README): time that ignores Time.timeScale, taken
// from the engine's unscaled clock.
using UnityEngine;

public class RealTime : MonoBehaviour
{
    public static float time { get { return Time.unscaledTime; } }
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
