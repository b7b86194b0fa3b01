namespace Civil.Const
{
    public enum SourceDealType
    {
        OTHER, //其它
        PHYSICAL_ATTACK, //因物理攻击引起的状态
        USE_CARD, //使用卡牌所带来的状态
        USE_GENAERAL,//使用将军所带来的状态
        USE_RELIEF,//使用救济物资带来的状态
        SKILL_ATTACH, //因技能加成而带来的状态
        BUFF, //因BUFF加成带来的状态
        TRIGGER, //因触发战法而带来的状态

        /// <summary>
        /// Jumps to 100; FOOD_RECOVER is 101, FIGHT_INIT_TROOP 102, FOOD_INIT 103.
        /// </summary>
        DEAL_CARD = 100, //成交卡牌(交易所)
        FOOD_RECOVER, //因军粮恢复类战法而带来的状态
        FIGHT_INIT_TROOP, //战斗初始化士兵参数
        FOOD_INIT, //军粮恢复类战法士气修正
    }
}
