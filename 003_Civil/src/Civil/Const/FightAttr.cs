/*
 * String keys for combat attributes. The constant names do not always match their values (SP holds
 * "ms" and AS holds "as"), so refer to the constants rather than to the literal keys.
 */
namespace Civil.Const
{
    public class FightAttr
    {
        //生命值
        public const string MAXHP = "hp";
        //物攻
        public const string AP = "atk";
        //攻击速度
        public const string SP = "ms";
        //防移速度
        public const string AS = "as";
        //百分比兵力
        public const string FOR = "for";
        //具体兵力
        public const string SD = "sd";
        //远程输出
        public const string DPC = "dpc";
        //暴击
        public const string CCPT = "crit";
        //暴击伤害
        public const string CHPT = "cthm";
        //格挡伤害
        public const string BKPT = "bk";
        //格挡概率
        public const string BHPT = "bkhm";
        //闪避
        public const string DEPT = "dg";
        //沉默概率
        public const string DRPT = "drpt";
    }
}
