/// <summary>
/// The gc_ and ce_ members share one sequence. For example, ce_WAR_GOD_BUY_TOKEN_ANIM is 13 and
/// ce_OPEN_BATTLE_PANEL is 18.
/// </summary>
public enum CruciataShadowEvent
{
        ce_CRUCIATA_CLICKICON,  //点击按钮
        ce_CRUCIATA_CLICKTOHELP,//点击助战按钮
        ce_CRUCIATA_CLICKTOSELECTTYPE,  //点击回去界面
        gc_GET_WAR_TOP_INFO,//获取挑战信息
        gc_WAR_GOD_BUY_TOKEN,//购买令牌
        gc_WAR_GOD_GET_HELP_BOX,//领取助战宝箱
        gc_WAR_GOD_BUY_DUNGEON,//打副本
        gc_WAR_GOD_SWEEP,//扫荡
        gc_WAR_GOD_SEEK_HELP,//助战
        gc_WAR_GOD_GET_DUNGEON_BOX,//获取副本宝箱
        gc_WAR_GOD_PUSH_HELP,//提示被助战
        gc_WAR_GOD_PUSH_HELP_RESULT,//奖杯推送
        gc_WAR_GOD_PUSH_DUNGEON_UNLOCK,//副本解锁推送
        ce_WAR_GOD_BUY_TOKEN_ANIM,//购买令牌打开动画
        ce_WAR_OPEN_ADD_DUNGEON_NUM,//打开增加次数面板
        ce_WAR_OPEN_BOX_PANEL,//打开宝箱面板
        ce_WAR_OPEN_ENEMY_PANEL,//打开敌方列表
        gc_WAR_GOD_PUSH_LOG,//获取战斗log
        ce_OPEN_BATTLE_PANEL,//打开战斗面板
        // Keys the callers send and listen for under these names
        ON_GC_WAR_GOD_BUY_DUNGEON,
        ON_GC_WAR_GOD_GET_DUNGEON_BOX,
        ON_GC_WAR_GOD_GET_HELP_BOX,
        ON_GC_WAR_GOD_PUSH_DUNGEON_UNLOCK,
        ON_GC_WAR_GOD_PUSH_HELP,
        ON_GC_WAR_GOD_PUSH_HELP_RESULT,
        ON_GC_WAR_GOD_PUSH_LOG,
        ON_GC_WAR_GOD_PUSH_TOKEN,
        ON_GC_WAR_GOD_SEEK_HELP,
        ON_GC_WAR_GOD_SWEEP,
        ON_INIT_MAIN_INTERFACE,
        WAR_GOD_BUY_TOKEN,
        HELPONE,
        ON_BOX_INFO,
        ON_COUNT_GO_BATTLE,
        ON_GO_INTO_BATTLE,
        ON_SELECT_ENEMY_INFO,
        ON_SELECT_ICON_ITEM,
        WAR_GOD_CLICK_GO_TO,
        WAR_GOD_SET_TOKEN,
}
