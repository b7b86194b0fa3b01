/*
 * Static entry points for game-wide data. Initialize calls Init on each feature model and
 * controller singleton and is called from Game.Awake. InitProtocalData sends the first round of
 * server requests when Game receives initBigmapFinish. RefreshProtocalData holds the requests that
 * can be repeated; two of them check local state and are sent only while that data is missing.
 */
using UnityEngine;

/// <summary>
/// 全局数据模型
/// </summary>
public class GlobalModule
{
    /// <summary>
    /// All members are static, so instances carry nothing.
    /// </summary>
    public GlobalModule()
    {

    }

    //初始化
    public static void Initialize()
    {
        //任务
        MissionModel.Instance.Init();

        //新手引导
        NewGuideDataModel.Instance.Init();

        //主角
        PlayerModel.Instance.Init();
        
        //卡牌中心
        CardModel.Instance.Init();
        
        //聊天
        ChatModel.Instance.Init();
        
        FriendController.Instance.Init();
        
        //排行
        RankDataModel.Instance.Init();

        //战术
        StrategosDataModel.Instance.Init();
        
        //城池
        CitySystemDataModel.Instance.init();
        
        //竞技场 天梯 划龙舟
        QualifyingModel.Instance.Init();

        
        //世界地图
        LevelModel.Instance.Init();
        
        // The VIP, mail, shop, bag, setting and activity modules follow in sequence; each line
        // calls that singleton's Init.
        VipModel.Instance.Init();
        
        EmailController.Instance.Init();
        
        ShopModel.Instance.Init();
        
        BagDataModel.Instance.Init();
        
        SettingModel.Instance.Init();

        ActivityModel.Instance.Init();

        CruciataModel.Instance.Init();
        
        GoldenTouchModel.Instance.Init();
        
        GangController.Instance.Init();
        
        BattleLineDataModel.Instance.init();
        
        FightModel.Instance.Init();
        
        SceneModel.Instance.Init();

        StoreDataModel.Instance.Init();
        
        HouseModel.Instance.Init();
        
        BigSailModel.Instance.Init();

        DialModel.Instance.Init ();

		ScoopDiamondModel.Instance.Init();

        PyramidMapModel.Instance.Init();

        ColosseumModel.Instance.Init();

        EscortModel.Instance.Init();

        VipShopModel.Instance.Init();

        StoneMatrixModel.Instance.Init();

        RechargeGiftController.Instance.Init();

        FuBenCollectModel.Instance.Init();

        CruciataShadowModel.Instance.Init();

        HeartModel.Instance.Init();

        // Last Init in the sequence. No call here is guarded, so an exception from any Init skips
        // the ones after it.
        ContestController.Instance.Init();

    }

    //初始化接口
    public static void InitProtocalData()
    {
        //请求设置协议
        SettingModel.Instance.CG_SETTING();

        //坚城
        QualifyingModel.Instance.CG_QUALIFYING_INFO();

        // Settings and qualifying info are requested only through this call, and the shared
        // refresh set follows.
        RefreshProtocalData();
    }

    /// <summary>
    /// Every call sends all of these requests except two. The mission list is skipped once
    /// GCMissionVo is set, and the guide request is skipped once the guide data is initialized.
    /// </summary>
    public static void RefreshProtocalData()
    {
        //请求任务列表
        if ( GlobalData.MissionDataMng.GCMissionVo == null)
            MissionModel.Instance.CG_GET_MISSIONS();

        //请求已攻占城池列表
        CitySystemDataModel.Instance.CG_GET_CITY();

        //背包 
        BagDataModel.Instance.CG_CONTAINER();

        //请求卡牌列表
        CardModel.Instance.CG_CARD_INFO();

        //请求好友列表
        FriendController.Instance.CG_FRIEND();
        // The add-list and give-ration requests go out right after the friend list request.
        FriendController.Instance.CG_FRIEND_ADD_LIST();
        FriendController.Instance.CG_FRIEND_GET_GIVE_RATION();

        //请求关卡信息
        LevelModel.Instance.CG_LEVEL_INFO();

         //请求战术信息
        StrategosDataModel.Instance.CG_STRATEGOS();

        // 邮件数量
        EmailController.Instance.CG_EMAIL_NUM ();

        // 邮件列表
        EmailController.Instance.CG_EMAIL_LIST();

        //打开vip界面时需要的请求的数据
        //VIP礼包
        //vip福利
        //充值翻倍
        CruciataModel.Instance.CG_SYSTEM_INFO();

        //VIP商店道具列表
        VipModel.Instance.CG_VIP_GOODS_LIST();

        //检测卡牌免费洗牌
        CardModel.Instance.CG_CARD_FREE_DEAL();

        //反金坚减半活动状态请求
        QualifyingModel.Instance.CG_QUALIFYING_STATE();

        //星图法则
        StoneMatrixModel.Instance.CG_LAW_SYSTEM();

        //请求农场
        HouseModel.Instance.CG_GET_FARM_INFO ();

        //请求御舟出航信息
        BigSailModel.Instance.CG_CHANNEL();

        //活动检测
        //集资
        ActivityModel.Instance.CG_GET_OPEN_ACTIVITYS();
        
        //收益
        CitySystemDataModel.Instance.CG_GET_REVENUES();
        
        //请求成功充值的礼包信息
        RechargeGiftController.Instance.CG_GET_RECHARGE_GIFTS();

        //军团信息
        GangController.Instance.CG_GET_GANG();
        // Gang war state is requested together with the gang info.
        GangController.Instance.CG_GET_GANG_WAR_STATE();

        //套装副本信息
        FuBenCollectModel.Instance.CG_GET_FUBEN_INFO();

        //首充信息
        ActivityModel.Instance.CG_FRIST_RECHARGE_CHECK();

        //月卡信息
        ShopModel.Instance.CG_GET_MONTH_CARD_INFO();

        // 新手引导
        if (!GlobalData.GuideNewData.IsInit)
        {
            // Sent only while the guide data reports that it is not initialized.
            NewGuideDataModel.Instance.CG_NEWGUID_REQUEST ();
        }

        //请求功能开启状态
        PlayerModel.Instance.CG_GET_FUNCTION_STATUS();

        //赛事活动
        ContestController.Instance.CG_GET_CONTEST_IS_STARTING();
    }

    //回收
    public static void Dispose()
    {

    }
}
