using UnityEngine;

/// <summary>
///  消息 打通
/// </summary>
public class StoneMatrixEvent : MonoBehaviour
{
    /// <summary>
    /// 获取系统信息
    /// </summary>
    public const string GetSystemInfo = "StoneMatrixEvent_GetSystemInfo";

    /// <summary>
    /// 更新全部红点信息
    /// </summary>
    public const string UpdateRedTips = "StoneMatrixEvent_UpdateRedTips";
}
