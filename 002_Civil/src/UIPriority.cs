/// <summary>
/// The order in which UIPriorityManager runs the queued pop-ups: lower values first.
/// </summary>
public enum UIPriority
{
    MissionDialogue,
    CameraOrStep,
    OpenCity,
    MissionReward,
    RoleLevelup,
    FunctionOpen,
    RechargeGift,
    SweepReward,
}
