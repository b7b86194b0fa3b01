/// <summary>
/// String keys for the manor screen events. Each value is "HouseEvent_" followed by the constant's
/// name, so a sender and a listener must use the same exact string.
/// </summary>
public class HouseEvent
{
    //定义统一管理的庄园界面的事件
    //场景动画事件
    public const string clickScene = "HouseEvent_clickScene";
    //空地块点击事件
    public const string groundClick = "HouseEvent_groundClick";
    //刷新农场数据
    public const string netAllLandInfo = "HouseEvent_netAllLandInfo";
    //刷新玩家解锁的土地信息
    public const string updateLoc = "HouseEvent_updateLoc";
    //获取果实后刷新场上土地动画和经验提示
    public const string getFruitEffect = "HouseEvent_getFruitEffect";
    //往座位UI发通知，以更改庄园红点
    public const string updateHouseRedTips = "HouseEvent_updateHouseRedTips";
    //刷新面板种子状态
    public const string refreshHouseSeeds = "HouseEvent_refreshHouseSeeds";
}
