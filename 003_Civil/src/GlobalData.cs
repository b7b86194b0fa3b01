/*
 * Holds game-wide static state: battle progress flags, a few shared values, and one long-lived
 * instance of each data object. ResetLogin and ResetPlayer dispose their group only if it was
 * initialized before, then initialize it again, so the same instances are reused across logins.
 * CheckBattleInit broadcasts the battle-init event once both the local load flag and the server
 * flag are set. ClearBattleData resets those flags along with scene and player battle data. LS
 * wraps the localization manager with lookups that fall back to the key on failure, and it keeps a
 * separate key table read from a JSON resource.
 */
using Civil.Data;
using Civil.Data.Sys;
using System.Collections.Generic;
using UnityEngine;
using Civil.Data.Scene;
using Civil.Data.Login;
using Civil.Data.Strategos;
using Civil.Data.Skill;
using Civil.Data.Troop;
using Civil.Data.Vip;
using Civil.Data.Conq;
using Civil.Data.BigSail;
using Civil.Data.Email;
using Civil.Data.GoldenTouch;
using Civil.Data.House;
using Civil.Data.Mission;
using Civil.Data.Localization;
using System;
using SimpleJson;

[CustomLuaClass]
public class GlobalData {
	/// <summary>
	/// IsServerInited and IsBattleLoaded must both be true for CheckBattleInit to broadcast, and
	/// ClearBattleData sets both back to false.
	/// </summary>
	public static bool IsServerInited;//local + net
	public static bool IsBattleLoaded;//local 
    public static bool IsBattleReady;
    /// <summary>
    /// ClearBattleData does not reset IsInSweep.
    /// </summary>
    public static bool IsInSweep;
    
    public static bool IsHandclasp;

    public static bool IsBattleStart;
    public static bool IsBattleEnd;

    public static int CurrPrior;//the current service prior。服务器优先

    public static System.Action StartFightFun;
    public static string FightRankLevel;
    public static bool isInitLua;
    public static Vector3 BagVector;
    public static int LoadingNum = 0;
    public static List<int> StrategosHoldCardList = new List<int>();

    /// <summary>
    /// It is returned through a getter with no setter, so callers cannot change it.
    /// </summary>
    public static string DefaultLoginServerIp {
        get { return "203.0.113.10"; }
    }

    public static SimpleJson.JsonArray NoticeJson =null;
    #region data instance start---------------

    /// <summary>
    /// These fields are created once, when the class is first used, and are never replaced here.
    /// The reset methods dispose and reinitialize the same objects.
    /// </summary>
    public static LoginVO LoginVo = new LoginVO();
    public static LoginGameVO LogingameVo = new LoginGameVO();
    public static PlayerVO PlayerVo = new PlayerVO();
    public static FunctionOpenVO FunctionOpenVO = new FunctionOpenVO();
    public static SkillDataManager SkillDataMng = new SkillDataManager();
    public static TroopsDataMng TroopDataMng = new TroopsDataMng();
    public static DropVO DropVo = new DropVO();
    public static SysProps SysAttr = new SysProps();
    public static PvpInfoVo Pvpinfovo = new PvpInfoVo();
    public static ChatVO Chatvo = new ChatVO();
    public static FriendManager FriendManager = new FriendManager();
    public static MissionDataManager MissionDataMng = new MissionDataManager();
    public static ShopData ShopData = new ShopData();

    public static CruciataVO CruciataVO = new CruciataVO();
    public static QualifyingSeasonData ConquestSeasonData = new QualifyingSeasonData();
    public static RankVO RankVo = new RankVO();
    public static QualifyingData QualifyingMng = new QualifyingData();
    public static ConsumDataManager ConsumeDataMng = new ConsumDataManager();

    public static StrategosVO Strategosvo = new StrategosVO();
    public static VipManager VipMng = new VipManager();
    public static GuideNewData GuideNewData = new GuideNewData();

    public static SceneVO SceneVo = new SceneVO();
    public static OutPutDataManager OutputDataMng = new OutPutDataManager();
    public static SettingVO SettingVo = new SettingVO();
    public static ItemDataManager ItemDataMng = new ItemDataManager();
    public static GangDataManager GangDataMng = new GangDataManager();
    public static CardStarQualityManager CardStarQualityMng = new CardStarQualityManager();
    public static CardUpGradeMaterialDataManager CardUpGradeMaterialDataMng = new CardUpGradeMaterialDataManager();
    public static CardGroupVO CardGroupDataMng = new CardGroupVO();

    public static PlayerInformationDataManager PlayerInformationDataMng = new PlayerInformationDataManager();
    public static EmailManager EmailMng = new EmailManager();
    public static GrowMissionManager GrowMissionMng = new GrowMissionManager();
    public static DailyMissionManager DailyMissionMng = new DailyMissionManager();
    public static GoldenTouchManager GoldenTouchMng = new GoldenTouchManager();

    public static CardBeginnerManager CardBeginnerMng = new CardBeginnerManager();
    public static CardItemComposeManager CardItemComposeMng = new CardItemComposeManager();
    public static CitySystemVo CitySystemVo = new CitySystemVo();
    public static DialDataManager DialDataManager = new DialDataManager();
    public static ScoopDiamondVO ScoopDiamondVo = new ScoopDiamondVO();
    public static PyramidDataManager PyramidDataManager = new PyramidDataManager();
    public static ColosseumManager ColosseumManager = new ColosseumManager();
    public static EscortManager EscortManager = new EscortManager();
    public static VipShopManager VipShopManager = new VipShopManager();
    public static BigMapEventManager BigMapEventManager = new BigMapEventManager();
    public static CityDiscoveryDataManager CityDiscoveryDataMng = new CityDiscoveryDataManager();
    public static OutputGoToManager OutputGoToMng = new OutputGoToManager();
    public static StoreBaseVO StoresBaseVO = new StoreBaseVO();
    public static HouseDataManger HouseDataMng = new HouseDataManger();
    public static HouseVO HouseVO = new HouseVO();
    public static BigSailDataManager BigSailDataManager = new BigSailDataManager();
    public static BigSailVO BigSailVO = new BigSailVO();
    public static StoneMatrixDataManager StoneDataMng = new StoneMatrixDataManager();
				public static CommonValue CommonValue = new CommonValue();


    /// <summary>
    /// Backs Str, both StrFormat overloads and StrWithCharp in LS.
    /// </summary>
    public static LocalizationManager LocalizationMng = new LocalizationManager();

    public static TreasureManager TreasureDataManager = new TreasureManager();
    public static QualifyingDataManager QualifyingManager = new QualifyingDataManager();

    public static RechargeGiftVO RechargeGiftVo = new RechargeGiftVO();    
    public static FuBenCollectManager FuBenCollectManager = new FuBenCollectManager();
    public static CheckRoleDetailsVo CheckRoleDetailsVo= new CheckRoleDetailsVo();

    public static CruciataGodDataManager CruciataGodDataMng = new CruciataGodDataManager();
    public static GoldsteinExchangeDataManager GoldsteinExchangeData = new GoldsteinExchangeDataManager();

    public static  GameTextResolve GameTextResolve = new GameTextResolve();
    public static VipBuyData VipBuyData = new VipBuyData();
    public static ContestManager ContestManager = new ContestManager();
    #endregion data instance end---------------

    /// <summary>
    /// These flags record whether each group was initialized, so a reset disposes only objects that
    /// went through Initialize. The first reset skips Dispose.
    /// </summary>
    private static bool isInitializeLogin = false;
    private static bool isInitializePlayer = false;

    /// <summary>
    /// The first call only initializes the login objects. Each later call disposes LoginVo and
    /// LogingameVo and then initializes them again.
    /// </summary>
    public static void ResetLogin() {
        if(isInitializeLogin) {
            DisposeLogin();
            isInitializeLogin = false;
        }

        InitializeLogin();
    }

    private static void InitializeLogin() {
        LoginVo.Initialize();
        LogingameVo.Initialize();

        // The flag is set after both Initialize calls, so if either one throws it stays false and
        // the next reset skips DisposeLogin.
        isInitializeLogin = true;
    }

    private static void DisposeLogin() {
        LoginVo.Dispose();
        LogingameVo.Dispose();
    }

    /// <summary>
    /// Covers only the player-side objects and leaves the login state from ResetLogin as it is.
    /// </summary>
    public static void ResetPlayer() {
        if(isInitializePlayer) {
            DisposePlayer();
            isInitializePlayer = false;
        }

        InitializePlayer();
    }

    private static void InitializePlayer() {
        // PlayerVo is initialized before every other player object. DisposePlayer tears them down
        // in this same order, not in reverse.
        PlayerVo.Initialize();

        FunctionOpenVO.Initialize();
        SkillDataMng.Initialize();
        TroopDataMng.Initialize();
        DropVo.Initialize();
        SysAttr.Initialize();
        Pvpinfovo.Initialize();
        Chatvo.Initialize();
        FriendManager.Initialize();
        MissionDataMng.Initialize();
        ShopData.Initialize();

        CruciataVO.Initialize();
        RankVo.Initialize();
        QualifyingMng.Initialize();
        ConquestSeasonData.Initialize();
        ConsumeDataMng.Initialize();

        Strategosvo.Initialize();
        VipMng.Initialize();
        GuideNewData.Initialize();

        SceneVo.Initialize();
        OutputDataMng.Initialize();
        SettingVo.Initialize();
        ItemDataMng.Initialize();
        GangDataMng.Initialize();
        CardStarQualityMng.Initialize();
        CardUpGradeMaterialDataMng.Initialize();
        CardGroupDataMng.Initialize();

        PlayerInformationDataMng.Initialize();
        EmailMng.Initialize();
        GrowMissionMng.Initialize();
        DailyMissionMng.Initialize();
        GoldenTouchMng.Initialize();
        CardBeginnerMng.Initialize();
        CardItemComposeMng.Initialize();
        CitySystemVo.Initialize();
        DialDataManager.Initialize();
        ScoopDiamondVo.Initialize();
        PyramidDataManager.Initialize();
        ColosseumManager.Initialize();
        EscortManager.Initialize();
        VipShopManager.Initialize();
        BigMapEventManager.Initialize();
        CityDiscoveryDataMng.Initialize();
        OutputGoToMng.Initialize();
        StoresBaseVO.Initialize();
        HouseDataMng.Initialize();
        HouseVO.Initialize();
        BigSailDataManager.Initialize();
        BigSailVO.Initialize();
        StoneDataMng.Initialize();
        LocalizationMng.Initialize();
				CommonValue.Initialize();
        TreasureDataManager.Initialize();
        QualifyingManager.Initialize();
        FuBenCollectManager.Initialize();
        CheckRoleDetailsVo.Initialize();
        CruciataGodDataMng.Initialize();
        GoldsteinExchangeData.Initialize();
        GameTextResolve.Initialize();
        VipBuyData.Initialize();
        ContestManager.Initialize();
        // The flag is set only after the last Initialize succeeds. An exception part way through
        // leaves it false, so the next ResetPlayer skips DisposePlayer, including for objects that
        // were already initialized.
        isInitializePlayer = true;
    }

    private static void DisposePlayer() {
        PlayerVo.Dispose();

        FunctionOpenVO.Dispose();
        SkillDataMng.Dispose();
        TroopDataMng.Dispose();
        DropVo.Dispose();
        SysAttr.Dispose();
        Pvpinfovo.Dispose();
        Chatvo.Dispose();
        FriendManager.Dispose();
        MissionDataMng.Dispose();
        ShopData.Dispose();

        CruciataVO.Dispose();
        RankVo.Dispose();
        QualifyingMng.Dispose();
        ConquestSeasonData.Dispose();
        ConsumeDataMng.Dispose();

        Strategosvo.Dispose();
        VipMng.Dispose();
        GuideNewData.Dispose();


        SceneVo.Dispose();
        OutputDataMng.Dispose();
        SettingVo.Dispose();
        ItemDataMng.Dispose();
        GangDataMng.Dispose();
        CardStarQualityMng.Dispose();
        CardUpGradeMaterialDataMng.Dispose();
        CardGroupDataMng.Dispose();

        PlayerInformationDataMng.Dispose();
        EmailMng.Dispose();
        GrowMissionMng.Dispose();
        DailyMissionMng.Dispose();
        GoldenTouchMng.Dispose();
        CardBeginnerMng.Dispose();
        CardItemComposeMng.Dispose();
        CitySystemVo.Dispose();
        DialDataManager.Dispose();
        ScoopDiamondVo.Dispose();
        PyramidDataManager.Dispose();
        ColosseumManager.Dispose();
        EscortManager.Dispose();
        VipShopManager.Dispose();
        BigMapEventManager.Dispose();
        CityDiscoveryDataMng.Dispose();
        OutputGoToMng.Dispose();
        StoresBaseVO.Dispose();
        HouseDataMng.Dispose();
        HouseVO.Dispose();
        BigSailDataManager.Dispose();
        BigSailVO.Dispose();
        StoneDataMng.Dispose();    
        LocalizationMng.Dispose();
        CommonValue.Dispose();
        TreasureDataManager.Dispose();
        QualifyingManager.Dispose();
        FuBenCollectManager.Dispose();
        CheckRoleDetailsVo.Dispose();
        CruciataGodDataMng.Dispose();
        GoldsteinExchangeData.Dispose();
        GameTextResolve.Dispose();
        VipBuyData.Dispose();
        ContestManager.Dispose();
    }

    /// <summary>
    /// Broadcasts only when both flags are true, so it can be called after either flag is set. Each
    /// call while both flags stay true broadcasts again.
    /// </summary>
    public static void CheckBattleInit() {
        if(IsBattleLoaded && IsServerInited) {
            // The event name is the enum member's name as text, so listeners must register with
            // that same string.
            Messenger.Broadcast(BattleEvent.be_battle_init.ToString());
        }
    }

    /// <summary>
    /// Clears the six battle-progress flags, so CheckBattleInit will not broadcast until the load
    /// flag and the server flag are both set again. IsInSweep is not touched.
    /// </summary>
    public static void ClearBattleData() {
        IsBattleReady = false;
        IsBattleLoaded = false;
        IsServerInited = false;
        IsHandclasp = false;
        IsBattleStart = false;
        IsBattleEnd = false;
        SceneVo.Clear();
        PlayerVo.ClearBattleData();
    }
}

/// <summary>
/// Str and StrFormat catch any exception from the lookup or from formatting and return text built
/// from the key instead.
/// </summary>
[CustomLuaClass]
public class LS {
	//		获取翻译文本
	public static  string Str(string name)
	{
        // Any failure, such as a missing key or an empty name, returns the key itself: Str("x")
        // with no entry "x" gives "x".
        try
        {
            return GlobalData.LocalizationMng.GetSentence(name);
        }
        catch (Exception e)
        {
            return name;
        }
	}
	
	/// <summary>
	/// Exceptions from both the lookup and string.Format are caught, so a message that expects {1}
	/// but gets only one argument also falls back.
	/// </summary>
	public static string StrFormat(string name, object param)
	{
		try
		{
			string msg = GlobalData.LocalizationMng.GetSentence(name);
            
            return string.Format(msg, param);
		}
		catch(Exception e)
		{
			// The fallback joins the key and the argument: name "k" with param 5 returns "k5", and
			// a null param adds nothing.
			return string.Empty + name +param;
		}
	}

	public static string StrFormat(string name,object param,object param2) {
		try {
			string msg = GlobalData.LocalizationMng.GetSentence(name);
			return string.Format(msg,param,param2);
		} catch(Exception e) {
			// The same fallback with both arguments appended: "k", 1, 2 gives "k12".
			return string.Empty + name + param + param2;
		}
	}

	/// <summary>
	/// Strips one leading '#' before the lookup: "#title" looks up "title", and "##title" looks up
	/// "#title". A null name throws here, outside Str's catch.
	/// </summary>
	public static string StrWithCharp(string name)
	{
		int result = name.IndexOf("#");
		if(result == 0)
		{
			name = name.Substring(1);
		}
		return Str(name);
	}

    /// <summary>
    /// Key-to-text table filled from the simplelocalization resource, kept separate from the
    /// manager's table.
    /// </summary>
    private static Dictionary<string, string> dicSimpleLocalization = new Dictionary<string, string>();
    /// <summary>
    /// The JSON's "language" value names the field in each item that holds the text. With language
    /// "en", for example, each item's "en" value is stored under its "name". The method clears the
    /// table first, so calling it again rebuilds from the resource.
    /// </summary>
    public static void InitSimpleLocaliaztion()
    {
        dicSimpleLocalization.Clear();
        TextAsset content = ResourceLoader.LoadFromResources("Config/simplelocalization") as TextAsset;
        // The cast requires the top level of the resource to be a JSON object, and content.text
        // throws if the load returned null.
        JsonObject datas = (JsonObject)SimpleJson.SimpleJson.DeserializeObject(content.text);
        string language = (string)datas["language"];
        JsonArray contents = (JsonArray)datas["contents"];
        for (int i = 0; i < contents.Count; i++ )
        {
            JsonObject item = (JsonObject)contents[i];

            string name  = (string)item["name"];
            string value = (string)item[language];
            if (! dicSimpleLocalization.ContainsKey(name))
            {
                dicSimpleLocalization.Add(name, value);
            }
            else
            {
                // Throws after earlier items were already added, which leaves the table non-empty.
                // StrFromXml then sees a count above zero and does not reload.
                throw new Exception("there are two or more name in simple localization, name:" + name);
            }
        }
    }

    public static string StrFromXml(string name)
    {
        // Loads lazily on the first lookup. If the resource has no items, the table stays empty
        // and every call reloads it.
        if (dicSimpleLocalization.Count == 0)
        {
            InitSimpleLocaliaztion();
        }
        if (dicSimpleLocalization.ContainsKey(name))
        {
            return dicSimpleLocalization[name];
        }

        // Unknown keys come back unchanged.
        return name;
    }

    /// <summary>
    /// Emptying the table makes the next StrFromXml reload the resource.
    /// </summary>
    public static void ClearSimpleLocation() {
        dicSimpleLocalization.Clear();
    }
}
