/// <summary>
/// Only the first value is explicit. Moving is 1, WaitForEnterResponse is 2 and Idle is 3, so the
/// default is WaitForMoveResponse, not Idle.
/// </summary>
public enum GangWarMoveState
{
        WaitForMoveResponse = 0, // 等待位置变动回应
        Moving, // 位置变动中
        WaitForEnterResponse,   // 等待进入/退出回应
        Idle,   // 等待中
}
