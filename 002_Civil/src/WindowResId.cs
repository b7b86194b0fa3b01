/*
 * Builds a fixed catalogue of UI window descriptors, with one public static WindowRes per screen.
 * Each entry pairs a C# panel type, taken with typeof, with a resource path made of
 * WindowRes.UIPath followed by a folder and asset name under it. Some entries also pass a
 * UIPanelId value, and a few pass a UIEffectType after a literal 0; entries that leave these out
 * get whatever WindowRes supplies for the missing parameters. The class's static initializer
 * creates every entry together, in the order written, the first time any member of WindowResId is
 * touched.
 */
using UnityEngine;

/// <summary>
/// The attribute tags the class for the Lua binding layer, so its public static fields can be
/// reached from script as well as from C#. Renaming a field therefore also changes the name seen on
/// the script side.
/// </summary>
[CustomLuaClass]
public class WindowResId
{
    /// <summary>
    /// This is the two-argument form: only a type and a path. Worked example: with a prefix P in
    /// WindowRes.UIPath, this entry's path is P + "Notice/NoticePanel". The concatenation runs
    /// once, during static initialization, so the string stored in the entry stays fixed after
    /// that. Because typeof is resolved at compile time, deleting or renaming the NoticePanel type
    /// breaks this line at build time, not when the window loads.
    /// </summary>
    public static WindowRes NoticePanel = new WindowRes(typeof(NoticePanel), WindowRes.UIPath + "Notice/NoticePanel");
    /// <summary>
    /// This is the three-argument form: the UIPanelId value is handed to WindowRes together with
    /// the type and path. RankPanel, RankSelectPanel and RankHelpPanel share the Rank folder, and
    /// only RankPanel passes an id.
    /// </summary>
    public static WindowRes RankPanel = new WindowRes(typeof(RankPanel), WindowRes.UIPath + "Rank/RankPanel", UIPanelId.RankPanel);
    public static WindowRes RankSelectPanel = new WindowRes(typeof(RankSelectPanel), WindowRes.UIPath + "Rank/RankSelectPanel");
    public static WindowRes RankHelpPanel = new WindowRes(typeof(RankHelpPanel), WindowRes.UIPath + "Rank/RankHelpPanel");
    public static WindowRes ChatSelectPanel = new WindowRes(typeof(ChatSelectPanel), WindowRes.UIPath + "Chat/ChatSelectPanel");
    /// <summary>
    /// The path can go more than one folder deep. Here the asset sits at BigMap/Relic under UIPath.
    /// The type argument and the path are independent, so a prefab can be moved by editing only the
    /// string.
    /// </summary>
    public static WindowRes RelicTipPanel = new WindowRes(typeof(RelicTipPanel), WindowRes.UIPath + "BigMap/Relic/RelicTipPanel");
    /// <summary>
    /// This is the four-argument form. The literal 0 fills the panel-id position so that
    /// UIEffectType.CityFight can be given as the fourth argument. In C#, a constant 0 converts
    /// implicitly to any enum type, so this compiles whether that parameter is UIPanelId or an
    /// integer. The only other entries that pass an effect type are the dialogue and scene-plot
    /// entries, which use UIEffectType.Dialogue.
    /// </summary>
    public static WindowRes CityFightPanel = new WindowRes(typeof(CityFightPanel), WindowRes.UIPath + "CitySystem/CityFightPanel", 0, UIEffectType.CityFight);

    /// <summary>
    /// BattleLineupPanel and StrategosSelectPanel below share the BattleLineup folder, and only
    /// BattleLineupPanel passes a UIPanelId.
    /// </summary>
    public static WindowRes BattleLineupPanel = new WindowRes(typeof(BattleLineupPanel), WindowRes.UIPath + "BattleLineup/BattleLineupPanel", UIPanelId.BattleLineupPanel);
    public static WindowRes StrategosSelectPanel = new WindowRes(typeof(StrategosSelectPanel), WindowRes.UIPath + "BattleLineup/StrategosSelectPanel");

    //邮件面板
    public static WindowRes EmailPanel = new WindowRes(typeof(EmailPanel), WindowRes.UIPath + "Email/EmailPanel", UIPanelId.EmailPanel);

    //Vip
    public static WindowRes VipPanel = new WindowRes(typeof(VipPanel), WindowRes.UIPath + "Vip/VipPanel", UIPanelId.VipPanel);

    /// <summary>
    /// 商城。
    /// </summary>
    public static WindowRes ShopPanel = new WindowRes(typeof(ShopPanel), WindowRes.UIPath + "Shop/ShopPanel", UIPanelId.ShopPanel);
    /// <summary>
    /// The id passed here is UIPanelId.StoneMatrix. It is not named after the field, so searching
    /// the enum by field name will not find it.
    /// </summary>
    public static WindowRes StoneMatrixPanel = new WindowRes(typeof(StoneMatrixPanel), WindowRes.UIPath + "StoneMatrix/StoneMatrixPanel", UIPanelId.StoneMatrix);
    /// <summary>
    /// The four StoneMatrix sub-entries use the types StoneMatrixZhenfa, StoneMatrixHecheng,
    /// StoneMatrixFenjie and StoneMatrixTujian. These names drop the Panel suffix that both the
    /// field names and the prefab names carry, so look up each type by the name inside typeof, not
    /// by the field.
    /// </summary>
    public static WindowRes StoneMatrixZhenfaPanel = new WindowRes(typeof(StoneMatrixZhenfa), WindowRes.UIPath + "StoneMatrix/StoneMatrixZhenfaPanel");
    public static WindowRes StoneMatrixHechengPanel = new WindowRes(typeof(StoneMatrixHecheng), WindowRes.UIPath + "StoneMatrix/StoneMatrixHechengPanel");
    public static WindowRes StoneMatrixFenjiePanel = new WindowRes(typeof(StoneMatrixFenjie), WindowRes.UIPath + "StoneMatrix/StoneMatrixFenjiePanel");
    public static WindowRes StoneMatrixTujianPanel = new WindowRes(typeof(StoneMatrixTujian), WindowRes.UIPath + "StoneMatrix/StoneMatrixTujianPanel");

    //巨帆宝船
    public static WindowRes BigSailPanel = new WindowRes(typeof(BigSailPanel), WindowRes.UIPath + "BigSail/BigSailPanel", UIPanelId.BigSailPanel);
    /// <summary>
    /// The BigSail sub-panels share the BigSail folder with BigSailPanel, and neither of them
    /// passes an id.
    /// </summary>
    public static WindowRes BigSailCityPanel = new WindowRes(typeof(BigSailCityPanel), WindowRes.UIPath + "BigSail/BigSailCityPanel");
    public static WindowRes BigSailSweepPanel = new WindowRes(typeof(BigSailSweepPanel), WindowRes.UIPath + "BigSail/BigSailSweepPanel");

    //屋子
    public static WindowRes HousePlantDetailPanel = new WindowRes(typeof(HousePlantDetail), WindowRes.UIPath + "House/HousePlantDetail", UIPanelId.HousePlantDatail);
    /// <summary>
    /// The HouseStore and HouseBag entries drop the Panel suffix in both the type and the prefab
    /// name. Only the field names HouseStorePanel and HouseBagPanel carry it.
    /// </summary>
    public static WindowRes HouseStorePanel = new WindowRes(typeof(HouseStore), WindowRes.UIPath + "House/HouseStore");
    public static WindowRes HouseBagPanel = new WindowRes(typeof(HouseBag), WindowRes.UIPath + "House/HouseBag");

    /// <summary>
    /// StorePanel passes an id. BuyItemPanel, right after it, uses the same Store folder and passes
    /// none.
    /// </summary>
    public static WindowRes StorePanel = new WindowRes(typeof(StorePanel), WindowRes.UIPath + "Store/StorePanel", UIPanelId.StorePanel);
    public static WindowRes BuyItemPanel = new WindowRes(typeof(BuyItemPanel), WindowRes.UIPath + "Store/BuyItemPanel");

    //帮派
    public static WindowRes GangPanel = new WindowRes(typeof(GangPanel), WindowRes.UIPath + "Gang/GangPanel", UIPanelId.GangPanel);
    /// <summary>
    /// From here to the end of the Gang group, every entry sits in the Gang folder and passes no
    /// id. GangPanel, above, is the only Gang entry that passes one.
    /// </summary>
    public static WindowRes GangApplyPanel = new WindowRes(typeof(GangApplyPanel), WindowRes.UIPath + "Gang/GangApplyPanel");
    public static WindowRes GangCreatePanel = new WindowRes(typeof(GangCreatePanel), WindowRes.UIPath + "Gang/GangCreatePanel");
    /// <summary>
    /// The field is named GangIconSelectPanel, while the type and the prefab both use the word
    /// order GangSelectIconPanel. Code reads the field by the first name, and the asset is found
    /// under the second.
    /// </summary>
    public static WindowRes GangIconSelectPanel = new WindowRes(typeof(GangSelectIconPanel), WindowRes.UIPath + "Gang/GangSelectIconPanel");
    public static WindowRes GangMainPanel = new WindowRes(typeof(GangMainPanel), WindowRes.UIPath + "Gang/GangMainPanel");
    public static WindowRes GangShopPanel = new WindowRes(typeof(GangShopPanel), WindowRes.UIPath + "Gang/GangShopPanel");
    public static WindowRes GangLevelUpPanel = new WindowRes(typeof(GangLevelUpPanel), WindowRes.UIPath + "Gang/GangLevelUpPanel");
    public static WindowRes GangMemberPanel = new WindowRes(typeof(GangMemberPanel), WindowRes.UIPath + "Gang/GangMemberPanel");
    public static WindowRes GangWorshipPanel = new WindowRes(typeof(GangWorshipPanel), WindowRes.UIPath + "Gang/GangWorshipPanel");
    public static WindowRes GangRequestPanel = new WindowRes(typeof(GangRequestPanel), WindowRes.UIPath + "Gang/GangRequestPanel");
    /// <summary>
    /// The type here is GangOthersPanel, in the plural, while the field and the prefab path both
    /// use GangOtherPanel.
    /// </summary>
    public static WindowRes GangOtherPanel = new WindowRes(typeof(GangOthersPanel), WindowRes.UIPath + "Gang/GangOtherPanel");
    public static WindowRes GangMissionPanel = new WindowRes(typeof(GangMissionPanel), WindowRes.UIPath + "Gang/GangMissionPanel");
    public static WindowRes GangNoticePanel = new WindowRes(typeof(GangNoticePanel), WindowRes.UIPath + "Gang/GangNoticePanel");
    public static WindowRes GangHelpPanel = new WindowRes(typeof(GangHelpPanel), WindowRes.UIPath + "Gang/GangHelpPanel");
    public static WindowRes GangMercenaryPanel = new WindowRes(typeof(GangMercenaryPanel), WindowRes.UIPath + "Gang/GangMercenaryPanel");
    public static WindowRes GangHoldMercenaryPanel = new WindowRes(typeof(GangHoldMercenaryPanel), WindowRes.UIPath + "Gang/GangHoldMercenaryPanel");
	/// <summary>
	/// The GangWar entries sit one folder deeper, at Gang/GangWar. Their types drop the Panel
	/// suffix, while every prefab file name keeps it.
	/// </summary>
	public static WindowRes GangWarPanel = new WindowRes(typeof(GangWar), WindowRes.UIPath + "Gang/GangWar/GangWarPanel");
	public static WindowRes GangWarSignUpPanel = new WindowRes(typeof(GangWarSignUp), WindowRes.UIPath + "Gang/GangWar/GangWarSignUpPanel");
	public static WindowRes GangWarInfoPanel = new WindowRes(typeof(GangWarInfo), WindowRes.UIPath + "Gang/GangWar/GangWarInfoPanel");
	/// <summary>
	/// The field GangWarStorePanel is bound to the GangWarScore type and to the GangWarScorePanel
	/// prefab. The word Store appears only in the field name.
	/// </summary>
	public static WindowRes GangWarStorePanel = new WindowRes(typeof(GangWarScore), WindowRes.UIPath + "Gang/GangWar/GangWarScorePanel");
	/// <summary>
	/// GangWarPointPanel is the one GangWar entry whose type keeps the Panel suffix, so here the
	/// type, field and prefab names all match.
	/// </summary>
	public static WindowRes GangWarPointPanel = new WindowRes(typeof(GangWarPointPanel), WindowRes.UIPath + "Gang/GangWar/GangWarPointPanel");
    
	//谋士
    public static WindowRes StrategosPanel = new WindowRes(typeof(StrategosPanel), WindowRes.UIPath + "Strategos/StrategosPanel", UIPanelId.StrategosPanel);
    /// <summary>
    /// The Strategos sub-panels below share the Strategos folder and pass no id. Only
    /// StrategosPanel, above, carries UIPanelId.StrategosPanel.
    /// </summary>
    public static WindowRes StrategosEquipListPanel = new WindowRes(typeof(StrategosEquipListPanel), WindowRes.UIPath + "Strategos/StrategosEquipListPanel");
    public static WindowRes StrategosEquipOutPutPanel = new WindowRes(typeof(StrategosEquipOutPutPanel), WindowRes.UIPath + "Strategos/StrategosEquipOutPutPanel");
    public static WindowRes StrategosEquipSuitPanel = new WindowRes(typeof(StrategosEquipSuitPanel), WindowRes.UIPath + "Strategos/StrategosEquipSuitPanel");
    public static WindowRes StrategosExpUpPanel = new WindowRes(typeof(StrategosExpUpPanel), WindowRes.UIPath + "Strategos/StrategosExpUpPanel");
    public static WindowRes StrategosStrengthenPanel = new WindowRes(typeof(StrategosStrengthenPanel), WindowRes.UIPath + "Strategos/StrategosStrengthenPanel");
    /// <summary>
    /// The last Strategos entry. Its path ends the same way as the field name,
    /// StrategosUpStartPanel.
    /// </summary>
    public static WindowRes StrategosUpStartPanel = new WindowRes(typeof(StrategosUpStartPanel), WindowRes.UIPath + "Strategos/StrategosUpStartPanel");

    /// <summary>
    /// 对话
    /// </summary>
    public static WindowRes GeneralDialoguePanel = new WindowRes(typeof(GeneralDialoguePanel), WindowRes.UIPath + "Dialogue/GeneralDialoguePanel", 0, UIEffectType.Dialogue);
    /// <summary>
    /// Like GeneralDialoguePanel, the dialogue entries here pass 0 in the id position and
    /// UIEffectType.Dialogue as the fourth argument. So each of them carries the same effect type
    /// and no panel id of its own.
    /// </summary>
    public static WindowRes MovieClipDialoguePanel = new WindowRes(typeof(MovieClipDialoguePanel), WindowRes.UIPath + "Dialogue/MovieClipDialoguePanel", 0, UIEffectType.Dialogue);
    /// <summary>
    /// The field and type are spelled NameDialogurePanel, but the prefab path ends in
    /// NameDialoguePanel. The path string is what names the asset, so the two spellings must not be
    /// made to match by editing only the path.
    /// </summary>
    public static WindowRes NameDialogurePanel = new WindowRes(typeof(NameDialogurePanel), WindowRes.UIPath + "Dialogue/NameDialoguePanel", 0, UIEffectType.Dialogue);
    public static WindowRes IntroDialoguePanel = new WindowRes(typeof(IntroDialoguePanel), WindowRes.UIPath + "Dialogue/IntroDialoguePanel", 0, UIEffectType.Dialogue);

    //成就
    public static WindowRes AchievementPanel = new WindowRes(typeof(AchievementPanel), WindowRes.UIPath + "Achievement/AchievementPanel", UIPanelId.AchievementPanel);

    //万能产出途径
    public static WindowRes OutputGotoPanel = new WindowRes(typeof(OutputGotoPanel), WindowRes.UIPath + "OutputGoto/OutputGotoPanel");

    /// <summary>
    /// 通用领奖面板
    /// </summary>
    public static WindowRes UnifyAwardPanel = new WindowRes(typeof(UnifyAwardPanel), WindowRes.UIPath + "UnifyAward/UnifyAwardPanel");

    //个人信息
    public static WindowRes PlayerInformationPanel = new WindowRes(typeof(PlayerInformationPanel), WindowRes.UIPath + "PlayerInformation/PlayerInformationPanel", UIPanelId.PlayerInformationPanel);

    // 历练
    public static WindowRes CruciataPanel = new WindowRes(typeof(CruciataPanel), WindowRes.UIPath + "Cruciata/CruciataPanel", UIPanelId.CruciataPanel);

    //背包
    public static WindowRes BagPanel = new WindowRes(typeof(BagPanel), WindowRes.UIPath + "Bag/BagPanel", UIPanelId.BagPanel);
    /// <summary>
    /// BagSellPanel is a second entry in the Bag folder, and it still passes its own UIPanelId,
    /// UIPanelId.BagSellPanel. This sets it apart from most sub-panels in this class, which pass
    /// none.
    /// </summary>
    public static WindowRes BagSellPanel = new WindowRes(typeof(BagSellPanel), WindowRes.UIPath + "Bag/BagSellPanel", UIPanelId.BagSellPanel);

    //好友
    public static WindowRes FriendPanel = new WindowRes(typeof(FriendPanel), WindowRes.UIPath + "Friend/FriendPanel", UIPanelId.FriendPanel);
    /// <summary>
    /// FriendsGivePowerPanel shares the Friend folder with FriendPanel and passes no id.
    /// </summary>
    public static WindowRes FriendsGivePowerPanel = new WindowRes(typeof(FriendsGivePowerPanel), WindowRes.UIPath + "Friend/FriendsGivePowerPanel");

    /// <summary>
    /// VipShopPanel has its own VipShop folder and its own UIPanelId, separate from VipPanel's Vip
    /// folder and id.
    /// </summary>
    public static WindowRes VipShopPanel = new WindowRes(typeof(VipShopPanel), WindowRes.UIPath + "VipShop/VipShopPanel", UIPanelId.VipShopPanel);

    //暗之深渊
    public static WindowRes CityWarSiegePanel = new WindowRes(typeof(CityWarSiegePanel), WindowRes.UIPath + "CityWar/CityWarSiegePanel", UIPanelId.CityWarSiegePanel);

    //暗之深渊城主系统 
    public static WindowRes CityWarCastellanPanel = new WindowRes(typeof(CityWarCastellanPanel), WindowRes.UIPath + "CityWar/CityWarCastellanPanel");
    /// <summary>
    /// The castellan sub-panels of CityWar, from here through CityWarSalaryRemindPanel, all sit in
    /// the CityWar folder and pass no id. Of the CityWar entries, only CityWarSiegePanel passes
    /// one.
    /// </summary>
    public static WindowRes CityWarLineupPanel = new WindowRes(typeof(CityWarLineupPanel), WindowRes.UIPath + "CityWar/CityWarLineupPanel");
    public static WindowRes CityWarBannerColorPanel = new WindowRes(typeof(CityWarBannerColorPanel), WindowRes.UIPath + "CityWar/CityWarBannerColorPanel");
    public static WindowRes CityWarDiamondPanel = new WindowRes(typeof(CityWarDiamondPanel), WindowRes.UIPath + "CityWar/CityWarDiamondPanel");
    public static WindowRes CityWarCastellanListPanel = new WindowRes(typeof(CityWarCastellanListPanel), WindowRes.UIPath + "CityWar/CityWarCastellanListPanel");
    public static WindowRes CityWarRedPacketPanel = new WindowRes(typeof(CityWarRedPacketPanel), WindowRes.UIPath + "CityWar/CityWarRedPacketPanel");
    public static WindowRes CityWarResultPanel = new WindowRes(typeof(CityWarResultPanel), WindowRes.UIPath + "CityWar/CityWarResultPanel");
    public static WindowRes CityWarSalaryPanel = new WindowRes(typeof(CityWarSalaryPanel), WindowRes.UIPath + "CityWar/CityWarSalaryPanel");
    /// <summary>
    /// This is the last CityWar entry. Its path follows the same CityWar/ pattern as the others,
    /// and the field, type and file names all match.
    /// </summary>
    public static WindowRes CityWarSalaryRemindPanel = new WindowRes(typeof(CityWarSalaryRemindPanel), WindowRes.UIPath + "CityWar/CityWarSalaryRemindPanel");


    //掷钻大赛
    public static WindowRes ScoopDiamondPanel = new WindowRes(typeof(ScoopDiamondPanel), WindowRes.UIPath + "ScoopDiamond/ScoopDiamondPanel", UIPanelId.ScoopDiamondPanel);

    /// <summary>
    /// EscortPanel stands alone in an Escort folder and passes UIPanelId.EscortPanel.
    /// </summary>
    public static WindowRes EscortPanel = new WindowRes(typeof(EscortPanel), WindowRes.UIPath + "Escort/EscortPanel", UIPanelId.EscortPanel);

    //获得活动列表
    public static WindowRes ActivityPanel = new WindowRes(typeof(DomamolDialogBase), WindowRes.UIPath + "Activity/ActivityPanel", UIPanelId.ActivityPanel);


    //城镇内景界面
    public static WindowRes CityInnerPanel = new WindowRes(typeof(CityInnerPanel), WindowRes.UIPath + "CityInner/CityInnerPanel");

    //扫荡
    public static WindowRes CitySweepPanel = new WindowRes(typeof(CitySweepPanel), WindowRes.UIPath + "CitySweep/CitySweepPanel");
    //扫荡奖励
    public static WindowRes SweepResultPanel = new WindowRes(typeof(SweepResultPanel), WindowRes.UIPath + "CitySweep/SweepResultPanel");

    //寺院系统
    public static WindowRes ColosseumPanel = new WindowRes(typeof(ColosseumPanel), WindowRes.UIPath + "Colosseum/ColosseumPanel", UIPanelId.ColosseumPanel);

    //卡牌系统
    public static WindowRes CardPanel = new WindowRes(typeof(CardPanel), WindowRes.UIPath + "Card/CardPanel", UIPanelId.CardPanel);
    /// <summary>
    /// The Card sub-panels below pass no id. Most of them sit in the Card folder beside CardPanel,
    /// which does pass one.
    /// </summary>
    public static WindowRes CardGroupTipsPanel = new WindowRes(typeof(CardGroupTipsPanel), WindowRes.UIPath + "Card/CardGroupTipsPanel");
    public static WindowRes CardGetWayPanel = new WindowRes(typeof(CardGetWayPanel), WindowRes.UIPath + "Card/CardGetWayPanel");
    /// <summary>
    /// CardPreviewPanel is listed among the Card entries, but its prefab lies in the CardBag
    /// folder, which it shares with CardBagPanel and GoldsteinExchangePanel further down.
    /// </summary>
    public static WindowRes CardPreviewPanel = new WindowRes(typeof(CardPreviewPanel), WindowRes.UIPath + "CardBag/CardPreviewPanel");
    public static WindowRes CardPropertyPanel = new WindowRes(typeof(CardPropertyPanel), WindowRes.UIPath + "Card/CardPropertyPanel");
    public static WindowRes CardAdvanceSuccessPanel = new WindowRes(typeof(CardAdvanceSuccessPanel), WindowRes.UIPath + "Card/CardAdvanceSuccessPanel");
    public static WindowRes CardUpStartPanel = new WindowRes(typeof(CardUpStartPanel), WindowRes.UIPath + "Card/CardUpStartPanel");
    public static WindowRes CardMagicPanel = new WindowRes(typeof(CardMagicPanel), WindowRes.UIPath + "Card/CardMagicPanel");
    public static WindowRes CardConvertPanel = new WindowRes(typeof(CardConvertPanel), WindowRes.UIPath + "Card/CardConvertPanel");

    //竞技场
    public static WindowRes QualifyingPanel = new WindowRes(typeof(QualifyingPanel), WindowRes.UIPath + "Conquest/ConquestPanel", UIPanelId.QualifyingPanel);
    /// <summary>
    /// The Qualifying entries, QualifyingPanel above included, use Qualifying in their field and
    /// type names, while their prefab paths use the Conquest folder and Conquest file names. For
    /// example, QualifyingTipPanel loads Conquest/ConquestTipPanel.
    /// </summary>
    public static WindowRes QualifyingTipPanel = new WindowRes(typeof(QualifyingTipPanel), WindowRes.UIPath + "Conquest/ConquestTipPanel");
    public static WindowRes QualifyingOpenTreasurePanel = new WindowRes(typeof(QualifyingOpenTreasurePanel), WindowRes.UIPath + "Conquest/ConquestOpenTreasurePanel");
    public static WindowRes QualifyingCardsPanel = new WindowRes(typeof(QualifyingCardsPanel), WindowRes.UIPath + "Conquest/ConquestCardsPanel");
    public static WindowRes QualifyingSeasonStatisticsPanel = new WindowRes(typeof(QualifyingSeasonStatisticsPanel), WindowRes.UIPath + "Conquest/ConquestSeasonStatisticsPanel");
    public static WindowRes QualifyingSeasonAwardTipsPanel = new WindowRes(typeof(QualifyingSeasonAwardTipsPanel), WindowRes.UIPath + "Conquest/ConquestSeasonAwardTipsPanel");
    public static WindowRes QualifyingSeasonPanel = new WindowRes(typeof(QualifyingSeasonPanel), WindowRes.UIPath + "Conquest/ConquestSeasonPanel");
    public static WindowRes QualifyingSeasonRankPanel = new WindowRes(typeof(QualifyingSeasonRankPanel), WindowRes.UIPath + "Conquest/ConquestSeasonRankPanel");
    public static WindowRes QualifyingSeasonAwardPanel = new WindowRes(typeof(QualifyingSeasonAwardPanel), WindowRes.UIPath + "Conquest/ConquestSeasonAwardPanel");
    /// <summary>
    /// This is the last Conquest path. The pattern still holds: the field and type say
    /// QualifyingSeasonHistoryPanel, while the asset is ConquestSeasonHistoryPanel.
    /// </summary>
    public static WindowRes QualifyingSeasonHistoryPanel = new WindowRes(typeof(QualifyingSeasonHistoryPanel), WindowRes.UIPath + "Conquest/ConquestSeasonHistoryPanel");

    //砸金蛋
    public static WindowRes DialLoserPanel = new WindowRes(typeof(DialLoserPanel), WindowRes.UIPath + "DiaLoser/DialLoserPanel", UIPanelId.DialLoserPanel);

    //转盘
    public static WindowRes DialRichPanel = new WindowRes(typeof(DialRichPanel), WindowRes.UIPath + "DialRich/DialRichPanel", UIPanelId.DialRich);

    //卡牌背包
    public static WindowRes CardBagPanel = new WindowRes(typeof(CardBagPanel), WindowRes.UIPath + "CardBag/CardBagPanel", UIPanelId.CardBagPanel);
    /// <summary>
    /// GoldsteinExchangePanel shares the CardBag folder with CardBagPanel and passes no id.
    /// </summary>
    public static WindowRes GoldsteinExchangePanel = new WindowRes(typeof(GoldsteinExchangePanel), WindowRes.UIPath + "CardBag/GoldsteinExchangePanel");

    // 补充活动
    public static WindowRes FarmLandExchangePanel = new WindowRes(typeof(FarmLandExchangePanel), WindowRes.UIPath + "FarmLandExchange/FarmLandExchangePanel", UIPanelId.FarmLandExchnagePanel);

    // 香蕉活动
    public static WindowRes BananaExchangePanel = new WindowRes(typeof(BananaExchangePanel), WindowRes.UIPath + "BananaExchange/BananaExchangePanel", UIPanelId.BananaExchangePanel);

    // 偷钱活动
    public static WindowRes StealExchangePanel = new WindowRes(typeof(StealExchangePanel), WindowRes.UIPath + "StealExchange/StealExchangePanel", UIPanelId.StealExchangePanel);

    //挖渊试练
    public static WindowRes CityDiscoveryPanel = new WindowRes(typeof(CityDiscoveryPanel), WindowRes.UIPath + "CityDiscovery/CityDiscoveryPanel", UIPanelId.CityDiscovery);

    //挖渊试练评分面板
    public static WindowRes DiscoveryEffectPanel = new WindowRes(typeof(DiscoveryEffectPanel), WindowRes.UIPath + "CityDiscovery/DiscoveryEffectPanel");

    //挖渊试练奖励面板
    public static WindowRes DiscoveryAwardPanel = new WindowRes(typeof(DiscoveryAwardPanel), WindowRes.UIPath + "CityDiscovery/DiscoveryAwardPanel");

    /// <summary>
    /// The discovery result and total-award entries join the effect and award panels in the
    /// CityDiscovery folder. Of the entries in that folder, only CityDiscoveryPanel passes an id.
    /// </summary>
    public static WindowRes DiscoveryResultPanel = new WindowRes(typeof(DiscoveryResultPanel), WindowRes.UIPath + "CityDiscovery/DiscoveryResultPanel");
    public static WindowRes DiscoveryTotalAwardPanel = new WindowRes(typeof(DiscoveryTotalAwardPanel), WindowRes.UIPath + "CityDiscovery/DiscoveryTotalAwardPanel");

    //金字塔
    public static WindowRes PyramidMapPanel = new WindowRes(typeof(PyramidMapPanel), WindowRes.UIPath + "Pyramid/PyramidMapPanel", UIPanelId.PyramidPanel);
    /// <summary>
    /// This path is also used by ActivityRewardPanel, the next entry, which pairs it with the
    /// ActivityRewardPanel type. Both entries therefore name one asset, and changing or moving that
    /// prefab affects both.
    /// </summary>
    public static WindowRes PyramidRewardPanel = new WindowRes(typeof(PyramidRewardPanel), WindowRes.UIPath + "Pyramid/PyramidRewardPanel");

    // 活动获奖面板
    public static WindowRes ActivityRewardPanel = new WindowRes(typeof(ActivityRewardPanel), WindowRes.UIPath + "Pyramid/PyramidRewardPanel");

    //落宝金山
    public static WindowRes AreaTreasurePanel = new WindowRes(typeof(AreaTreasurePanel), WindowRes.UIPath + "AreaTreasure/AreaTreasurePanel", UIPanelId.AreaTreasurePanel);
    // 点金之术
    public static WindowRes GoldenTouchPanel = new WindowRes(typeof(GoldenTouchPanel), WindowRes.UIPath + "GoldenTouch/GoldenTouchPanel", UIPanelId.GoldenTouchPanel);
    //扫荡奖励面板
    public static WindowRes SweepAwardPanel = new WindowRes(typeof(SweepAwardPanel), WindowRes.UIPath + "CitySweep/SweepAwardPanel");
    //每日任务
    public static WindowRes DailyMissionPanel = new WindowRes(typeof(DailyMissionPanel), WindowRes.UIPath + "DailyMission/DailyMissionPanel", UIPanelId.DailyMissionPanel);

    /// <summary>
    /// RechargeGiftPanel uses only the two-argument form, with no id and no effect type.
    /// </summary>
    public static WindowRes RechargeGiftPanel = new WindowRes(typeof(RechargeGiftPanel), WindowRes.UIPath + "RechargeGift/RechargeGiftPanel");
    /// <summary>
    /// NoPowerTipPanel and NoLevelTipPanel sit directly in the BigMap folder, one level above
    /// RelicTipPanel's BigMap/Relic.
    /// </summary>
    public static WindowRes NoPowerTipPanel = new WindowRes(typeof(NoPowerTipPanel), WindowRes.UIPath + "BigMap/NoPowerTipPanel");
    public static WindowRes NoLevelTipPanel = new WindowRes(typeof(NoLevelTipPanel), WindowRes.UIPath + "BigMap/NoLevelTipPanel");


    // 场景剧情
    public static WindowRes ScenePlotPanel = new WindowRes(typeof(ScenePlotPanel), WindowRes.UIPath + "Dialogue/ScenePlotPanel", 0, UIEffectType.Dialogue);
    //副本收集
    public static WindowRes FuBenCollectPanel = new WindowRes(typeof(FuBenCollectPanel), WindowRes.UIPath + "FuBen/FuBenCollectPanel");

    //月卡
    public static WindowRes MonthCardPanel = new WindowRes(typeof(MonthCardPanel), WindowRes.UIPath + "MonthCard/MonthCardPanel");

    //查看玩家详情
    public static WindowRes CheckRoleDetailsPanel = new WindowRes(typeof(CheckRoleDetailsPanel), WindowRes.UIPath + "CheckRoleDetails/CheckRoleDetailsPanel");

    //影子系统
    public static WindowRes CruciataShadowPanel = new WindowRes(typeof(CruciataShadowPanel), WindowRes.UIPath + "CruciataShadow/CruciataShadowPanel", UIPanelId.CruciataShadowPanel);

    /// <summary>
    /// The CruciataShadow sub-panels below share the CruciataShadow folder and pass no id, unlike
    /// CruciataShadowPanel.
    /// </summary>
    public static WindowRes CruciataShadowAddPanel = new WindowRes(typeof(CruciataShadowAddPanel), WindowRes.UIPath + "CruciataShadow/CruciataShadowAddPanel");
    public static WindowRes CruciataShadowTipsPanel = new WindowRes(typeof(CruciataShadowTipsPanel), WindowRes.UIPath + "CruciataShadow/CruciataShadowTipsPanel");
    public static WindowRes CruciataShadowOpenBoxPanel = new WindowRes(typeof(CruciataShadowOpenBoxPanel), WindowRes.UIPath + "CruciataShadow/CruciataShadowOpenBoxPanel");
    //更名
    public static WindowRes RenamedNotificationPanel = new WindowRes(typeof(RenamedNotificationPanel), WindowRes.UIPath + "RenamedNotification/RenamedNotificationPanel");
    /// <summary>
    /// The folder and the file are both named OnLineRwardPanel, the same spelling as the field and
    /// type. The path has to match the asset's stored name, so respelling the string alone would
    /// point at a different asset.
    /// </summary>
    public static WindowRes OnLineRwardPanel = new WindowRes(typeof(OnLineRwardPanel), WindowRes.UIPath + "OnLineRwardPanel/OnLineRwardPanel");

    //华山论剑
    //选秀面板
    public static WindowRes ContestPanel = new WindowRes(typeof(ContestPanel), WindowRes.UIPath + "Contest/ContestPanel");
    /// <summary>
    /// The Contest sub-panels share the Contest folder. ContestPanel, above, also uses the
    /// two-argument form, so no entry in the Contest group passes an id.
    /// </summary>
    public static WindowRes ContestAuditionPanel = new WindowRes(typeof(ContestAuditionPanel), WindowRes.UIPath + "Contest/ContestAuditionPanel");
    public static WindowRes ContestSitePanel = new WindowRes(typeof(ContestSitePanel), WindowRes.UIPath + "Contest/ContestSitePanel");
    public static WindowRes ContestBetOnPanel = new WindowRes(typeof(ContestBetOnPanel), WindowRes.UIPath + "Contest/ContestBetOnPanel");
    public static WindowRes ContestTipsPanel = new WindowRes(typeof(ContestTipsPanel), WindowRes.UIPath + "Contest/ContestTipsPanel");
    public static WindowRes ContestHallPanel = new WindowRes(typeof(ContestHallPanel), WindowRes.UIPath + "Contest/ContestHallPanel");

    /// <summary>
    /// The last entry places OpenTreasureChestsPanel in the OutputGoto folder, next to
    /// OutputGotoPanel. It is also the last field the static initializer builds.
    /// </summary>
    public static WindowRes OpenTreasureChestsPanel = new WindowRes(typeof(OpenTreasureChestsPanel), WindowRes.UIPath + "OutputGoto/OpenTreasureChestsPanel");
}
