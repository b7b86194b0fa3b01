/// <summary>
/// The ids WindowRes.Id carries for the panels that have one, which the tables' module ids (a
/// mission's JumpType) refer to; numbered in the order WindowResId lists them.
/// </summary>
[CustomLuaClass]
public class UIPanelId
{
    /// <summary>
    /// Values run from 1 with no gaps, in listing order; table module ids refer to these numbers,
    /// so an existing value must not change and a new panel takes the next free number.
    /// </summary>
    public const int RankPanel = 1;
    public const int BattleLineupPanel = 2;
    public const int EmailPanel = 3;
    public const int VipPanel = 4;
    public const int ShopPanel = 5;
    public const int StoneMatrix = 6;
    public const int BigSailPanel = 7;
    public const int HousePlantDatail = 8;
    public const int StorePanel = 9;
    public const int GangPanel = 10;
    /// <summary>
    /// StrategosPanel, the panel whose general's equipment slots the slot items show.
    /// </summary>
    public const int StrategosPanel = 11;
    public const int AchievementPanel = 12;
    public const int PlayerInformationPanel = 13;
    public const int CruciataPanel = 14;
    public const int BagPanel = 15;
    public const int BagSellPanel = 16;
    public const int FriendPanel = 17;
    public const int VipShopPanel = 18;
    public const int CityWarSiegePanel = 19;
    public const int ScoopDiamondPanel = 20;
    public const int EscortPanel = 21;
    public const int ActivityPanel = 22;
    public const int ColosseumPanel = 23;
    public const int CardPanel = 24;
    public const int QualifyingPanel = 25;
    public const int DialLoserPanel = 26;
    public const int DialRich = 27;
    public const int CardBagPanel = 28;
    public const int FarmLandExchnagePanel = 29;
    public const int BananaExchangePanel = 30;
    public const int StealExchangePanel = 31;
    public const int CityDiscovery = 32;
    public const int PyramidPanel = 33;
    public const int AreaTreasurePanel = 34;
    public const int GoldenTouchPanel = 35;
    public const int DailyMissionPanel = 36;
    /// <summary>
    /// The highest id, 37; any larger module id names no panel in this list.
    /// </summary>
    public const int CruciataShadowPanel = 37;
}
