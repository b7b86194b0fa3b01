/*
 * System value keys inside the nested Sys namespace, numbered 1 to 16, each with a comment naming
 * its reward or cost.
 */
namespace Civil.Data
{
    namespace Sys
    {
        public enum SysVO
        {
            /// <summary>
            /// Numbering starts at 1, so no member has the value 0; each later member counts up by
            /// one, ending with CQMU at 16.
            /// </summary>
            FIGHT_WIN_GOLD = 1,               //战胜一场战斗
            UPGRADE_CARD_KH_CONS,             //强化一次消耗的货币
            PVP_LOST_GOLD,                    //被掠夺的资金一部分
            BUY_CAR_BUG,                      //购买一个战法包
            BUY_HOLE,                         //购买一个战法位置
            SALE_GENERAL,                     //将军出售获得的货币
            COMPOUND_DEBRIS,                  //合成碎片的消耗

            // 天梯格挡获得奖励
            PVP_WIN,                          //玩家格挡胜利获得的奖励
            PVP_WIN_DIAMOND,                 //玩家格挡胜利获得的奖励钻石

            PRAISE,                          // 城池点赞奖励
            TREAD,                           // 城池踩奖励
            QT,                              // 乾坶帝陵（乾坤挪移-祭坛-选择关卡-乾坶帝陵）
            FL,                              // 法轮塔（乾坤挪移-祭坛-选择关卡-法轮塔）
            /// <summary>
            /// The explicit 14 equals the count that runs on from FL at 13. If a member is inserted
            /// above without renumbering, FL becomes 14 and collides with BL.
            /// </summary>
            BL = 14,                         // 碧落宫（乾坤挪移-祭坛-选择关卡-碧落宫）
            PL,                              // 迫罗宝殿（乾坤挪移-祭坛-选择关卡-迫罗宝殿）
            CQMU,                            // 征战扫荡(在刷新关卡的时候，根据剩余的时间除以这个参数，向上取整得到扫荡的总价格)
        }
    }
}
