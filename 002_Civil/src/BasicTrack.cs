using UnityEngine;


/// <summary>
///轨迹基类
/// </summary>
public abstract class BasicTrack : MonoBehaviour
{
    /// <summary>
    /// 子弹目标位置
    /// </summary>
    public Vector3 to;

    /// <summary>
    /// 子弹出发地点
    /// </summary>
    public Vector3 from;

    /// <summary>
    /// 后续特效
    /// </summary>
    public string subsequentEffect;

    /// <summary>
    /// 结束回传
    /// </summary>
    public TrackFinishDelegate OnFinishDelegate;

    public delegate void TrackFinishDelegate(BasicTrack track);

    /// <summary>
    /// Starts the track toward target, with check as the arrival tolerance and speed as the travel
    /// rate.
    /// </summary>
    public abstract void Init(Vector3 target, float check, float speed);
}
