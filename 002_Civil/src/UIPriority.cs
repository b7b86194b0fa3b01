/// <summary>
/// The order UIPriorityManager runs queued pop-ups in, lower first: what the last fight or sweep
/// gave, then what it unlocked, then the story and the camera, then offers.
/// </summary>
public enum UIPriority
{
    SweepReward = 1,
    MissionReward = 2,
    RoleLevelup = 3,
    OpenCity = 4,
    FunctionOpen = 5,
    MissionDialogue = 6,
    CameraOrStep = 7,
    RechargeGift = 8,
}
