/// <summary>
/// Values follow declaration order from zero; reordering changes every stored or compared value.
/// </summary>
public enum WindowSourceType
{
    wstGangShop,  //公会商店
    wstPirateShop, //黑市商店
    wstBigSail, //大航海
    wstBigSailCity, //大航海城池

    wstCruciataPanel,   //远征面板
    wstBigSailPanel,    //大航海面板
    wstConquestPanel,     //征服面板
	wstCardBagPanel,  //战法包面板
    wstEscortPanel,//玩家vip界面打开护送窗口
    wstScoopDiamondPanel,//玩家vip界面打开挖钻窗口
    wstPyramidMapPanel,   //金字塔窗口
	wstColosseumPanel,//玩家vip界面打开斗兽场窗口
	wstVipShopPanel, //vip商店面板
	wstCruciataShadowPanel, //远征残影
    wstVipPanel, // vip面板
	wstActivityPanel, //活动面板
	wstGangPanel,//帮会面板
	wstStorePanel, //商店面板
	wstHouseShopPanel,//家园商店面板
    /// <summary>
    /// The last member has no trailing comma.
    /// </summary>
    wstCitySweepPanel//城池扫荡面板

}
