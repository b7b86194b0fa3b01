/// <summary>
/// String keys for events, each valued as "BigSailEvent_" plus a suffix. Listeners match on the
/// value, not the constant's name, and NetCityInfo's value ends in a different suffix than its
/// name.
/// </summary>
public class BigSailEvent 
{//定义统一管理的大航海界面的事件
    //通知网络数据已更新
    public const string NetCityInfo = "BigSailEvent_NetUpdateInfo";
    public const string ConquerRet = "BigSailEvent_ConquerRet";
    //扫荡奖励数据
    public const string SweepResult = "BigSailEvent_SweepResult";
    //通知挑战和扫荡次数更新
    public const string UpdateCount = "BigSailEvent_UpdateCount";
    public const string CreateEnter = "BigSailEvent_CreateEnter";
    //挑战结果界面
    public const string FightResult = "BigSailEvent_FightResult";
    //扫荡结果界面
    public const string NewSweepResult = "BigSailEvent_NewSweepResult";
    //隐藏结果界面
    public const string HideResultPanel = "BigSailEvent_HideResultPanel";
}
